using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A read-only text row; with Highlight HEADER it is shown as a section header.
    /// </summary>
    public class FormFieldInformation : BaseFormField
    {
        public string ImageLocation { get; set; }

        public FormFieldInformation() : this(null)
        {
        }

        public FormFieldInformation(Func<bool> isVisible) : this(isVisible, null)
        {
        }

        public FormFieldInformation(Func<bool> isVisible, Action inspectState) : base(isVisible, inspectState)
        {
        }
    }
}
