/*
 * Shows a picker field's options in a dialog and writes the user's choice back to that field. Show
 * inflates the dialog view and titles it with the field's label. It gives the list a
 * PickerChoiceAdapter that reads both the option labels and the typed options from the same field
 * by position, so the two arrays must line up. A row tap closes the dialog and selects the option
 * at the tapped position. When the context is a BaseFormActivity, that activity is then asked to
 * refresh the field.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using NorteTra.MobileOAM.Client.Android.Activities;
using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.Android.Dialogs
{
    /// <summary>
    /// Lists a picker field's options, built from the PickerDialog and PickerChoice layouts.
    /// Choosing a row selects that option on the field and closes the dialog; Cancel only closes.
    /// </summary>
    internal static class PickerDialog
    {
        public static void Show(FormFieldPicker field, Context context)
        {
            // The cast throws InvalidCastException for a context that is not an Activity; its
            // LayoutInflater is needed both here and by the adapter for each row.
            var activity = (Activity)context;
            var view = activity.LayoutInflater.Inflate(Resource.Layout.PickerDialog, null);
            // Both handlers below capture this dialog, so a row tap or Cancel can close it.
            var dialog = new Dialog(context);

            view.FindViewById<TextView>(Resource.Id.PickerTitle).Text = field.Label;

            var list = view.FindViewById<ListView>(Resource.Id.PickerList);
            list.Adapter = new PickerChoiceAdapter(activity, field);
            // e.Position is the tapped row's index, which the adapter maps straight to the option
            // index because it serves _options in order.
            list.ItemClick += (s, e) =>
            {
                dialog.Dismiss();
                field.SelectOption(e.Position);
                // The row of the field shows the new selection once the form list is redrawn.
                var formActivity = activity as BaseFormActivity;
                if (formActivity != null)
                {
                    formActivity.UpdateField(field);
                }
            };

            view.FindViewById<Button>(Resource.Id.PickerCancelButton).Click += (s, e) => dialog.Dismiss();

            dialog.SetContentView(view);
            dialog.Show();
        }

        private class PickerChoiceAdapter : BaseAdapter<string>
        {
            private readonly Activity _context;
            private readonly FormFieldPicker _field;
            private readonly string[] _options;

            public PickerChoiceAdapter(Activity context, FormFieldPicker field)
            {
                _context = context;
                _field = field;
                _options = field.Options;
            }

            public override string this[int position] { get { return _options[position]; } }

            public override int Count { get { return _options.Length; } }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A recycled row is reused as is. A new one is inflated against the list so it
                // gets the list's layout parameters, but attachToRoot is false because the
                // ListView adds the row itself.
                var view = convertView ?? _context.LayoutInflater.Inflate(Resource.Layout.PickerChoice, parent, false);
                view.FindViewById<TextView>(Resource.Id.PickerChoiceLabel).Text = this[position];
                // The option's subtext, such as an account's service address, goes under it.
                var subtext = view.FindViewById<TextView>(Resource.Id.PickerChoiceSubtext);
                // TypedOptions is indexed with the same position as Options, so a row whose
                // position is past the end of TypedOptions throws.
                subtext.Text = _field.PickingSubtextDisplayFunc(_field.TypedOptions[position]);
                // Setting Visible explicitly matters because a recycled row may have been hidden
                // for an earlier option with no subtext.
                subtext.Visibility = string.IsNullOrWhiteSpace(subtext.Text) ? ViewStates.Gone : ViewStates.Visible;
                return view;
            }
        }
    }
}
