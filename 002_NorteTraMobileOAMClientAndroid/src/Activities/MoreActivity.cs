/*
 * Shows the More menu as a divided list of three links: about us, privacy policy and terms of use.
 * The title comes from the view model of the view resolved through the client container.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using Dialogs;
	using Navigation;
	using Services;
	using ViewModels;
	using Views;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Webkit;
	using global::Android.Widget;

	[Activity(Label = "More", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class MoreActivity : BaseFormActivity
	{
		public MoreActivity()
            : this(ClientBootstrapper.ResolveFromContainer<MoreView>())
		{
		}

        private MoreActivity(MoreView view)
            : base(view.ViewModel, new[] { view.ViewModel.AboutUsLink, view.ViewModel.PrivacyPolicyLink, view.ViewModel.TermsOfUseLink })
		{
			Title = view.ViewModel.Title;
            view.Register(this);
		}

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Switches the base form to its divided list style once base.OnCreate has run.
            UseDividedList(true);
        }
	}
}
