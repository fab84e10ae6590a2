/*
 * Social feed screen: it starts with the view model's feed fields. After OnCreate it asks the view
 * to fetch feed items. InvalidateWithNewFields rebuilds the list from whatever FeedFields holds at
 * that moment.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Views;


namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Social Feed", ScreenOrientation = ScreenOrientation.Portrait)]
    class SocialFeedActivity : BaseFormActivity
    {
        private readonly SocialFeedView _view;
        private readonly SocialFeedViewModel _viewModel;
        
        public SocialFeedActivity()
            : this(ClientBootstrapper.ResolveFromContainer<SocialFeedView>())
        {
        }

        private SocialFeedActivity(SocialFeedView view)
            : base(view.ViewModel, view.ViewModel.FeedFields)
        {
            _view = view;
            _viewModel = view.ViewModel;
            Title = _viewModel.Title;
            _view.Register(this);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Runs after base.OnCreate, so the layout and list already exist when the fetch
            // starts.
            _view.GetSocialFeedItems();
        }

        /// <summary>
        /// Rereads FeedFields on each call, so fields replaced by the fetch are picked up rather
        /// than the set given to the constructor.
        /// </summary>
        public override void InvalidateWithNewFields()
        {
            InvalidateWithNewFields(_viewModel.FeedFields);
        }
    }
}
