/*
 * Shows terms of use text from a resolved FiservTermsView. The view model supplies the title and
 * the single text field, and the view is registered last.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Terms Of Use", ScreenOrientation = ScreenOrientation.Portrait)]
	class FiservTermsActivity : BaseFormActivity
	{
		public FiservTermsActivity()
			: this(ClientBootstrapper.ResolveFromContainer<FiservTermsView>())
		{
		}

		private FiservTermsActivity(FiservTermsView view)
			: base(view.ViewModel, view.ViewModel.TermsText)
		{
			Title = view.ViewModel.Title;

			view.Register(this);
		}
	}
}
