/*
 * Displays an external web page inside the app. The URL comes from the Url parameter of the
 * external-web-link navigation entry. The base form's list is hidden and replaced by an inflated
 * web view layout with back and forward buttons. After each page loads, a custom web view client
 * closes the loading dialog and updates those buttons. Links ending in .pdf are opened through the
 * Google Docs embedded viewer, and the web view is destroyed when the activity finishes.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using NorteTra.MobileOAM.Client.Views;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Client.Android.Services;
using NorteTra.MobileOAM.Client.Navigation;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "External Site", MainLauncher = false, Theme = "@android:style/Theme.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait)]
    internal class ExternalSiteActivity : BaseFormActivity
    {
        private ExternalSiteViewModel _viewModel;
        private WebView _webView;


        public ExternalSiteActivity()
            : this(ClientBootstrapper.ResolveFromContainer<ExternalSiteView>())
        {

        }

        /// <summary>
        /// No form fields are passed, because the screen's content is the web view added in
        /// OnCreate rather than a field list.
        /// </summary>
        public ExternalSiteActivity(ExternalSiteView view)
            : base(view.ViewModel, new BaseFormField[] { })
        {
            _viewModel = view.ViewModel;
            view.Register(this);
        }      

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // _listView and _baseView come from the base activity and are used only after
            // base.OnCreate has run. The base list is hidden and the web layout is added to
            // _baseView in its place.
            _listView.Visibility = ViewStates.Gone;

            var view = (RelativeLayout)LayoutInflater.Inflate(Resource.Layout.WebView, null);
            _webView = view.FindViewById<WebView>(Resource.Id.WebViewId);
            _webView.Settings.BuiltInZoomControls = true;
            // The on-screen zoom control setting exists only from API level 11. On older devices
            // only built-in pinch zoom is switched on.
            if ((int)Build.VERSION.SdkInt >= 11)
            {
                _webView.Settings.DisplayZoomControls = false;
            }

            var backButton = view.FindViewById<Button>(Resource.Id.BackButton);
            // Back and forward move only through this web view's own history.
            // ExternalSiteWebViewClient sets whether each button is enabled after every finished
            // page.
            backButton.Click += (object sender, EventArgs e) => { _webView.GoBack(); };

            var fwdButton = view.FindViewById<Button>(Resource.Id.ForwardButton);
            fwdButton.Click += (object sender, EventArgs e) => { _webView.GoForward(); };

            _baseView.AddView(view);

            var cleanUrl = GetUrl();
            // Title and icon are taken from the URL before any PDF rewrite, so they follow the
            // linked document rather than the viewer address.
            SetTitleAndIcon(cleanUrl);

            // The check is case-sensitive, so a link ending in .PDF is loaded directly. A matching
            // link is appended unencoded after the viewer's url= parameter.
            if (cleanUrl.EndsWith(".pdf"))
                cleanUrl = "http://docs.google.com/viewer?embedded=true&url=" + cleanUrl;

            // The client receives both buttons so it can update them after each load. JavaScript
            // and a default WebChromeClient are set before LoadUrl starts the first page.
            var webViewClient = new ExternalSiteWebViewClient(this, backButton, fwdButton);
            _webView.SetWebViewClient(webViewClient);
            _webView.Settings.JavaScriptEnabled = true;
            _webView.SetWebChromeClient(new WebChromeClient());
            _webView.LoadUrl(cleanUrl);
        }

        public override void Finish()
        {
            // Releases the web view before the activity finishes; _webView is assigned in
            // OnCreate.
            _webView.Destroy();
            base.Finish();
        }

        protected virtual void SetTitleAndIcon(String url)
        {
            // The view model maps the URL to a title. That same title string is the key the icon
            // service uses to pick an icon asset.
            var title = _viewModel.GetTitleFromUrl(url);
            SetTitle(title);
            SetIcon(title);
        }

        protected virtual void SetIcon(String webItem)
        {
            var iconAssetPath = AndroidActionBarIconService.Instance.GetWebIcon(webItem);

            var iconView = (ImageView)_baseView.FindViewById(Resource.Id.ActionBarIcon);
            // With no asset path the icon view is hidden. Otherwise the asset is opened from the
            // app's assets, decoded to a bitmap and shown.
            if (!String.IsNullOrWhiteSpace(iconAssetPath))
            {
                var iconBitmap = BitmapFactory.DecodeStream(_baseView.Context.Assets.Open(iconAssetPath));
                iconView.SetImageBitmap(iconBitmap);
            }
            iconView.Visibility = String.IsNullOrWhiteSpace(iconAssetPath) ? ViewStates.Gone : ViewStates.Visible;
        }

        protected virtual String GetUrl()
        {
            // Returns the Url navigation parameter cast to string, or an empty string when the key
            // is absent.
            if (Link.ExternalWebLink.Parameters.ContainsKey("Url"))
            {
                return (string)Link.ExternalWebLink.Parameters["Url"];
            }

            return String.Empty;
        }
    }

    /// <summary>
    /// Web view client that closes the shared loading dialog after every finished page load. It
    /// also keeps the back and forward buttons enabled only while the web view can move in that
    /// direction.
    /// </summary>
    internal class ExternalSiteWebViewClient : WebViewClient
    {
        private readonly Context _context;
        private readonly Button _backButton;
        private readonly Button _forwardButton;

        public ExternalSiteWebViewClient(Context context, Button backButton, Button forwardButton)
        {
            _context = context;
            _backButton = backButton;
            _forwardButton = forwardButton;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            base.OnPageFinished(view, url);
            LoadingDialog.DismissDialog();

            _backButton.Enabled = view.CanGoBack();
            _forwardButton.Enabled = view.CanGoForward();
        }
    }   
}
