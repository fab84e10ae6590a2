/*
 * Holds a row's selection flag, sub text and image path; IsSelected changes only when something
 * assigns it, since no event is attached here.
 */
using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A selectable row; tapping it flips IsSelected.
    /// </summary>
    public class FormFieldCheck : BaseFormField
    {
        public bool IsSelected { get; set; }

        public string SubText { get; set; }

        public string ImageLocation { get; set; }

        public FormFieldCheck() : this(null)
        {
        }

        public FormFieldCheck(Func<bool> isVisible) : base(isVisible, null)
        {
        }
    }
}
