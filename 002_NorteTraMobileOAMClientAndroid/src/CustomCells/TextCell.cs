/*
 * Shows a text form field as a text box whose keyboard follows the field's settings. It writes
 * each edit back to the field and shows errors once the user has left the box at least once.
 * TextChanged stores the text. It validates only after FocusChange has set HasReceivedFocus, and
 * it refreshes the error background through UpdateCell. When the field has ShouldSubmit, the
 * keyboard's Send action calls the field's Submit with this cell. UnsubscribeEvents removes all
 * three handlers by looking the box up by the same id.
 */
using Android.Graphics;
using Android.Widget;
using NorteTra.MobileOAM.Client.FormFields;
using Android.Text;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class TextCell : ICustomCell
    {
        private FormFieldText _field;

        public TextCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldText)
            {
                _field = field as FormFieldText;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in TextCell construction.");
            }

			var textBox = view.FindViewById<EditText>(Resource.Id.TextCellText);

			var isEditable = _field.IsEditable();

			textBox.Hint = _field.Label;
			textBox.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            // A field that is not editable gets a Normal buffer in place of an Editable one.
            textBox.SetText(_field.Value ?? string.Empty, isEditable ? TextView.BufferType.Editable : TextView.BufferType.Normal);
			// Handlers are subscribed after SetText, so the initial text does not count as an
			// edit.
			textBox.TextChanged += Text_TextChanged;
            textBox.FocusChange += Text_FocusChange;
            if (_field.ShouldSubmit)
            {
                // The keyboard shows a Send key, and Text_EditorAction turns it into a submit.
                textBox.ImeOptions = global::Android.Views.InputMethods.ImeAction.Send;
                textBox.EditorAction += Text_EditorAction;
            }

            if (isEditable)
            {
                // A secure field always gets a password box, whatever PreferredKeyboard asks for.
                if (_field.IsSecure)
                {
                    textBox.InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
                }
                else
                {
                    // Each keyboard choice maps to an input type, and any value not listed falls
                    // back to plain text.
                    switch (_field.PreferredKeyboard)
                    {
                        case FormFieldPreferredKeyboard.EmailAddress:
                            textBox.InputType = InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
                            break;
                        case FormFieldPreferredKeyboard.NumericOnly:
                            textBox.InputType = InputTypes.ClassNumber;
                            break;
                        case FormFieldPreferredKeyboard.Money:
                            textBox.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
                            break;
                        case FormFieldPreferredKeyboard.WebsiteUrl:
                            textBox.InputType = InputTypes.ClassText | InputTypes.TextVariationUri;
                            break;
                        case FormFieldPreferredKeyboard.GeneralText:
                        default:
                            textBox.InputType = InputTypes.ClassText;
                            break;
                    }
                }
            }
        }

        public void Text_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Only the Send action submits; any other editor action is ignored.
            if(e.ActionId == global::Android.Views.InputMethods.ImeAction.Send)
            {
                _field.Submit(this);
            }
        }

        public global::Android.Views.View View { get; private set; }

        public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
			fromListView.DescendantFocusability = global::Android.Views.DescendantFocusability.AfterDescendants;
        }

        public void UnsubscribeEvents()
        {
			var textBox = View.FindViewById<EditText>(Resource.Id.TextCellText);

			textBox.TextChanged -= Text_TextChanged;
            textBox.FocusChange -= Text_FocusChange;
            // EditorAction is removed even when ShouldSubmit never added it; removing a handler
            // that was never added changes nothing.
            textBox.EditorAction -= Text_EditorAction;
        }

        public void UpdateCell()
        {
			// See what the highlighting should be.
			if (_field.Highlight == FormFieldHighlight.ERROR)
			{
				// The background goes on the text box itself, looked up again by id.
				View.FindViewById(Resource.Id.TextCellText).SetBackgroundResource(Resource.Drawable.edittexterror);
			}
			else
			{
                View.FindViewById(Resource.Id.TextCellText).SetBackgroundResource(Resource.Drawable.edittextdefault);
			}
        }




		private void Text_TextChanged(object sender, global::Android.Text.TextChangedEventArgs e)
		{
			// Edits to a field that is not editable are not stored.
			if (_field.IsEditable())
			{
				_field.Value = e.Text.ToString();

                // Until the user has left the box once, typing stores the text but does not
                // validate it, so errors are not flagged while the user types for the first time.
                if (_field.HasReceivedFocus)
                {
                    _field.Validate();
                }

                // UpdateCell runs on each stored edit, so the background follows the Highlight as
                // Validate leaves it.
                UpdateCell();
            }
		}

        private void Text_FocusChange(object sender, global::Android.Views.View.FocusChangeEventArgs e)
        {
            if (sender is EditText)
            {
                EditText view = sender as EditText;
                // Both the event and the view must report no focus, so HasReceivedFocus is set
                // only when the box has lost focus.
                if (!e.HasFocus && !view.HasFocus)
                {
                    _field.HasReceivedFocus = true;
                }
            }
        }
    }
}
