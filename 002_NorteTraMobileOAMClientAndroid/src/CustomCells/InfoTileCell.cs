/*
 * Fills a read-only tile for an info-tile form field with a label, an optional subtext line and an
 * optional icon. All the work happens once in the constructor. The subtext and the icon are hidden
 * with Gone when their text or image path is blank. The icon is loaded from the app's assets by
 * its path and tinted with the brand colour when the field asks for it. Selection, unsubscribing
 * and updating do nothing, because the cell subscribes to no events and has no state that changes.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using NorteTra.MobileOAM.Client.FormFields;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class InfoTileCell : ICustomCell
    {
        private FormFieldInfoTile _field;

        public InfoTileCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldInfoTile)
            {
                _field = field as FormFieldInfoTile;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in InfoTileCell construction.");
            }

            var bigLabel = view.FindViewById<TextView>(Resource.Id.InfoTileCellLabel);
            var littleLabel = view.FindViewById<TextView>(Resource.Id.InfoTileCellSubtext);
            var image = view.FindViewById<ImageView>(Resource.Id.InfoTileCellIcon);

            bigLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            bigLabel.SetText(_field.Label, TextView.BufferType.Normal);

            littleLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            littleLabel.SetText(_field.SubText ?? string.Empty, TextView.BufferType.Normal);
            // Gone rather than Invisible, so a tile without subtext takes up no room for it.
            littleLabel.Visibility = string.IsNullOrWhiteSpace(_field.SubText) ? global::Android.Views.ViewStates.Gone : global::Android.Views.ViewStates.Visible;

            var showImage = !string.IsNullOrWhiteSpace(_field.ImageLocation);

            if (showImage)
            {
                // ImageLocation is a path inside the app's asset folder; the same path is passed
                // as the drawable's source name.
                var drawable = Drawable.CreateFromStream(
                    view.Context.Assets.Open(_field.ImageLocation), _field.ImageLocation);

                if (_field.ShouldColorImage)
                {
                    // The drawable is passed to ColorDrawableWithBrand before it is set on the
                    // ImageView.
                    CellFactory.ColorDrawableWithBrand(drawable);
                }
                image.SetImageDrawable(drawable);
            }

            // Set in both cases, so a blank ImageLocation hides the icon.
            image.Visibility = showImage ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;

        }

        public global::Android.Views.View View { get; private set; }

        public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
            // Nothing to do
        }

        public void UnsubscribeEvents()
        {
            // Nothing to do
        }

        public void UpdateCell()
        {
            // Nothing to do
        }
    }
}
