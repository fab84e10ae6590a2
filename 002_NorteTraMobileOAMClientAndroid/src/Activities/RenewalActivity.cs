/*
 * Shows renewal plans as a form that starts with RenewalInformationField and continues with the
 * view model's ResultFields. OnCreate asks the view for plans once the base form is built.
 * InvalidateWithNewFields rebuilds the same list from the current ResultFields, so the constructor
 * and the override must keep the same field order.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Entity;
using System.Linq;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Renewal", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class RenewalActivity : BaseFormActivity
    {
        private readonly RenewalViewModel _viewModel;

        public RenewalActivity() : this(ClientBootstrapper.ResolveFromContainer<RenewalView>()) { }

        private RenewalView _view;

        /// <summary>
        /// ResultFields is read once here; later changes reach the screen only through
        /// InvalidateWithNewFields.
        /// </summary>
        private RenewalActivity(RenewalView view)
            : base(view.ViewModel,
                 new BaseFormField[] {
                    view.ViewModel.RenewalInformationField
                }.Concat(view.ViewModel.ResultFields).ToArray())
        {
            _view = view;
            _viewModel = view.ViewModel;
            Title = _view.ViewModel.Title;
            _view.Register(this);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Called once per creation, after base.OnCreate.
            _view.GetPlans();
        }

        /// <summary>
        /// Rebuilds the list with the information field first, followed by ResultFields as they
        /// stand at call time.
        /// </summary>
        public override void InvalidateWithNewFields()
        {
            InvalidateWithNewFields(new BaseFormField[] { _viewModel.RenewalInformationField }.Concat(_viewModel.ResultFields).ToArray());
        }
    }
}
