/*
 * Shows the user's referral statistics as six info fields from a resolved ReferralInfoView:
 * referral number, dollars this month and this year, page visits, referrals this month and active
 * referrals. It then sets the title and registers the view.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "My Referral Info", ScreenOrientation = ScreenOrientation.Portrait)]
	class ReferralInfoActivity : BaseFormActivity
	{
		public ReferralInfoActivity()
			: this(ClientBootstrapper.ResolveFromContainer<ReferralInfoView>())
		{
		}

		private ReferralInfoActivity(ReferralInfoView view)
			: base(view.ViewModel,
						 view.ViewModel.ReferralNumberInfo,
						 view.ViewModel.DollarsThisMonthInfo,
						 view.ViewModel.DollarsThisYearInfo,
						 view.ViewModel.PageVisitsInfo,
						 view.ViewModel.ReferralsThisMonthInfo,
						 view.ViewModel.ActiveReferralsInfo)
		{
			Title = view.ViewModel.Title;

			view.Register(this);
		}
	}
}
