/*
 * Shows a FormFieldButton as a branded button whose background switches to a pressed image while
 * the button is pressed or selected. A click forwards to the field's Click with a null argument.
 * UnsubscribeEvents removes that handler from the same view.
 */
using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Data.Branding;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
	internal class ButtonCell : ICustomCell {
		public ButtonCell (BaseFormField field, View view) {
			this.View = view;
			if (field is FormFieldButton) {
				_field = field as FormFieldButton;
			} else {
				throw new Exception ("Unexpected field type in ButtonCell construction.");
			}

			var button = view.FindViewById<Button> (Resource.Id.ButtonCellButton);
			button.SetBackgroundDrawable (CreateButtonDrawable (view));
			button.SetPadding (3, 3, 3, 3);
			button.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);

			// set the button label
			button.SetText (_field.Label, TextView.BufferType.Normal);

			// wire up the click event
			button.Click += Button_Click;

		}

		/// <summary>
		/// Loads the normal and pressed images from branded asset paths and combines them. A
		/// StateListDrawable shows the first entry whose states all match, and the empty set
		/// matches every state. That entry must stay last; placed first, it would hide the pressed
		/// image.
		/// </summary>
		public static Drawable CreateButtonDrawable (View view)
		{
			var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService> (); 

			var defaultBgPath = brandingService.GetBrandedFilePath ("PATH_BUTTON");
			Drawable defaultBg = Drawable.CreateFromStream (view.Context.Assets.Open (defaultBgPath), defaultBgPath);

			var pressedBgPath = brandingService.GetBrandedFilePath ("PATH_BUTTONPRESSED");
			Drawable pressedBg = Drawable.CreateFromStream (view.Context.Assets.Open (pressedBgPath), pressedBgPath);

			var stateDrawable = new StateListDrawable ();
			stateDrawable.AddState (new int[] { global::Android.Resource.Attribute.StatePressed }, pressedBg);
			stateDrawable.AddState (new int[] { global::Android.Resource.Attribute.StateSelected }, pressedBg);
			stateDrawable.AddState (new int[] { }, defaultBg);

			return stateDrawable;
		}

		private FormFieldButton _field;

		#region ICustomCell implementation

		public View View { get; private set; }

		public void OnCellSelection (global::Android.Widget.ListView fromListView)
		{
		}

		public void UnsubscribeEvents ()
		{
			var checkBox = View.FindViewById<Button> (Resource.Id.ButtonCellButton);
			// Removes the handler from the button found by id, so a reused view stops calling this
			// field.
			checkBox.Click -= Button_Click;
		}

		public void UpdateCell ()
		{
		}

		#endregion

		private void Button_Click (object sender, EventArgs e)
		{
			_field.Click (null);
		}
	}
}
