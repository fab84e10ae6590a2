/*
 * Shows the terms of use as a single information text field from a resolved TermsOfUseView. The
 * title comes from its view model, and the view registers this activity last.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "Terms Of Use", ScreenOrientation = ScreenOrientation.Portrait)]
	class TermsOfUseActivity : BaseFormActivity
	{
		public TermsOfUseActivity()
			: this(ClientBootstrapper.ResolveFromContainer<TermsOfUseView>())
		{
		}

		private TermsOfUseActivity(TermsOfUseView view)
			: base(view.ViewModel, view.ViewModel.InformationTextField)
		{
			Title = view.ViewModel.Title;

			view.Register(this);
		}
	}
}
