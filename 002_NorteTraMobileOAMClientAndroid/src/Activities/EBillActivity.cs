/*
 * Shows the e-bill screen as a portrait form: the view comes from the client container, and its
 * view model supplies the title and three form fields, which are the information text, the
 * terms-of-use link and the submit button.
 */
namespace NorteTra.MobileOAM.Client.Android.Activities
{
	using FormFields;
	using Navigation;
	using ViewModels;
	using Views;
	using global::Android.App;
	using global::Android.Content;
	using global::Android.Content.PM;
	using global::Android.OS;

	[Activity(Label = "E-Bill", ScreenOrientation = ScreenOrientation.Portrait)]
	internal class EBillActivity : BaseFormActivity
	{
		/// <summary>
		/// Android creates activities through this parameterless constructor, so the view is
		/// resolved from the client container here and handed to the private constructor.
		/// </summary>
		public EBillActivity()
			: this(ClientBootstrapper.ResolveFromContainer<EBillView>())
		{
		}

		private EBillActivity(EBillView view)
            : base(view.ViewModel, new BaseFormField[] { view.ViewModel.InformationTextField, view.ViewModel.TermsOfUseLink, view.ViewModel.SubmitButton })
		{
			Title = view.ViewModel.Title;
            view.Register(this);
		}
	}
}
