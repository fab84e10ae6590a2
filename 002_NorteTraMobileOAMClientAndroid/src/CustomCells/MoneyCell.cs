/*
 * Shows a money form field as a decimal text box and copies each edit back into the field's Value,
 * rounded to cents. The constructor fills the box and then subscribes Money_AfterTextChanged.
 * UnsubscribeEvents looks the box up by the same id so it removes that handler. OnCellSelection
 * lets the list pass focus on to the text box.
 */
using Android.Widget;
using NorteTra.MobileOAM.Client.FormFields;
using Android.Graphics;
using Android.Text;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class MoneyCell : ICustomCell
    {
        private FormFieldMoney _field;

        public MoneyCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldMoney)
            {
                _field = field as FormFieldMoney;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in MoneyCell construction.");
            }

			var textBox = view.FindViewById<EditText>(Resource.Id.MoneyCellText);

			string valueToDisplay = string.Empty;

            // Zero shows as empty text, so the Label hint shows in its place.
            if (_field.Value == 0.0M || _field.Value.ToString() == null)
			{
				valueToDisplay = string.Empty;
			}
			else
			{
				// The format keeps at most two decimals and drops a zero whole part, so 12.50
				// shows as "12.5", 3 as "3" and 0.25 as ".25".
				valueToDisplay = string.Format("{0:.##}", _field.Value);
			}

			textBox.Hint = _field.Label;
			textBox.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
			textBox.SetText(valueToDisplay, TextView.BufferType.Editable);
			// The decimal flag adds a point key to the number keyboard.
			textBox.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
			// The handler is subscribed after SetText, so filling the box here does not write the
			// value back.
			textBox.AfterTextChanged += Money_AfterTextChanged;
        }

        public global::Android.Views.View View { get; private set; }

        public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
            fromListView.DescendantFocusability = global::Android.Views.DescendantFocusability.AfterDescendants;
        }

        public void UnsubscribeEvents()
        {
			var textBox = View.FindViewById<EditText>(Resource.Id.MoneyCellText);
			textBox.AfterTextChanged -= Money_AfterTextChanged;
        }

        public void UpdateCell()
        {
            // Nothing to do!
        }



		private void Money_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
		{
			// Unlike IntegerCell, the box is taken from the sender.
			EditText textBox = sender as EditText;

			if (textBox.Text == null || textBox.Text == string.Empty)
			{
				_field.Value = 0.0M;
			}
			else
			{
                // Unparsable text such as a lone "." counts as zero; the parse
                // follows the current culture.
                decimal rawValue;
                if (!System.Decimal.TryParse(textBox.Text, out rawValue))
                {
                    rawValue = 0.0M;
                }
                // Rounding keeps two places and sends a midpoint away from zero, so 2.345 is
                // stored as 2.35 and -2.345 as -2.35.
                _field.Value = System.Decimal.Round(rawValue, 2, System.MidpointRounding.AwayFromZero);
			}

		}
    }
}
