using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A read-only total row: the label with the amount as sub text.
    /// </summary>
    public class FormFieldTotal : BaseFormField
    {
        public string SubText { get; set; }

        public FormFieldTotal(Func<bool> isVisible) : base(isVisible, null)
        {
        }
    }
}
