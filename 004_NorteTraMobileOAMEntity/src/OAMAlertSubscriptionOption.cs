using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   One choice of an alert subscription.
    /// </summary>
    public sealed class OAMAlertSubscriptionOption
    {
        public OAMAlertSubscriptionOption()
        {
        }

        public String Id { get; set; }

        public String Name { get; set; }

        public String ParentId { get; set; }

        public String Value { get; set; }
    }
}
