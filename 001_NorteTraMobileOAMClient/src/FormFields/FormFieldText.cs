using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A text entry field. Validate runs the validation action given to the constructor, which
    /// sets Highlight; a field without one is never flagged by Validate, and has an ERROR mark
    /// cleared.
    /// </summary>
    public class FormFieldText : BaseFormField
    {
        private readonly Func<bool> _isEnabled;
        private readonly Action _validationAction;
        private bool _hasReceivedFocus;

        public event EventHandler Submitted;

        /// <summary>
        /// Raised each time the platform reports that the field lost focus.
        /// </summary>
        public event EventHandler OnLostFocus;

        public string Value { get; set; }

        public string PlaceholderText { get; set; }

        public bool IsSecure { get; set; }

        public bool ShouldAutoCorrect { get; set; } = true;

        public FormFieldPreferredKeyboard PreferredKeyboard { get; set; }

        public FormFieldText() : this(null, null)
        {
        }

        public FormFieldText(Action inspectState) : this(inspectState, null)
        {
        }

        public FormFieldText(Func<bool> isVisible) : this(isVisible, null, null)
        {
        }

        public FormFieldText(Action inspectState, Action validationAction) : base(null, inspectState)
        {
            _validationAction = validationAction;
        }

        /// <summary>
        /// isVisible decides whether the field is shown, isEnabled whether it can be edited.
        /// </summary>
        public FormFieldText(Func<bool> isVisible, Func<bool> isEnabled, Action validationAction) : base(isVisible, null)
        {
            _isEnabled = isEnabled;
            _validationAction = validationAction;
        }

        /// <summary>
        /// Set by the platform once the field has lost focus; from then on edits are validated as
        /// they are typed.
        /// </summary>
        public bool HasReceivedFocus
        {
            get
            {
                return _hasReceivedFocus;
            }
            set
            {
                _hasReceivedFocus = value;
                if (value && OnLostFocus != null)
                {
                    OnLostFocus(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The keyboard's send key submits the field only when someone listens to Submitted.
        /// </summary>
        public bool ShouldSubmit
        {
            get
            {
                return Submitted != null;
            }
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
            else if (Highlight == FormFieldHighlight.ERROR)
            {
                Highlight = FormFieldHighlight.NONE;
            }
        }

        public void Submit(object sender)
        {
            if (Submitted != null)
            {
                Submitted(sender, EventArgs.Empty);
            }
        }
    }
}
