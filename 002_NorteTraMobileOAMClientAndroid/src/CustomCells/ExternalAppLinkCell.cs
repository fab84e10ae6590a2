using System;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.Branding;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Media;

namespace NorteTra.MobileOAM.Client.Android.CustomCells {
	/// <summary>
	/// Cell for a FormFieldAppLink: selecting the row opens another app and offers the store if no
	/// app can handle the request.
	/// </summary>
	internal class ExternalAppLinkCell : ICustomCell {
		
		public ExternalAppLinkCell (BaseFormField field, View view) {
			// Set the view
			this.View = view;

			// Try to cast the FormField
			if (field is FormFieldAppLink) {
				this._formField = field as FormFieldAppLink;
			} else {
				// The message names LinkCell though this is ExternalAppLinkCell.
				throw new Exception ("Unexpected field type in LinkCell construction.");
			}

			var linkCell_Text = view.FindViewById<TextView> (Resource.Id.LinkCellLabel);
			var linkCell_Subtext = view.FindViewById<TextView> (Resource.Id.LinkCellSubtext);
			var linkCell_Image = view.FindViewById<ImageView> (Resource.Id.LinkCellIcon);


			// Set label 
			linkCell_Text.SetTypeface (Typeface.SansSerif, TypefaceStyle.Normal);
			linkCell_Text.SetText (_formField.Label, TextView.BufferType.Normal);

			// Hide label if there is no content
			linkCell_Text.Visibility = string.IsNullOrWhiteSpace (_formField.Label) ? ViewStates.Gone : ViewStates.Visible;


			// Set subtext 
			linkCell_Subtext.SetTypeface (Typeface.SansSerif, TypefaceStyle.Normal);
			linkCell_Subtext.SetText (_formField.SubText ?? string.Empty, TextView.BufferType.Normal);

			// Hide subtext if there is no content
			linkCell_Subtext.Visibility = string.IsNullOrWhiteSpace (_formField.SubText) ? ViewStates.Gone : ViewStates.Visible;


			// Set image
			bool hasImage = !string.IsNullOrWhiteSpace (_formField.ImageLocation);
			if (hasImage) {
				// The drawable is loaded fresh on each construction and tinted in place only when
				// ShouldColorImage is set.
				Drawable drawable = Drawable.CreateFromStream (view.Context.Assets.Open (_formField.ImageLocation), _formField.ImageLocation);
                
				if (_formField.ShouldColorImage) {
					CellFactory.ColorDrawableWithBrand (drawable);    
				}
                
				linkCell_Image.SetImageDrawable (drawable);
			}
            
			// hide image if there is none
			linkCell_Image.Visibility = hasImage ? ViewStates.Visible : ViewStates.Gone;
		}
 
		private FormFieldAppLink _formField;


		#region ICustomCell implementation

		public View View { get; private set; }
		
		/// <summary>
		/// Reached through OnCellSelection, not through a click handler, so UnsubscribeEvents has
		/// nothing to remove.
		/// </summary>
		public void OnCellSelection (global::Android.Widget.ListView fromListView) {
			try
			{
				string launchURI = _formField.Link.LaunchUrl;
			
				//Uri geo
				if(_formField.Link.Parameters.ContainsKey("geo:"))
				{
					// The value under "geo:" is appended to LaunchUrl after the literal "geo:"
					// prefix.
					launchURI = String.Format("{0}{1}{2}", launchURI, "geo:",  _formField.Link.Parameters["geo:"]);
				}
			
				//Without a store URL, open the launch URI directly
				if(string.IsNullOrWhiteSpace(_formField.Link.StoreUrl))
				{		
					Intent intent = new Intent (Intent.ActionView, global::Android.Net.Uri.Parse (launchURI));
					View.Context.StartActivity (intent);
				}
				else
				{
				    //Start OPower App	
				    var intent = new Intent(Intent.ActionView);
				    intent.SetData(global::Android.Net.Uri.Parse("opowerthermostat://opower.com/"));
				    View.Context.StartActivity(intent);
				}
			}
			catch(Exception)
			{
				//Create dialog options for Missing App
				ConfirmationDialog.Show ("Missing App", "This feature requires a third party application. Would you like to install?", View.Context, DoNavigation, ConfirmationAlertButton.OKCancel);
			} 
		}

		public void UnsubscribeEvents () {
			
		}

		public void UpdateCell () {
			
		}

		#endregion

		/// <summary>
		/// Yes in the prompt opens StoreUrl; nothing is opened when it is blank, as after a failed direct launch.
		/// </summary>
		private void DoNavigation (object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace (_formField.Link.StoreUrl)) {
				return;
			}
			var intent = new Intent(Intent.ActionView);
			intent.SetData(global::Android.Net.Uri.Parse(_formField.Link.StoreUrl));
			View.Context.StartActivity(intent);	
		}

	}
}
