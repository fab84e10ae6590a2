/*
 * Shows the e-bill terms as a one-field form: the parameterless constructor resolves the view from
 * the container and chains to the private one, which passes only the terms-of-use info field to
 * the base form, takes the title and registers the view.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using Dialogs;
	using FormFields;
	using Navigation;
	using ViewModels;
	using Views;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;
	using global::Android.OS;

	[Activity(Label = "E-Bill Terms", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class EBillTermsActivity : BaseFormActivity
	{
		public EBillTermsActivity()
			: this(ClientBootstrapper.ResolveFromContainer<EBillTermsView>())
		{
		}

		private EBillTermsActivity(EBillTermsView view)
            : base(view.ViewModel, new[] { view.ViewModel.TermsOfUseInfo })
		{
			Title = view.ViewModel.Title;
            view.Register(this);
		}
	}
}
