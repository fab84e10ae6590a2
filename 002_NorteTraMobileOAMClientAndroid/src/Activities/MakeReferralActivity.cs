/*
 * Hosts the referral form as an Android screen that locks to portrait. The public constructor
 * resolves a MakeReferralView and hands its view model to BaseFormActivity. It passes two lists of
 * fields: a fixed pair (the send button and the email header) and a changeable list (the email
 * inputs followed by the add-email button). InvalidateWithNewFields rebuilds that changeable list
 * in the same order.
 */
using System.Linq;
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Make Referral", ScreenOrientation = ScreenOrientation.Portrait)]
    class MakeReferralActivity : BaseFormActivity
    {
        private MakeReferralViewModel _viewModel;

        public MakeReferralActivity()
            : this(ClientBootstrapper.ResolveFromContainer<MakeReferralView>())
        {
        }

        private MakeReferralActivity(MakeReferralView view)
            : base(view.ViewModel, new BaseFormField[] { view.ViewModel.SendReferralButton, view.ViewModel.EmailHeader },
                   new BaseFormField[0].Concat(view.ViewModel.EmailInputFields).ToArray().Concat(new[] {view.ViewModel.AddEmailButton }).ToArray())
        {
            this._viewModel = view.ViewModel;
            Title = _viewModel.Title;
            view.Register(this);
        }

        public override void InvalidateWithNewFields()
        {
            // Starting from an empty BaseFormField array lets the email inputs and the button be
            // joined into one array of the base type.
            InvalidateWithNewFields(new BaseFormField[0].Concat(_viewModel.EmailInputFields).ToArray().Concat(new[] { _viewModel.AddEmailButton }).ToArray());            
        }
    }
}
