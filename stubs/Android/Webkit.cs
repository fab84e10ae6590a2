// Stand-in for Android.Webkit: a WebView that renders nothing but keeps what it was asked to
// load (Loads, including javascript: calls) and a back/forward history, and tells its
// WebViewClient when a page has finished (on the next pump of the UI queue). A host follows a
// link in the page with FollowLink, which asks the client first, as a tap in the page would.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Webkit
{
    public class WebView : View
    {
        private readonly List<string> _history = new List<string>();
        private readonly List<string> _loads = new List<string>();
        private int _index = -1;
        private WebViewClient _client;

        public WebView(Context context) : base(context)
        {
            Settings = new WebSettings();
        }

        public WebSettings Settings { get; private set; }
        public bool IsDestroyed { get; private set; }

        /// <summary>
        /// Every LoadUrl argument, in order.
        /// </summary>
        public IReadOnlyList<string> Loads { get { return _loads; } }

        /// <summary>
        /// The page shown now, or null.
        /// </summary>
        public string Url { get { return _index >= 0 ? _history[_index] : null; } }

        public void SetWebViewClient(WebViewClient client)
        {
            _client = client;
        }

        public void SetWebChromeClient(WebChromeClient client)
        {
        }

        /// <summary>
        /// A javascript: URL runs in the current page; any other URL becomes the current page.
        /// </summary>
        public void LoadUrl(string url)
        {
            _loads.Add(url);
            if (url == null || !url.StartsWith("javascript:", StringComparison.Ordinal))
            {
                _history.RemoveRange(_index + 1, _history.Count - _index - 1);
                _history.Add(url);
                _index++;
                PageLoaded();
            }
        }

        /// <summary>
        /// A link followed inside the page: the client may take it over; otherwise it is loaded.
        /// </summary>
        public void FollowLink(string url)
        {
            if (_client == null || !_client.ShouldOverrideUrlLoading(this, url))
            {
                LoadUrl(url);
            }
        }

        public bool CanGoBack()
        {
            return _index > 0;
        }

        public bool CanGoForward()
        {
            return _index < _history.Count - 1;
        }

        public void GoBack()
        {
            if (CanGoBack())
            {
                _index--;
                PageLoaded();
            }
        }

        public void GoForward()
        {
            if (CanGoForward())
            {
                _index++;
                PageLoaded();
            }
        }

        public void Destroy()
        {
            IsDestroyed = true;
        }

        private void PageLoaded()
        {
            var url = Url;
            Host.Post(() =>
            {
                if (!IsDestroyed && _client != null && Url == url)
                {
                    _client.OnPageFinished(this, url);
                }
            });
        }
    }

    public sealed class WebSettings : Java.Lang.Object
    {
        internal WebSettings() { }

        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; } = true;
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url) { }

        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }
    }

    public class WebChromeClient : Java.Lang.Object { }
}
