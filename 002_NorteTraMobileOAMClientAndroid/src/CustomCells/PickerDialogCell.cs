/*
 * Shows a FormFieldPicker as a row whose tap opens PickerDialog for the field. The constructor
 * sets fonts, the click handler, a hidden icon and the header background. The title and selection
 * text are filled only by UpdateCell, so until it runs the labels show whatever the inflated or
 * recycled view held.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Data.Branding;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace NorteTra.MobileOAM.Client.Android.CustomCells {
	internal class PickerDialogCell : ICustomCell {

		public PickerDialogCell (BaseFormField field, View view) {
			// Set the view
			this.View = view;

			// Try to cast the FormField
			if (field is FormFieldPicker) {
				this._field = field as FormFieldPicker;
			} else {
				throw new Exception ("Unexpected field type in PickerDialogCell construction.");
			}

			var pickerCell_SelectionTitle = view.FindViewById<TextView> (Resource.Id.PickerDialogCellLabel);
			var pickerCell_SelectionText = view.FindViewById<TextView> (Resource.Id.PickerDialogCellSubtext);
			var pickerCell_Image = view.FindViewById<ImageView> (Resource.Id.PickerDialogCellIcon);
			var pickerCell_Container = view.FindViewById<LinearLayout> (Resource.Id.PickerDialogCellViewId);

			// set up cell labels with proper fonts
			pickerCell_SelectionTitle.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
			pickerCell_SelectionText.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);

			// wire up events
			pickerCell_Container.Click += Picker_Click;

			// hide the image
			pickerCell_Image.Visibility = ViewStates.Gone;

			// apply highlight background if needed
			if (_field.Highlight == FormFieldHighlight.HEADER) {
				// Header rows get the branded underline asset as the background, multiplied by the
				// branding TertiaryColor.
				var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService> ();
				var underlinePath = brandingService.GetBrandedFilePath("PATH_HEADERUNDERLINE");
				Drawable underlineDrawable = Drawable.CreateFromStream (view.Context.Assets.Open (underlinePath), underlinePath);
				pickerCell_Container.SetBackgroundDrawable (CellFactory.ColorDrawableWithBrandSecondary (underlineDrawable));
			}
		}

		private FormFieldPicker _field;

		#region ICustomCell implementation

		public View View { get; private set; }

		/// <summary>
		/// Row selection does nothing; the container's Click opens the dialog.
		/// </summary>
		public void OnCellSelection (global::Android.Widget.ListView fromListView) {
		}

		/// <summary>
		/// Removes the Click handler from the container found by id, so a reused view no longer
		/// opens the dialog for this field.
		/// </summary>
		public void UnsubscribeEvents () {
			var pickerCell_Container = View.FindViewById<LinearLayout> (Resource.Id.PickerDialogCellViewId);
			pickerCell_Container.Click -= Picker_Click;
		}

		public void UpdateCell () {
			var pickerCell_SelectionTitle = View.FindViewById<TextView> (Resource.Id.PickerDialogCellLabel);
			var pickerCell_SelectionText = View.FindViewById<TextView> (Resource.Id.PickerDialogCellSubtext);
			
			// SelectionDisplayFunc turns the selected option into display text. Appending "" turns
			// a null result into an empty string, and blank text hides the selection line; for
			// example, null gives "" and Gone.
			var displayString = _field.SelectionDisplayFunc(_field.SelectedOption);
			pickerCell_SelectionText.SetText (displayString + "", TextView.BufferType.Normal);
			pickerCell_SelectionText.Visibility = string.IsNullOrWhiteSpace(displayString) ? ViewStates.Gone : ViewStates.Visible;
			
			pickerCell_SelectionTitle.SetText (_field.Label, TextView.BufferType.Normal);
		}

		#endregion

		private void Picker_Click (object sender, EventArgs e) {
			PickerDialog.Show (_field, View.Context);
		}
	}
}
