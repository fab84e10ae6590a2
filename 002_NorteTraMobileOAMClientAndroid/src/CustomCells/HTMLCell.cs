/*
 * Shows a FormFieldHTML as a header with the field's label and a body rendered from its HTML
 * string. It wires no events, so its interface members do nothing.
 */
using System;
using System.IO.IsolatedStorage;
using NorteTra.MobileOAM.Client.FormFields;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
	internal class HTMLCell : ICustomCell {
		
		public HTMLCell(BaseFormField field, View view)
		{
			this.View = view;
			if (field is FormFieldHTML) {
				this._field = field as FormFieldHTML;
			} else {
				throw new Exception ("Unexpected field type in HTMLCell construction.");
			}
			
			var header = view.FindViewById<TextView> (Resource.Id.HTMLCellLabel);
			var body = view.FindViewById<TextView> (Resource.Id.HTMLCellContent);

			// set text
			header.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
			header.SetText (_field.Label, TextView.BufferType.Normal);
			
			body.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
			// Html.FromHtml turns the markup into styled text; for example, "<b>Note</b>" shows
			// Note in bold.
			body.SetText (Html.FromHtml (_field.HTMLString), TextView.BufferType.Normal);
		}

		private FormFieldHTML _field;

		#region ICustomCell implementation
		public View View { get; private set; }
		public void OnCellSelection (global::Android.Widget.ListView fromListView) {
		}
		public void UnsubscribeEvents () {
		}
		public void UpdateCell () {
		}
		#endregion
	}
}
