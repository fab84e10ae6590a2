using System;
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A row that opens the screen of its Link; a row without a Link only shows its texts. For
    /// LinkType WithObject and Web, Object is handed to the screen under Key in Link.Parameters.
    /// </summary>
    public class FormFieldLink : BaseFormField
    {
        public FormFieldLinkType LinkType { get; set; }

        public string Key { get; set; }

        public object Object { get; set; }

        public string PreferredTitle { get; set; }

        public string SubText { get; set; }

        public string ImageLocation { get; set; }

        public string PinImageLocation { get; set; }

        public bool ShouldColorImage { get; set; }

        public FormFieldLink() : this(null)
        {
        }

        public FormFieldLink(Link link) : this(link, null)
        {
        }

        public FormFieldLink(Link link, Func<bool> isVisible) : this(link, isVisible, null)
        {
        }

        public FormFieldLink(Link link, Func<bool> isVisible, Action inspectState) : base(isVisible, inspectState)
        {
            Link = link;
        }
    }
}
