/*
 * Shows a read-only total row with a label and an optional subtext, and hides the row's icon. All
 * the setup happens in the constructor. A blank or null SubText hides the subtext line with Gone.
 * The cell subscribes to no events and has nothing to update; on selection it only lets the list
 * pass focus on to its children.
 */
using Android.Graphics;
using Android.Widget;
using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class TotalCell : ICustomCell
    {
        private FormFieldTotal _field;

        public TotalCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldTotal)
            {
                _field = field as FormFieldTotal;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in FormFieldTotal construction.");
            }

            var primaryLabel = view.FindViewById<TextView>(Resource.Id.TotalCellLabel);
            var secondaryLabel = view.FindViewById<TextView>(Resource.Id.TotalCellSubtext);
            // TotalCellIcon is hidden on every total row.
            var chevron = view.FindViewById<ImageView>(Resource.Id.TotalCellIcon);

            primaryLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            primaryLabel.SetText(_field.Label, TextView.BufferType.Normal);

            secondaryLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            secondaryLabel.SetText(_field.SubText ?? string.Empty, TextView.BufferType.Normal);
            secondaryLabel.Visibility = string.IsNullOrWhiteSpace(_field.SubText) ? global::Android.Views.ViewStates.Gone : global::Android.Views.ViewStates.Visible;

            chevron.Visibility = global::Android.Views.ViewStates.Gone;
        }

        public global::Android.Views.View View { get; private set; }

        public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
            // With AfterDescendants the list takes focus only when no child wants it.
            fromListView.DescendantFocusability = global::Android.Views.DescendantFocusability.AfterDescendants;
        }

        public void UnsubscribeEvents()
        {
            // Nothing to do.
        }

        public void UpdateCell()
        {
            // Nothing to do.
        }
    }
}
