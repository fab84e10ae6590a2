/*
 * Connects the contact-us controls to the view service. Choosing a location updates the contact
 * details in the view model and then redraws the view. The phone and email buttons pass the
 * current number or address to the platform's call and mail features.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Views
{
    public class ContactUsView: BaseView
    {
        public readonly ContactUsViewModel ViewModel;

        public ContactUsView(ContactUsViewModel viewModel, IViewService viewService)
            :base(viewService)
        {
            ViewModel = viewModel;

            ViewModel.LocationPicker.OptionChanged += LocationPicker_OptionChanged;

            ViewModel.ContactViaPhoneButton.Clicked += ContactViaPhoneButton_Clicked;
            ViewModel.ContactViaEmailButton.Clicked += ContactViaEmailButton_Clicked;
        }

        public void ContactViaEmailButton_Clicked(object sender, System.EventArgs e)
        {
            // The single address is wrapped in a one-element recipient array, and the subject line
            // comes from the view model.
            _viewService.SendEmail(_platformView, new[]{ViewModel.ContactUsEmailAddress}, ViewModel.EmailSubjectLine);
        }

        public void ContactViaPhoneButton_Clicked(object sender, System.EventArgs e)
        {
            _viewService.MakePhoneCall(_platformView, ViewModel.ContactUsPhoneNumber);
        }

        public void LocationPicker_OptionChanged(object sender, PickerOptionChangedEventArgs e)
        {
            _viewService.RunOnUIThread(_platformView, () => {
                // The selection is cast to string, so a non-string option would throw
                // InvalidCastException. The contact info is set before Invalidate so the redraw
                // shows the new location's details.
                ViewModel.SetContactInfo((string)e.NewSelection);

                _viewService.Invalidate(_platformView);
            });
        }
    }
}
