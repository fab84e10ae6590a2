/*
 * Holds a yes/no value for a form and tells two kinds of listener about it: bound listeners when
 * the stored value changes, and handlers when the user flips it. Toggle leaves Value untouched.
 */
using System;
using System.ComponentModel;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A yes/no field. A change of Value raises PropertyChanged; the platform calls Toggle after the
    /// user changed it, which raises Toggled.
    /// </summary>
    public class FormFieldBool : BaseFormField, INotifyPropertyChanged
    {
        private bool _value;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler Toggled;

        public FormFieldBool(Action inspectState, string onText, string offText) : this(inspectState, null, onText, offText)
        {
        }

        public FormFieldBool(Action inspectState, Func<bool> isVisible, string onText = null, string offText = null) : base(isVisible, inspectState)
        {
        }

        public bool Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Assigning the value already held raises nothing, so setting true twice notifies
                // only once.
                if (_value != value)
                {
                    _value = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                    }
                }
            }
        }

        public void Toggle(object sender)
        {
            // Toggled carries the caller's sender, not this field, and no value; handlers read
            // Value themselves.
            if (Toggled != null)
            {
                Toggled(sender, EventArgs.Empty);
            }
        }
    }
}
