/*
 * Base screen for the app's activities, which subclasses build by chaining a view model into the
 * constructor. The constructor subscribes to the review service's review requests. OnCreate
 * inflates the shared layout with its branded title bar, list views and sign-out button, then
 * registers a receiver for the logout broadcast. Pressing sign-out sends that broadcast:
 * activities other than the home view finish, and a home view that is a form activity invalidates
 * and stays open. A static property records the activity most recently created, started or
 * resumed. The review handler is unsubscribed again in Finish and OnDestroy.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Android.Services;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Data.Branding;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Base Activity", ScreenOrientation = ScreenOrientation.Portrait)]
    class BaseActivity : Activity
    {
        /// <summary>
        /// Main content list for subclasses; OnCreate starts it with no dividers and UseDividedList
        /// switches them on or off.
        /// </summary>
        protected ListView _listView;
        protected LinearLayout _baseView;
        protected ListView _anchorView;
        private readonly BaseViewModel _viewModel;
        /// <summary>
        /// Chosen in OnCreate by whether this is the home view type, registered there and
        /// unregistered in Finish.
        /// </summary>
        private BroadcastReceiver _logoutReceiver;
        
        /// <summary>
        /// Subclasses supply their own parameterless constructors, which resolve a view and chain
        /// to the view-model constructor, so reaching this one is treated as an error.
        /// </summary>
        public BaseActivity()
        {
            throw new Exception("This should never be called!");
        }
        
        /// <summary>
        /// Each instance adds its own handler, so each live activity gets review requests until
        /// OnDestroy or Finish removes the handler.
        /// </summary>
        public BaseActivity(BaseViewModel viewModel)
        {
            _viewModel = viewModel;
            var reviewService = ClientBootstrapper.ResolveFromContainer<IReviewService>();
            reviewService.RequestReview += new EventHandler<ReviewEventArgs>(ReviewService_RequestReview);
        }

        /// <summary>
        /// Maps the tapped button index to a result in the order of the button array: 0 is Yes, 1
        /// is No, 2 is Later, and any other index stays No. The result is reported to the sending
        /// service, and only Yes opens e.Url with a view intent.
        /// </summary>
        private void ReviewService_RequestReview(object sender, ReviewEventArgs e)
        {
            var service = (IReviewService)sender;
            ConfirmationDialog.Show(e.Title, e.Description, this, new[] { e.YesButton, e.NoButton, e.LaterButton}, (i) =>
                {
                    ReviewResult result = ReviewResult.No;
                    switch (i)
                    {
                        case 0: result = ReviewResult.Yes;
                            break;
                        case 1: result = ReviewResult.No;
                            break;
                        case 2: result = ReviewResult.Later;
                            break;
                    }
                    service.RespondedToReview(result);
                    if (result == ReviewResult.Yes)
                    {
                        //launch the review
                        var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(e.Url));
                        StartActivity(intent);
                    }
                });
        }

        /// <summary>
        /// The order matters: the base layout must be inflated and set as content before any
        /// FindViewById call, and SetupView and the title helpers all read from _baseView.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Title = _viewModel.Title;

            if (_baseView == null || _baseView == null)
            {
                // Inflated with no parent and not attached, so SetContentView below places it as
                // the root view.
                _baseView = (LinearLayout)LayoutInflater.Inflate(Resource.Layout.Base, null,false);
                var titleBar = (LinearLayout)_baseView.FindViewById(Resource.Id.ActionBar);
                
                var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService>();

                var filePath = brandingService.GetBrandedFilePath("PATH_TITLEBAR");
                // The title bar background comes from a branded asset path, opened from Assets and
                // decoded into a drawable.
                titleBar.SetBackgroundDrawable(Drawable.CreateFromStream(Assets.Open(filePath), filePath));
            }

            SetContentView(_baseView);
            
            _anchorView = (ListView)_baseView.FindViewById(Resource.Id.Anchor);
            _anchorView.DividerHeight = 0;

			_listView = (ListView)_baseView.FindViewById (Resource.Id.List);
            _listView.DividerHeight = 0;

            SetupView();

			if (!string.IsNullOrEmpty(Title)) {
				SetTitle(Title);
			}

            // Chooses the action bar icon by the concrete subclass type, so each screen can have
            // its own icon.
            SetTitleIcon(GetType());
            BaseActivity.OAMCurrentActivity = this;
            IntentFilter intentFilter = new IntentFilter();
            intentFilter.AddAction("com.package.ACTION_LOGOUT");
            // Non-home activities get a receiver that finishes them on logout. A home view that is
            // a BaseFormActivity gets one that invalidates it, so it redraws in place instead of
            // closing.
            if (GetType() != MainLauncherActivity.GetHomeViewType())
            {
                _logoutReceiver = new Receiver(this);
            }
            else if (this is BaseFormActivity)
            {
                _logoutReceiver = new RefreshReceiver(this as BaseFormActivity);
            }
            RegisterReceiver(_logoutReceiver, intentFilter);
            OverridePendingTransition(Resource.Animation.right_slide_in, Resource.Animation.right_slide_out);
        }
        
        protected override void OnStart()
        {
            base.OnStart();
            BaseActivity.OAMCurrentActivity = this;
            // Logs a page view under the current title each time the activity becomes visible.
            _viewModel.RegisterPageView(this.Title);
        }

        protected override void OnResume()
        {
            base.OnResume();
            OverridePendingTransition(Resource.Animation.right_slide_in, Resource.Animation.right_slide_out);
            BaseActivity.OAMCurrentActivity = this;
            // Re-reads sign-out visibility and label, because login state can change while another
            // activity is on top.
            RefreshView();
        }

        protected override void OnStop()
        {
            base.OnStop();
            Com.Google.Analytics.Tracking.Android.EasyTracker.Instance.ActivityStop(this);
        }

        protected override void OnDestroy()
        {
            // Removes the delegate that points at this instance, so the review service stops
            // calling into a destroyed activity.
            ClientBootstrapper.ResolveFromContainer<IReviewService>().RequestReview -= ReviewService_RequestReview;
            base.OnDestroy();
        }

        public override void Finish()
        {
            try
            {
                // UnregisterReceiver throws when the receiver is not registered, for example on a
                // second Finish; the empty catch lets Finish carry on.
                UnregisterReceiver(_logoutReceiver);
            }
            catch
            {
            }
            ClientBootstrapper.ResolveFromContainer<IReviewService>().RequestReview -= ReviewService_RequestReview;
            base.Finish();
        }

        /// <summary>
        /// Set in OnCreate, OnStart and OnResume and not cleared here, so after a screen closes it
        /// can still point to that screen.
        /// </summary>
        public static Activity OAMCurrentActivity { get; private set; }

        public override ScreenOrientation RequestedOrientation
        {
            get
            {
                return ScreenOrientation.Portrait;
            }
        }
        
        /// <summary>
        /// Shows a text title in the ConduitITC font and hides the logo image, the reverse of
        /// SetTitleToLogo.
        /// </summary>
        public void SetTitle(string text)
        {
            Title = text;
            TextView textViewNavigationTitle = (TextView)_baseView.FindViewById (Resource.Id.Title);
            textViewNavigationTitle.SetTypeface (Typeface.CreateFromAsset (Assets, "ConduitITC.ttf"), TypefaceStyle.Normal);
            textViewNavigationTitle.SetText(text, TextView.BufferType.Normal);
            var titleIconImageView = (ImageView)_baseView.FindViewById(Resource.Id.ActionBarIcon);
            if (titleIconImageView.Visibility == ViewStates.Visible)
            {
                titleIconImageView.Visibility = ViewStates.Visible;
            }
            ImageView logoImage = (ImageView)_baseView.FindViewById (Resource.Id.TitleLogo);
            logoImage.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Looks up an asset name for the activity type. A null or whitespace name hides the icon
        /// view; otherwise the asset is decoded and shown.
        /// </summary>
        private void SetTitleIcon(Type type)
        {
            var imageName = AndroidActionBarIconService.Instance.GetIcon(type); 
            var titleIconImageView = (ImageView)_baseView.FindViewById(Resource.Id.ActionBarIcon);
            if (!string.IsNullOrWhiteSpace(imageName))
            {
                var image = BitmapFactory.DecodeStream(_baseView.Context.Assets.Open(imageName));
                titleIconImageView.SetImageBitmap(image);
            }
            titleIconImageView.Visibility = string.IsNullOrWhiteSpace(imageName) ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Replaces the text title and icon with the branded navbar image scaled to 268 by 50
        /// pixels and fit-centered.
        /// </summary>
        public void SetTitleToLogo()
        {
            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService>();

            var filePath = brandingService.GetBrandedFilePath("PATH_NAVBAR");
            var image = Drawable.CreateFromStream(Assets.Open(filePath), filePath);

            var bitmap = ((BitmapDrawable)image).Bitmap;
            var scaled = new BitmapDrawable(Resources, Bitmap.CreateScaledBitmap(bitmap, 268, 50, true));
            bitmap.Recycle();
            
            ImageView logoImage = (ImageView)_baseView.FindViewById (Resource.Id.TitleLogo);
            logoImage.SetImageDrawable(scaled);
            logoImage.SetScaleType(ImageView.ScaleType.FitCenter);
            logoImage.Visibility = ViewStates.Visible;

            TextView textViewNavigationTitle = (TextView)_baseView.FindViewById (Resource.Id.Title);
            textViewNavigationTitle.Visibility = ViewStates.Gone;

            var titleIconImageView = (ImageView)_baseView.FindViewById(Resource.Id.ActionBarIcon);
            titleIconImageView.Visibility = ViewStates.Gone;

        }

        /// <summary>
        /// Sets the list divider height to 1 pixel or 0.
        /// </summary>
        public void UseDividedList(bool useDividers)
        {
            _listView.DividerHeight = useDividers ? 1 : 0;
        }

        /// <summary>
        /// Shows a connection error dialog when the view model reports no network. Callers should
        /// stop on false.
        /// </summary>
        public bool CanMakeNetworkCall()
        {
            var success = _viewModel.CurrentlyConnectedToNetwork();
            if (!success)
            {
                ConfirmationDialog.Show("Connection Error", "You need to be connected to the network for this function...", this);
            }
            return success;
        }

        /// <summary>
        /// Below API 17 the airplane-mode flag is read from Settings.System, from 17 on from
        /// Settings.Global. A missing value defaults to 0 and counts as off.
        /// </summary>
        protected bool IsAirplaneModeOff()
        {
            if ((int)global::Android.OS.Build.VERSION.SdkInt < 17)
            {
                return Settings.System.GetInt(ContentResolver, Settings.System.AirplaneModeOn, 0) == 0;
            }
            else
            {
                return Settings.Global.GetInt(ContentResolver, Settings.Global.AirplaneModeOn, 0) == 0;
            }
        }

        /// <summary>
        /// Builds the sign-out button background from two branded images, each scaled to 125 by 50
        /// pixels.
        /// </summary>
        private void SetupView()
        {
            var brandingService = ClientBootstrapper.ResolveFromContainer<IBrandingService>();

            var signOutFilePath = brandingService.GetBrandedFilePath("PATH_SIGNOUTBUTTON");
            var signOutImage = Drawable.CreateFromStream(Assets.Open(signOutFilePath), signOutFilePath);

            var signOutImageBitmap = ((BitmapDrawable)signOutImage).Bitmap;
            var scaledSignOut = new BitmapDrawable(Resources, Bitmap.CreateScaledBitmap(signOutImageBitmap, 125, 50, true));

            var highlightFilePath = brandingService.GetBrandedFilePath("PATH_BUTTONPRESSED");
            var highlightImage = Drawable.CreateFromStream(Assets.Open(highlightFilePath), highlightFilePath);

            var highlightImageBitmap = ((BitmapDrawable)highlightImage).Bitmap;
            var scaledHighlight = new BitmapDrawable(Resources, Bitmap.CreateScaledBitmap(highlightImageBitmap, 125, 50, true));

            signOutImageBitmap.Recycle();
            highlightImageBitmap.Recycle();

            var stateListDrawable = new StateListDrawable();
            stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StatePressed }, scaledHighlight);
            stateListDrawable.AddState(new[] { global::Android.Resource.Attribute.StateSelected }, scaledHighlight);
            // The empty state set matches every state, and StateListDrawable uses the first match,
            // so this default must be added after the pressed and selected states.
            stateListDrawable.AddState(new int[] {  }, scaledSignOut);

            var signOutButton = (Button)_baseView.FindViewById(Resource.Id.SignOutButton);
            // Invisible rather than Gone keeps the button's space in the title bar.
            signOutButton.Visibility = _viewModel.ShouldShowSignOutButton() ? ViewStates.Visible : ViewStates.Invisible;
            signOutButton.SetBackgroundDrawable(stateListDrawable);
            signOutButton.SetTypeface(Typeface.CreateFromAsset(Assets, "ConduitITC.ttf"), TypefaceStyle.Normal);
            signOutButton.SetText(_viewModel.SignOutLabel, TextView.BufferType.Normal);
            // Top padding is 8 on JellyBean and earlier and 12 on later versions.
            if (global::Android.OS.Build.VERSION.SdkInt <= global::Android.OS.BuildVersionCodes.JellyBean)
            {
                signOutButton.SetPadding(0, 8, 0, 0);

            }
            else
            {
                signOutButton.SetPadding(0, 12, 0, 0);
            }
            // Hides the button, tells the view model, then broadcasts the logout action to the
            // receivers registered in OnCreate by every live BaseActivity, this one included.
            signOutButton.Click += (s, e) =>
                {
                    signOutButton.Visibility = ViewStates.Invisible;
                    _viewModel.SignOutButtonClicked();
                    Intent broadcast = new Intent();
                    broadcast.SetAction("com.package.ACTION_LOGOUT");
                    this.SendBroadcast(broadcast);
                };
        }

        private void RefreshView()
        {
            var signOutButton = (Button)_baseView.FindViewById(Resource.Id.SignOutButton);
            signOutButton.Visibility = _viewModel.ShouldShowSignOutButton() ? ViewStates.Visible : ViewStates.Invisible;
            signOutButton.SetText(_viewModel.SignOutLabel, TextView.BufferType.Normal);
        }

        /// <summary>
        /// Finishes its activity on any broadcast it gets; it is only registered for the logout
        /// action.
        /// </summary>
        private class Receiver : BroadcastReceiver
        {
            private Activity _activity;
			public Receiver(Activity activity)
			{
                _activity = activity;
			}
			public override void OnReceive(Context context, Intent intent)
			{
                _activity.Finish();
			}
		}

        /// <summary>
        /// Used for a home view that is a form activity: logout makes it rebuild its fields through
        /// Invalidate instead of closing.
        /// </summary>
        private class RefreshReceiver : BroadcastReceiver
        {
            private BaseFormActivity _activity;
            public RefreshReceiver(BaseFormActivity activity)
            {
                _activity = activity;
            }
            public override void OnReceive(Context context, Intent intent)
            {
                _activity.Invalidate();
            }
        }
    }
}
