/*
 * Binds a FormFieldBool to a checkbox row. The constructor replaces the checkbox's button image
 * with branded, tinted 64-pixel images, shows the label and sets the current value. It attaches
 * the CheckedChange handler only after setting the value, so showing the row does not call Toggle.
 * Each later change writes the new value into the field and then calls the field's Toggle.
 * UnsubscribeEvents detaches that handler from the same view, which matters because the view can
 * be reused for another cell.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.Branding;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;

namespace NorteTra.MobileOAM.Client.Android.CustomCells {
    internal class BoolCell : ICustomCell {
        public BoolCell (NorteTra.MobileOAM.Client.FormFields.BaseFormField field, View view) {
            this.View = view;
            // Any other field type is rejected here, so a wrong mapping in CellFactory fails at
            // construction rather than on first use of the field.
            if (field is FormFieldBool) {
                this._field = field as FormFieldBool;
            } else {
                throw new Exception ("Unexpected field type in BoolCell construction.");
            }

            var checkBox = view.FindViewById<CheckBox> (Resource.Id.BoolCellCheckBox);

            // now override the general style of the checkBox
            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService> (); 


            // make a drawable for the unchecked state
            var unCheckedBgPath = brandingService.GetBrandedFilePath ("PATH_PRIMARYICON_BORDERNOCHECK");
            // The tinted bitmap comes from CellFactory's shared cache and is scaled to 64x64 with
            // filtering, matching the 64 used in the padding below.
            var uncheckedDrawable = new BitmapDrawable (view.Resources, Bitmap.CreateScaledBitmap (
                                                      CellFactory.CopyBitmapAndApplyBrandColor (view, unCheckedBgPath),
                                                      64, 64, true)
            );


            // make a drawable for the checked state
            var checkedBgPath = brandingService.GetBrandedFilePath ("PATH_PRIMARYICON_BORDERCHECK");
            var checkedDrawable = new BitmapDrawable (view.Resources, Bitmap.CreateScaledBitmap (
                                                          CellFactory.CopyBitmapAndApplyBrandColor (view, checkedBgPath),
                                                          64, 64, true)
            );

            var stateDrawable = new StateListDrawable ();
            // A negative attribute means "not checked". The two entries never match the same
            // state, so the order they are added in does not change which image shows.
            stateDrawable.AddState (new int[] { - global::Android.Resource.Attribute.StateChecked }, uncheckedDrawable);
            stateDrawable.AddState (new int[] { global::Android.Resource.Attribute.StateChecked }, checkedDrawable);
            checkBox.SetButtonDrawable (stateDrawable);
            if ((int)Build.VERSION.SdkInt <= 16) {
                checkBox.SetPadding (68, // 4 for image padding + 64 for the image itself (and no space for the checkbox since we are overriding its button image in pre-JB devices.)
                                    checkBox.PaddingTop, checkBox.PaddingRight, checkBox.PaddingBottom);
            }


            // set the text
            checkBox.SetText (_field.Label, TextView.BufferType.Normal);
            checkBox.SetTypeface (Typeface.SansSerif, TypefaceStyle.Normal);

            // set the checked state
            checkBox.Checked = _field.Value;

            // wire up the events
            checkBox.CheckedChange += CheckBox_CheckedChange;

            // apply highlight background if needed
            if (_field.Highlight == FormFieldHighlight.HEADER) {
                // Header rows get the branded underline asset as the row background, tinted by
                // multiplying with the branding TertiaryColor.
                var linearLayout = view.FindViewById<LinearLayout> (Resource.Id.BoolCellViewId);
				var underlinePath = brandingService.GetBrandedFilePath("PATH_HEADERUNDERLINE");
				Drawable underlineDrawable = Drawable.CreateFromStream(view.Context.Assets.Open(underlinePath), underlinePath);
                linearLayout.SetBackgroundDrawable(CellFactory.ColorDrawableWithBrandSecondary(underlineDrawable));
            }
        }

        private FormFieldBool _field;

        #region ICustomCell implementation

        public View View { get; private set; }

        /// <summary>
        /// Row selection does nothing; value changes arrive through the checkbox's CheckedChange
        /// event.
        /// </summary>
        public void OnCellSelection (global::Android.Widget.ListView fromListView)
        {
			
        }

        /// <summary>
        /// Finds the checkbox again through View and removes the constructor's handler; without
        /// this, a reused view would keep writing into this cell's field.
        /// </summary>
        public void UnsubscribeEvents ()
        {
            var checkBox = View.FindViewById<CheckBox> (Resource.Id.BoolCellCheckBox);
            checkBox.CheckedChange -= CheckBox_CheckedChange;
        }

        public void UpdateCell ()
        {

        }

        #endregion

        private void CheckBox_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // The value is stored before Toggle runs, so Toggle sees the new state; for example,
            // unchecking passes a field whose Value is already false.
            this._field.Value = e.IsChecked;

            // Call the toggle
            this._field.Toggle (this._field);
        }
    }
}
