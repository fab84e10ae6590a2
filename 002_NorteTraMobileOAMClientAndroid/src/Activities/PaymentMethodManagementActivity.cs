/*
 * Lists the user's payment methods with options to add one. The form starts with four fixed fields
 * (block reason, add credit card, add checking account and a message), followed by one field per
 * payment method from the view model. InvalidateWithNewFields rebuilds that same list, so the
 * displayed fields follow the view model's current payment methods.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using NorteTra.MobileOAM.Client.Navigation;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Payment Method Management", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class PaymentMethodManagementActivity : BaseFormActivity
    {
        private PaymentMethodManagementView _view;
        private PaymentMethodManagementViewModel _viewModel;

        public PaymentMethodManagementActivity()
            : this(ClientBootstrapper.ResolveFromContainer<PaymentMethodManagementView>())
        {
        }

        private PaymentMethodManagementActivity(PaymentMethodManagementView view)
            : base(view.ViewModel, new FormFields.BaseFormField[] { view.ViewModel.BlockReasonField, view.ViewModel.AddCreditCard, view.ViewModel.AddCheckAccount, view.ViewModel.MessageField }.Concat(view.ViewModel.PaymentMethodFields).ToArray())
        {
            _view = view;
            _viewModel = view.ViewModel;
            Title = _viewModel.Title;
            _view.Register(this);
        }

        public override void InvalidateWithNewFields()
        {
            // Re-reads PaymentMethodFields at call time. The four leading fields must stay in the
            // same order as the constructor's array so the rebuilt form matches the initial one.
            InvalidateWithNewFields(new FormFields.BaseFormField[] { _view.ViewModel.BlockReasonField, _view.ViewModel.AddCreditCard, _view.ViewModel.AddCheckAccount, _view.ViewModel.MessageField }.Concat(_view.ViewModel.PaymentMethodFields).ToArray());
        }
    }   
}
