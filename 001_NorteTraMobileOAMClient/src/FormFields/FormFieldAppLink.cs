using System;
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A row that opens another app (phone, web, map) through its external link.
    /// </summary>
    public class FormFieldAppLink : BaseFormField
    {
        public new IExternalAppLink Link { get; set; }

        public object Object { get; set; }

        public string SubText { get; set; }

        public string ImageLocation { get; set; }

        public bool ShouldColorImage { get; set; }

        public FormFieldAppLink() : this(null)
        {
        }

        public FormFieldAppLink(Func<bool> isVisible) : base(isVisible, null)
        {
        }
    }
}
