/*
 * Lists referral contacts under a send button and a header. The base form gets the fixed fields
 * and the contact links as two separate arrays, and the view fetches contacts on every resume.
 */
using NorteTra.MobileOAM.Client.ViewModels;
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Views;
using System.Linq;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "New Referrals", ScreenOrientation = ScreenOrientation.Portrait)]
	class MakeReferralContactsActivity : BaseFormActivity
	{
		private readonly MakeReferralContactsViewModel _viewModel;
		private readonly MakeReferralContactsView _view;

		public MakeReferralContactsActivity()
			: this(ClientBootstrapper.ResolveFromContainer<MakeReferralContactsView>())
		{
		}

		private MakeReferralContactsActivity(MakeReferralContactsView view)
			: base(view.ViewModel, new BaseFormField[] { view.ViewModel.SendReferralButton, view.ViewModel.ContactsHeader }, view.ViewModel.ContactLinks.ToArray<BaseFormField>())
		{
			_view = view;
			_viewModel = view.ViewModel;

			Title = _viewModel.Title;

			_view.Register(this);
		}

		protected override void OnResume()
		{
			base.OnResume();

			_view.GetContacts();
		}

		public override void InvalidateWithNewFields()
		{
			// ToArray copies the links when it is called, so this passes the current list instead
			// of the copy made in the constructor.
			InvalidateWithNewFields(_viewModel.ContactLinks.ToArray<BaseFormField>());
		}
	}
}
