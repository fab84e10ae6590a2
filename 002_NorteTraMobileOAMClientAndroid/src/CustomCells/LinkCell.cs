/*
 * Shows a navigation row for a link form field, with a label, optional subtext and icon, and a
 * chevron when the field has a link. The constructor builds the row, hiding each part whose text
 * or path is blank and adding a branded underline when the highlight is HEADER. OnCellSelection
 * does the navigation. For WithObject and Web links it first writes this row's key, object and
 * title into the link's Parameters. It then tells the review service of the screen change and
 * starts the activity that MainLauncherActivity.GetViewType builds from the link. The link's
 * Parameters are changed in place, so each selection overwrites the entries from the last one.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    class LinkCell : ICustomCell
    {
        private FormFieldLink _field;


        public LinkCell(BaseFormField field, global::Android.Views.View view)
        {
            View = view;

            if (field is FormFieldLink)
            {
                _field = field as FormFieldLink;
            }
            else
            {
                // Ah...we have a problem.
                throw new System.Exception("Unexpected field type in LinkCell construction.");
            }

            var bigLabel = view.FindViewById<TextView>(Resource.Id.LinkCellLabel);
            var littleLabel = view.FindViewById<TextView>(Resource.Id.LinkCellSubtext);
            var image = view.FindViewById<ImageView>(Resource.Id.LinkCellIcon);
            var chevron = view.FindViewById<ImageView>(Resource.Id.LinkCellChevron);

            bigLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            bigLabel.SetText(_field.Label, TextView.BufferType.Normal);
            // A blank Label hides the main text, so a row can show only its subtext and icon.
            bigLabel.Visibility = string.IsNullOrWhiteSpace(_field.Label) ? ViewStates.Gone : ViewStates.Visible;

            littleLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            littleLabel.SetText(_field.SubText ?? string.Empty, TextView.BufferType.Normal);
            littleLabel.Visibility = string.IsNullOrWhiteSpace(_field.SubText) ? global::Android.Views.ViewStates.Gone : global::Android.Views.ViewStates.Visible;

            var showImage = !string.IsNullOrWhiteSpace(_field.ImageLocation);

            if (showImage)
            {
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

            image.Visibility = showImage ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
            // The chevron shows only when there is a link to follow.
            chevron.Visibility = (_field.Link != null) ? ViewStates.Visible : ViewStates.Gone;

            if (_field.Highlight == FormFieldHighlight.HEADER)
            {
                // Unlike InformationCell, the underline goes on the row's content container and
                // the text style is left as it is.
                var header = view.FindViewById<LinearLayout>(Resource.Id.LinkField_ContentContainer);

                IBrandingService brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService>();

                // The underline image path is looked up by the "PATH_HEADERUNDERLINE" key and then
                // opened from the app's assets.
                var displayFilePath = brandingService.GetBrandedFilePath("PATH_HEADERUNDERLINE");

                var underline = Drawable.CreateFromStream(view.Context.Assets.Open(displayFilePath), displayFilePath);

                header.SetBackgroundDrawable(CellFactory.ColorDrawableWithBrandSecondary(underline));
            }

        }

        public global::Android.Views.View View { get; private set; }

        public void OnCellSelection(global::Android.Widget.ListView fromListView)
        {
            var linkType = _field.LinkType;
            var link = _field.Link;

            switch (linkType)
            {
                // WithObject and Web links carry this row's key and object to the target
                // screen. The old entry is removed before the add, because adding a key that
                // already exists throws.
                case (FormFieldLinkType.WithObject):
                case (FormFieldLinkType.Web):
                    {
                        var fieldKey = _field.Key;
                        var fieldValue = _field.Object;
                        if (link.Parameters.ContainsKey(fieldKey))
                            link.Parameters.Remove(fieldKey);
                        link.Parameters.Add(fieldKey, fieldValue);

                        // Title is always removed and added again only when PreferredTitle is not
                        // blank, so a title from an earlier selection does not stay on the link.
                        if (link.Parameters.ContainsKey("Title"))
                            link.Parameters.Remove("Title");
                        if (!Extensions.IsNullOrWhiteSpace(_field.PreferredTitle))
                            link.Parameters.Add("Title", _field.PreferredTitle);

                        break;
                    }
            }

            // Other link types navigate with their Parameters as they stand.
            if (link != null)
            {
                var reviewService = ClientBootstrapper.ResolveFromContainer<IReviewService>();
                // The review service is told of the navigation only when it resolves to a non-null
                // service.
                if (reviewService != null)
                {
                    reviewService.ScreenNavigation();
                }

                var cellView = Activities.MainLauncherActivity.GetViewType(link);
                
                // The result of GetViewType is passed to StartActivity on this cell's view
                // context.
                View.Context.StartActivity(cellView);
            }          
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
