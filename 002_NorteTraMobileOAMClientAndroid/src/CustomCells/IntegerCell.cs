/*
 * Shows a whole-number form field as a numeric text box and copies each edit back into the field's
 * Value. The constructor fills the box and then subscribes Integer_AfterTextChanged.
 * UnsubscribeEvents looks the box up by the same id so it removes that handler. OnCellSelection
 * lets the list pass focus on to the text box.
 */
using System;

using Android.Widget;
using Android.Graphics;
using Android.Text;

using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class IntegerCell : ICustomCell
    {
        private FormFieldInteger _field;

        public IntegerCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldInteger)
            {
                _field = field as FormFieldInteger;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in IntegerCell construction.");
            }

			var textBox = view.FindViewById<EditText>(Resource.Id.IntegerCellText);

			string valueToDisplay = string.Empty;

            // A Value of 0 shows as empty text, so the Label hint shows in its place.
            if (_field.Value == 0 || _field.Value.ToString() == null)
			{
				valueToDisplay = string.Empty;
			}
			else
			{
				valueToDisplay = _field.Value.ToString();
			}

			textBox.Hint = _field.Label;
			textBox.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
			textBox.SetText(valueToDisplay, TextView.BufferType.Editable);
			// ClassNumber alone gives a digits-only keyboard, with no decimal point or sign.
			textBox.InputType = InputTypes.ClassNumber;
			// The handler is subscribed after SetText, so filling the box here does not write the
			// value back.
			textBox.AfterTextChanged += Integer_AfterTextChanged;

        }

        public global::Android.Views.View View { get; private set; }

		public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
			// With AfterDescendants the list takes focus only when no child wants it, so the text
			// box can take focus and the keyboard.
			fromListView.DescendantFocusability = global::Android.Views.DescendantFocusability.AfterDescendants;
        }

        public void UnsubscribeEvents()
        {
			var textBox = View.FindViewById<EditText>(Resource.Id.IntegerCellText);
			textBox.AfterTextChanged -= Integer_AfterTextChanged;
        }

        public void UpdateCell()
        {
			// Nothing to do!
        }



		private void Integer_AfterTextChanged(object sender, global::Android.Text.AfterTextChangedEventArgs e)
		{
			// The box is looked up again by id rather than taken from the sender.
			var textBox = View.FindViewById<EditText>(Resource.Id.IntegerCellText);
			
			// Empty text and any value that parses to zero, such as "00", both store 0.
			// Text that does not parse to an int, such as a value beyond the int range, leaves the stored value as it is.
			int parsed;
			if (textBox.Text == null || textBox.Text == string.Empty)
			{
				_field.Value = 0;
			}
			else if (int.TryParse(textBox.Text, out parsed))
			{
				_field.Value = parsed;
			}
		}
    }
}
