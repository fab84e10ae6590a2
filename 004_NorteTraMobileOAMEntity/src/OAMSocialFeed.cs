/*
 * One social feed item with title, link, publish date and type. Type is a plain string, not the
 * OAMSocialFeedType enum below.
 */
using System;
using System.Runtime.Serialization;

namespace NorteTra.MobileOAM.Entity
{
    public sealed class OAMSocialFeed
    {
        public OAMSocialFeed()
        {
        }

        public string Title { get; set; }
        public string Link { get; set; }
        public string Type { get; set; }
        public DateTime PublishDate { get; set; }
    }

    /// <summary>
    /// All comes first, so it has the value 0 and is the default.
    /// </summary>
    public enum OAMSocialFeedType
    {
        [EnumMember]
        All,

        [EnumMember]
        Facebook,

        [EnumMember]
        Twitter,

        [EnumMember]
        YouTube,

        [EnumMember]
        Blog
    }
}
