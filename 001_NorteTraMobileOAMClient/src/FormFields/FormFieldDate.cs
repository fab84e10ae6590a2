using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A date field. DateTime.MinValue stands for no date; HideDay shows month and year only.
    /// </summary>
    public class FormFieldDate : BaseFormField
    {
        private readonly Func<bool> _isEnabled;
        private readonly Action _validationAction;

        public DateTime Value { get; set; }

        public bool HideDay { get; set; }

        public FormFieldDate(Action inspectState, Action validationAction) : base(null, inspectState)
        {
            _validationAction = validationAction;
        }

        /// <summary>
        /// isVisible decides whether the field is shown, isEnabled whether it can be edited.
        /// </summary>
        public FormFieldDate(Func<bool> isVisible, Func<bool> isEnabled, Action validationAction) : base(isVisible, null)
        {
            _isEnabled = isEnabled;
            _validationAction = validationAction;
        }

        public bool IsEditable()
        {
            return _isEnabled == null || _isEnabled();
        }

        public void Validate()
        {
            if (_validationAction != null)
            {
                _validationAction();
            }
        }
    }
}
