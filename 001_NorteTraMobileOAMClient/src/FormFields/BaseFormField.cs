using System;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.FormFields
{
	public abstract class BaseFormField
	{
		public Link Link;
		
		public string Label { get; set; }

		public FormFieldHighlight Highlight { get; set; }

		public Func<bool> GetEnabled { get; set; }

		public Action OnFieldChanged { get; set; }

        private Action _inspectState;

        public Action InspectState
        {
            get
            {
                return _inspectState;
            }
        }

        protected BaseFormField(Func<bool> getEnabled, Action inspectState)
        {
            Label = string.Empty;
            // A null enabled check falls back to one that always returns true, so GetEnabled can
            // be invoked without a null test.
            GetEnabled = getEnabled ?? TrueExpression;
            // Defaults to a no-op so callers can invoke OnFieldChanged without checking for null.
            OnFieldChanged = DoNothing;
            // Unlike GetEnabled, this is stored as given and may be null.
            _inspectState = inspectState;
        }

        /// <summary>
        /// The enabled check decides whether the field is shown.
        /// </summary>
        public bool IsVisible()
        {
            return GetEnabled();
        }

        /// <summary>
        /// Runs the state inspection given to the constructor, which brings the field's texts and
        /// options up to date before it is shown.
        /// </summary>
        public void Update()
        {
            if (_inspectState != null)
            {
                _inspectState();
            }
        }

        protected void DoNothing() { }

        private bool TrueExpression() { return true; }
    }
}
