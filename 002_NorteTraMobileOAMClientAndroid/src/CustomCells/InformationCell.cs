/*
 * Fills a read-only information row for an information form field, either as a branded header or
 * as plain text, with an optional image. Everything is set once in the constructor. A HEADER
 * highlight shows the header view and hides the plain label; any other highlight does the reverse.
 * The header style comes from the branding service, which is resolved from the container. The cell
 * subscribes to no events and has nothing to update.
 */
using NorteTra.MobileOAM.Client.FormFields;
using Android.Widget;
using Android.Graphics;
using NorteTra.MobileOAM.Data.Branding;
using Android.Graphics.Drawables;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class InformationCell : ICustomCell
    {
        private FormFieldInformation _field;

        public InformationCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldInformation)
            {
                _field = field as FormFieldInformation;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in InformationCell construction.");
            }

            var label = view.FindViewById<TextView>(Resource.Id.InformationCellText);
            var header = view.FindViewById<TextView>(Resource.Id.InformationCellHeader);
            var image = view.FindViewById<ImageView>(Resource.Id.InformationCellImage);

            if (_field.Highlight == FormFieldHighlight.HEADER)
            {
                // The branding service is resolved only for headers, so plain rows make no
                // container lookup.
                IBrandingService brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService>();

                // The underline image path is looked up by the "PATH_HEADERUNDERLINE" key and then
                // opened from the app's assets.
                var displayFilePath = brandingService.GetBrandedFilePath("PATH_HEADERUNDERLINE");

                var underline = Drawable.CreateFromStream(view.Context.Assets.Open(displayFilePath), displayFilePath);

                header.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                header.SetText(_field.Label, TextView.BufferType.Normal);
                // The header text uses the branding's tertiary colour, while its underline
                // background is tinted with the secondary colour.
                header.SetTextColor(CellFactory.ColorFromBranding(brandingService.TertiaryColor));

                header.SetBackgroundDrawable(CellFactory.ColorDrawableWithBrandSecondary(underline));

                header.Visibility = global::Android.Views.ViewStates.Visible;
                label.Visibility = global::Android.Views.ViewStates.Gone;

            } else
            {
                header.Visibility = global::Android.Views.ViewStates.Gone;
                label.Visibility = global::Android.Views.ViewStates.Visible;
            }

            label.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            // The plain label gets its text even when it is hidden behind a header.
            label.SetText(_field.Label, TextView.BufferType.Normal);

            var showImage = !string.IsNullOrWhiteSpace(_field.ImageLocation);

            if(showImage)
            {
                // The image is decoded as a bitmap and shown with no brand tint.
                var bitmap = BitmapFactory.DecodeStream(view.Context.Assets.Open(_field.ImageLocation));
                image.SetImageBitmap(bitmap);
            }

            image.Visibility = showImage ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;

        }

        public global::Android.Views.View View { get; private set; }

        public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
            // Nothing to do.
        }

        public void UnsubscribeEvents()
        {
            // Nothing to do.
        }

        public void UpdateCell()
        {
            // Nothing to do
        }
    }
}
