/*
 * Shows a labelled date for a date form field and lets the user change it through the platform
 * date picker dialog. The constructor fills the label and the current value, then subscribes
 * Date_Click to taps on the container. Date_Click opens the dialog when the field is editable. The
 * dialog's callback, HandleDateSet, writes the picked date back to the field, validates it and
 * refreshes the error background through UpdateCell. UnsubscribeEvents looks the container up by
 * the same id so it removes the handler the constructor added.
 */
using System;

using Android.App;
using Android.Graphics;
using Android.Widget;

using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class DateCell : ICustomCell
    {
        /// <summary>
        /// The only field this cell reads and writes; the constructor guarantees it is a
        /// FormFieldDate.
        /// </summary>
        private FormFieldDate _field;

        public DateCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldDate)
            {
                _field = field as FormFieldDate;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in DateCell construction.");
            }

            var label = view.FindViewById<TextView>(Resource.Id.DateCellLabel);
            var dateDisplay = view.FindViewById<TextView>(Resource.Id.DateCellValue);
            var container = view.FindViewById<LinearLayout>(Resource.Id.DateCellViewId);


            label.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            label.SetText(_field.Label, TextView.BufferType.Normal);

            dateDisplay.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);

            // DateTime.MinValue marks a field with no date yet, so the value text is left empty.
            if (_field.Value != DateTime.MinValue)
            {
                // With HideDay only month and year appear, so month 3 shows as "3/" followed by
                // the four-digit year.
                var dateToDisplay = _field.HideDay
                                        ? String.Format("{0:M/yyyy}", _field.Value)
                                        : String.Format("{0:M/d/yyyy}", _field.Value);

                dateDisplay.SetText(dateToDisplay, TextView.BufferType.Normal);
            }
            else
            {
                dateDisplay.SetText(string.Empty, TextView.BufferType.Normal);
            }

            container.Click += Date_Click;
        }

        public global::Android.Views.View View { get; private set; }

        public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
            // Nothing to do
        }

        public void UnsubscribeEvents()
        {
            var field = View.FindViewById<LinearLayout>(Resource.Id.DateCellViewId);
            field.Click -= Date_Click;
        }

        public void UpdateCell()
        {
            // The background goes on DateCellContent, a different view from the DateCellViewId
            // container that takes the clicks.
            var container = View.FindViewById<LinearLayout>(Resource.Id.DateCellContent);

            if (_field.Highlight == FormFieldHighlight.ERROR)
            {
                container.SetBackgroundResource(Resource.Drawable.edittexterror);
            }
            else
            {
                container.SetBackgroundResource(Resource.Drawable.edittextdefault);
            }
        }

        private void Date_Click(object sender, EventArgs e)
        {
            // Grab an editable value in the form of a DateTime.
            if (_field.IsEditable())
            {
                // An unset field opens the dialog on today's date rather than on
                // DateTime.MinValue.
                DateTime valueToEdit = (_field.Value == DateTime.MinValue) ? DateTime.Now : _field.Value;

                // The dialog takes a zero-based month, so month 3 is passed as 2.
                DatePickerDialog dateDialog = new DatePickerDialog(View.Context, HandleDateSet, valueToEdit.Year, valueToEdit.Month - 1, valueToEdit.Day);


                // To hide the day column the code reads the picker's own declared fields and looks
                // for one named "mDayPicker" or "mDaySpinner".
                Java.Lang.Reflect.Field[] datePickerDialogFields = dateDialog.DatePicker.Class.GetDeclaredFields();

                if (_field.HideDay)
                {
                    foreach (var datePickerDialogField in datePickerDialogFields)
                    {
                        if (datePickerDialogField.Name.Equals("mDayPicker") ||
                            datePickerDialogField.Name.Equals("mDaySpinner"))
                        {
                            // The field has to be made accessible before Get can read it.
                            datePickerDialogField.Accessible = true;
                            
                            var dayPicker = datePickerDialogField.Get(dateDialog.DatePicker);
                            
                            ((global::Android.Views.View)dayPicker).Visibility = global::Android.Views.ViewStates.Gone;

                            dateDialog.SetTitle(string.Empty);

                            // The loop stops at the first match; if no field matches, the dialog
                            // shows with its day column.
                            break;
                        }
                    }
                }

                dateDialog.Show();
            }  
        }


        private void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // The date is stored only when the sender is a DatePicker.
            if (sender is DatePicker)
            {
                DatePicker dp = sender as DatePicker;

                var dateDisplay = View.FindViewById<TextView>(Resource.Id.DateCellValue);

                var dateToDisplay = _field.HideDay
                                        ? String.Format("{0:M/yyyy}", e.Date)
                                        : String.Format("{0:M/d/yyyy}", e.Date);

                dateDisplay.SetText(dateToDisplay, TextView.BufferType.Normal);

                _field.Value = e.Date;

                // UpdateCell runs after Validate so the background follows the Highlight that
                // Validate leaves.
                _field.Validate();
                UpdateCell();


            }

        }
    }
}
