/*
 * Keeps the billing and payment info screen current. When the view model reports that its payment
 * methods have loaded, the field values are redrawn on the UI thread.
 */
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.FormFields;
using System;

namespace NorteTra.MobileOAM.Client.Views
{
    public class BillingPaymentInfoView: BaseView
    {
        public readonly BillingPaymentInfoViewModel ViewModel;

        public BillingPaymentInfoView(BillingPaymentInfoViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;

            ViewModel.PaymentMethodsLoaded_Finished += ViewModel_PaymentMethodsLoaded_Finished;
        }

        void ViewModel_PaymentMethodsLoaded_Finished (object sender, System.EventArgs e)
        {
            _viewService.RunOnUIThread (_platformView, () => {
                // Only field contents are refreshed here, not the field set; RunOnUIThread keeps
                // the redraw on the UI thread.
                _viewService.InvalidateFields(_platformView);
            });
        }
    }
}
