/*
 * Shows a FormFieldCheck as a row with a ToggleButton whose background uses branded check images,
 * plus a label, subtext and an optional asset icon. A tap anywhere on the container flips the
 * field's IsSelected and copies it to the toggle, so the field holds the state and the button
 * mirrors it. UnsubscribeEvents removes that container handler from the same view.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using Android.Graphics;

namespace NorteTra.MobileOAM.Client.Android.CustomCells {
    internal class CheckCell : ICustomCell {
        public CheckCell (BaseFormField field, View view) {
            // Set the view
            this.View = view;

            // Try to cast the FormField
            if (field is FormFieldCheck) {
                this._field = field as FormFieldCheck;
            } else {
                throw new Exception ("Unexpected field type in CheckCell construction.");
            }
            var checkBox = view.FindViewById<ToggleButton> (Resource.Id.CheckCellToggleButton);
            var subtext = view.FindViewById<TextView> (Resource.Id.CheckCellLabel);
            var subtextWithImage = view.FindViewById<TextView> (Resource.Id.CheckCellSubtext);
            var checkCell_Container = view.FindViewById<LinearLayout> (Resource.Id.CheckCellViewId);
            var checkCell_Image = view.FindViewById<ImageView> (Resource.Id.CheckCellIcon);

            // now override the general style of the checkBox
            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService> ();
            var uncheckBgPath = brandingService.GetBrandedFilePath ("PATH_PRIMARYICON_BORDERNOCHECK");
            var checkBgPath = brandingService.GetBrandedFilePath ("PATH_PRIMARYICON_BORDERCHECK");
            // Both states use the shared tinted bitmaps from CellFactory; the negative attribute
            // marks the unchecked state. The images are set as the toggle's background.
            var drawable = new StateListDrawable ();
            drawable.AddState (new int[] { - global::Android.Resource.Attribute.StateChecked }, 
                new BitmapDrawable (CellFactory.CopyBitmapAndApplyBrandColor (view, uncheckBgPath)));
            drawable.AddState (new int[] { global::Android.Resource.Attribute.StateChecked }, 
                new BitmapDrawable (CellFactory.CopyBitmapAndApplyBrandColor (view, checkBgPath)));
            checkBox.SetBackgroundDrawable (drawable);


            // Set label
            subtext.SetTypeface (Typeface.SansSerif, TypefaceStyle.Normal);
            // Label goes to the CheckCellLabel view, held in subtext; SubText goes to
            // CheckCellSubtext, held in subtextWithImage.
            subtext.SetText (_field.Label, TextView.BufferType.Normal);

            // Set text
            subtextWithImage.SetTypeface (Typeface.SansSerif, TypefaceStyle.Normal);
            subtextWithImage.SetText (_field.SubText, TextView.BufferType.Normal);

            // Set checked state
            checkBox.Checked = _field.IsSelected;

            // Wire up event
            checkCell_Container.Click += Check_Click;

            // Set the image
            bool hasImage = !string.IsNullOrWhiteSpace (_field.ImageLocation);
            // The icon asset is decoded only when ImageLocation is not blank. Otherwise the icon
            // is set Gone below, which also hides any bitmap left on a recycled view.
            if (hasImage) {
                // Get the image bytes
                var imageStream = view.Context.Assets.Open (_field.ImageLocation);
                var bitmap = BitmapFactory.DecodeStream (imageStream);

                // Set the image
                checkCell_Image.SetImageBitmap (bitmap);
            }

            // Hide or show the image
            checkCell_Image.Visibility = hasImage ? ViewStates.Visible : ViewStates.Gone;

        }

        private FormFieldCheck _field;

        #region ICustomCell implementation

        public View View { get; private set; }

        /// <summary>
        /// Row selection does nothing; toggling is handled by the container's Click.
        /// </summary>
        public void OnCellSelection (global::Android.Widget.ListView fromListView)
        {
			
        }

        /// <summary>
        /// Detaches Check_Click from the container found by id, so a reused view stops flipping
        /// this cell's field.
        /// </summary>
        public void UnsubscribeEvents ()
        {
            var checkCell_Container = View.FindViewById<LinearLayout> (Resource.Id.CheckCellViewId);
            checkCell_Container.Click -= Check_Click;
        }

        public void UpdateCell ()
        {

        }

        #endregion

        /// <summary>
        /// Flips the field first and then sets the toggle from it; for example, IsSelected false
        /// becomes true and the button shows the checked image.
        /// </summary>
        private void Check_Click (object sender, EventArgs e)
        {
            var checkBox = View.FindViewById<ToggleButton> (Resource.Id.CheckCellToggleButton);
            _field.IsSelected = !_field.IsSelected;
            checkBox.Checked = _field.IsSelected;
        }
    }
}
