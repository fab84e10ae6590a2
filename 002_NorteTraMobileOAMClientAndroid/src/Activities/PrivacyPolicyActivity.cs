/*
 * Privacy policy screen: the parameterless constructor resolves a PrivacyPolicyView and shows its
 * policy text field followed by the policy link.
 */
using Android.App;
using Android.Content.PM;
using NorteTra.MobileOAM.Client.Views;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Privacy Policy", ScreenOrientation = ScreenOrientation.Portrait)]
    class PrivacyPolicyActivity : BaseFormActivity
    {
        public PrivacyPolicyActivity()
            : this(ClientBootstrapper.ResolveFromContainer<PrivacyPolicyView>())
        {
        }
        
        private PrivacyPolicyActivity(PrivacyPolicyView view)
            : base(view.ViewModel, view.ViewModel.PrivacyTextField, view.ViewModel.PrivacyLink)
        {
            Title = view.ViewModel.Title;
            view.Register(this);
        }
    }
}
