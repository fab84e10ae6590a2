/*
 * Shows referral program information as one main text field and two note fields from a resolved
 * ReferralProgramInfoView. The title is set from the view model, and the view registers this
 * activity last.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "About Referrals", ScreenOrientation = ScreenOrientation.Portrait)]
	class ReferralProgramInfoActivity : BaseFormActivity
	{
		public ReferralProgramInfoActivity()
			: this(ClientBootstrapper.ResolveFromContainer<ReferralProgramInfoView>())
		{
		}

		private ReferralProgramInfoActivity(ReferralProgramInfoView view)
			: base(view.ViewModel,
						 view.ViewModel.RAFProgramInformation,
						 view.ViewModel.RAFProgramInformationNote1,
						 view.ViewModel.RAFProgramInformationNote2)
		{
			Title = view.ViewModel.Title;

			view.Register(this);
		}
	}
}
