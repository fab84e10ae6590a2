using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A read-only tile: a label, sub text and an optional image from the app's assets.
    /// </summary>
    public class FormFieldInfoTile : BaseFormField
    {
        public string SubText { get; set; }

        public string ImageLocation { get; set; }

        public bool ShouldColorImage { get; set; }

        public FormFieldInfoTile() : this(null)
        {
        }

        public FormFieldInfoTile(Func<bool> isVisible) : base(isVisible, null)
        {
        }
    }
}
