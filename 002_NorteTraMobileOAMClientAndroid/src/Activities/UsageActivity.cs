/*
 * Draws usage charts in a WebView, which loads an HTML asset and is driven by JavaScript strings
 * taken from UsageViewModel. The nested WebViewClient starts the chart once the page loads and
 * sends the view's size in dp. It also catches detail-scheme links from the chart and opens a
 * dialog for the tapped data point. For a prepaid monthly point, that dialog can fetch daily usage
 * and redraw the chart in daily mode. OnResume rebuilds the native controls for the current mode
 * (monthly or daily), swapping each stored handler so every control keeps one subscription, and
 * then re-adds the layout.
 */
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using NorteTra.MobileOAM.Client.Android.Dialogs;
using NorteTra.MobileOAM.Client.ViewModels;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Entity;
using NorteTra.MobileOAM.Entity.Utility;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
    [Activity(Label = "Usage", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize, HardwareAccelerated = false)]
    class UsageActivity : BaseActivity
    {
        private const string USAGEHTML_FILEFORMAT = @"file:///android_asset/{0}";
        /// <summary>
        /// Passing a javascript: URL to LoadUrl runs the script in the loaded page instead of
        /// navigating.
        /// </summary>
        private const string JAVASCRIPT_PREFIX = @"javascript:";

        private readonly UsageViewModel _viewModel;
        private WebView _webView;
        /// <summary>
        /// These two flags are set when one toggle unchecks the other. The toggle that was
        /// unchecked by code then skips sending its own chart script.
        /// </summary>
        private bool _toggledByTemp;
        private bool _toggledByPrior;
        private RelativeLayout _layout;
        /// <summary>
        /// The handlers are kept in fields so OnResume can detach the previous lambda before
        /// attaching a new one. Without that, every resume would add another subscription to the
        /// same control.
        /// </summary>
        private EventHandler<CompoundButton.CheckedChangeEventArgs> _monthlyViewHandler;
        private EventHandler<CompoundButton.CheckedChangeEventArgs> _priorHandler;
        private EventHandler<CompoundButton.CheckedChangeEventArgs> _tempHandler;
        private EventHandler<RadioGroup.CheckedChangeEventArgs> _monthsHandler;

        public UsageActivity()
            : this(ClientBootstrapper.ResolveFromContainer<UsageViewModel>())
        {
        }

        private UsageActivity(UsageViewModel viewModel)
            : base(viewModel)
        {
            _viewModel = viewModel;
            Title = _viewModel.Title;
            _toggledByPrior = false;
            _toggledByTemp = false;
        }

        private class UsageWebViewClient : WebViewClient
        {
            private string _csvData;
            private string _csvDataDaily;
            private float _density;
            private string _runScript;
            private string _runDailyScript;
            /// <summary>
            /// These fields are static so that the static UpdateWebView can format the size script
            /// without a client instance. The most recently built client sets their values.
            /// </summary>
            private static string _dimensionScript;
            private static string _trueString;
            private static string _falseString;
            private readonly OAMUsageDataPoint[] _dataPoints;
            private OAMUsageDataPoint[] _dailyDataPoints;
            private readonly string _detailScheme;
            private readonly string _detailTitleFormat;
            private readonly string _detailBodyFormat;
            private readonly string _detailDailyBodyFormat;
            private readonly string _unselectScript;
            private readonly Activity _parent;
            private UsageViewModel _viewModel;
            private WebView _view;
            /// <summary>
            /// Inclusive day count of the tapped monthly point, later passed to the daily chart
            /// script.
            /// </summary>
            private int _numberOfDays;

            static UsageWebViewClient()
            {
                // Starts as an empty string rather than null, because string.Format throws on a
                // null format string.
                _dimensionScript = string.Empty;
            }

            public UsageWebViewClient(float density, UsageViewModel viewModel, Activity parent)
            {
                _density = density;
                _csvData = viewModel.GetUsageCSV();
                _runScript = viewModel.UsageScriptRun;
                _runDailyScript = viewModel.UsageScriptRunDaily;
                _dimensionScript = viewModel.UsageScriptDimension;
                _trueString = viewModel.UsageScriptTrue;
                _falseString = viewModel.UsageScriptFalse;
                _dataPoints = viewModel.GetUsageForChart();
                _detailScheme = viewModel.UsageScriptDetailScheme;
                _detailTitleFormat = viewModel.UsageScriptDetailTitleFormat;
                _detailBodyFormat = viewModel.UsageScriptDetailBodyFormat;
                _detailDailyBodyFormat = viewModel.UsageScriptDetailDailyBodyFormat;
                _unselectScript = viewModel.UsageScriptUnselect;
                _parent = parent;
                _viewModel = viewModel;
            }

            /// <summary>
            /// Sends the size script with firstRun true before the chart run script with the
            /// monthly CSV. Only after that is the view made transparent and shown.
            /// </summary>
            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
                LoadingDialog.DismissDialog();
                UpdateWebView(view, this._density, true);
                view.LoadUrl(JAVASCRIPT_PREFIX + string.Format(_runScript, _csvData));
                view.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                view.Visibility = ViewStates.Visible;
            }

            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                bool urlWasOverridden = false;
                // A URL such as "<scheme>:///3" splits into the scheme and the data point index 3.
                // Any other URL returns false, so the WebView loads it normally. A non-numeric
                // index makes Int32.Parse throw.
                string[] detailUrlComponents = url.Split(new string[] { @":///" }, StringSplitOptions.None);
                if (detailUrlComponents.Length == 2 && detailUrlComponents[0] == _detailScheme)
                {
                    urlWasOverridden = true;
                    int datapointIndex = Int32.Parse(detailUrlComponents[1]);
                    // In daily mode the index refers to the fetched daily points; otherwise it
                    // refers to the monthly points.
                    OAMUsageDataPoint datapoint = _viewModel.IsDailyUsageSelected ? _dailyDataPoints[datapointIndex] : _dataPoints[datapointIndex];

                    // Subtracting a day from the start makes the count include both ends. For
                    // example, Jan 1 to Jan 31 gives 31 days, and any part of a day rounds up.
                    TimeSpan span = datapoint.EndDate - datapoint.StartDate.AddDays(-1);
                    _numberOfDays = (int)Math.Ceiling(span.TotalDays);

                    // The worker thread only posts back to the UI thread, so the dialogs are
                    // always built on the UI thread.
                    Thread thread = new Thread(() =>
                    {

                        _parent.RunOnUiThread(new Action(() =>
                        {
                            if (_viewModel.IsPrepaid())
                            {
                                if (_viewModel.IsDailyUsageSelected)
                                {
                                    // A daily bar shows its date as the title and its amount and
                                    // cost as the body. OK only clears the bar selection in the
                                    // chart.
                                    ConfirmationDialog.Show(String.Format("{0:MM/dd/yyy}", datapoint.StartDate),
                                                            String.Format(_detailDailyBodyFormat,
                                                                datapoint.Amount, datapoint.Cost),
                                                            view.Context,
                                                            (s, e) => { view.LoadUrl(JAVASCRIPT_PREFIX + _unselectScript); }, ConfirmationAlertButton.OK);
                                }
                                else
                                {
                                    // For a prepaid monthly bar, OK clears the selection and
                                    // stores the view for the later callback. It then shows a
                                    // cancelable loading dialog and requests daily data for that
                                    // month. Cancel only clears the selection.
                                    ConfirmationDialog.Show(String.Format(_detailTitleFormat, datapoint.StartDate, datapoint.EndDate),
                                                            String.Format(_detailBodyFormat,
                                                                datapoint.Amount, datapoint.Cost, datapoint.AverageTemperatureHigh, Environment.NewLine, datapoint.PriorYearAmount),
                                                            view.Context,
                                                            delegate(object s, EventArgs e)
                                                            {
                                                                view.LoadUrl(JAVASCRIPT_PREFIX + _unselectScript);
                                                                _view = view;

                                                                // The CancelableAction routes the result to
                                                                // GetDailyUsageFinished. Cancelling the loading
                                                                // dialog calls CancelResultingAction on the same
                                                                // instance.
                                                                CancelableAction<OAMUsageDataPoint[]> action = new CancelableAction<OAMUsageDataPoint[]>(GetDailyUsageFinished);
                                                                LoadingDialog.Show("Daily Usage", @"Retrieving daily usage information...", view.Context,
                                                                    new Action(action.CancelResultingAction));
                                                                _viewModel.GetDailyUsageForChart(datapoint.StartDate, datapoint.EndDate, action);
                                                            },
                                                            delegate(object s, EventArgs e) { view.LoadUrl(JAVASCRIPT_PREFIX + _unselectScript); }, ConfirmationAlertButton.OKCancel);
                                }
                            }
                            else
                            {
                                // Non-prepaid accounts only see the details of the tapped period,
                                // with no daily drill-down.
                                ConfirmationDialog.Show(String.Format(_detailTitleFormat, datapoint.StartDate, datapoint.EndDate),
                                                        String.Format(_detailBodyFormat,
                                                            datapoint.Amount, datapoint.Cost, datapoint.AverageTemperatureHigh, Environment.NewLine, datapoint.PriorYearAmount),
                                                        view.Context,
                                                        (s, e) => { view.LoadUrl(JAVASCRIPT_PREFIX + _unselectScript); }, ConfirmationAlertButton.OK);                                
                            }
                        }));
                    });
                    
                    thread.Start();
                }

                return urlWasOverridden;
            }

            /// <summary>
            /// Runs on the UI thread and handles three outcomes. Non-empty data switches the view
            /// to daily mode. An empty array shows a no-data message. Null shows an access error.
            /// It depends on _view having been set in the OK handler before the request was made.
            /// </summary>
            private void GetDailyUsageFinished(OAMUsageDataPoint[] dailyUsage)
            {
                _parent.RunOnUiThread(new Action(() =>
                {
                    LoadingDialog.DismissDialog();
                    if (dailyUsage != null && dailyUsage.Any())
                    {
                        _dailyDataPoints = dailyUsage;
                        _viewModel.IsDailyUsageSelected = true;
                        _viewModel.SaveDailyUsage(dailyUsage);
                        _csvDataDaily = _viewModel.GetDailyUsageCSV();

                        var usageActivity = ((UsageActivity)_parent);
                        // OnResume is called directly to rebuild the native controls for daily
                        // mode. This cast requires the parent to be a UsageActivity.
                        usageActivity.OnResume();

                        UpdateWebView(_view, _density, true);

                        // The size script is re-sent before the daily chart runs. The run script
                        // gets the daily CSV and the day count worked out when the bar was tapped.
                        _view.LoadUrl(JAVASCRIPT_PREFIX + string.Format(_runDailyScript, this._csvDataDaily, this._numberOfDays));
                    }
                    else if (dailyUsage != null && !dailyUsage.Any())
                    {
                        ConfirmationDialog.Show("Error", "You do not have daily usage data to view at this time.", _view.Context, ConfirmationAlertButton.OK);
                    }
                    else
                    {
                        ConfirmationDialog.Show("Error", "Daily usage could not be accessed at this time.", _view.Context, ConfirmationAlertButton.OK);
                    }
                }));
            }

            /// <summary>
            /// Width and height are sent in dp, so a 1080-pixel view at density 3 is reported as
            /// 360. The third argument selects the script's true or false string for the first run.
            /// </summary>
            public static void UpdateWebView(WebView view, float density, bool firstRun)
            {
                view.LoadUrl(JAVASCRIPT_PREFIX + string.Format(_dimensionScript, (view.Width / density), (view.Height / density), (firstRun ? _trueString : _falseString)));
            }
        }

        /// <summary>
        /// Sends the size again, with firstRun false, after each layout pass. Because the activity
        /// declares orientation and screen-size changes, a rotation resizes the WebView without
        /// recreating the activity.
        /// </summary>
        private class ViewLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            private WebView _webView;
            private float _density;

            public ViewLayoutListener(WebView webView, float density)
            {
                _webView = webView;
                _density = density;
            }

            public void OnGlobalLayout()
            {
                UsageWebViewClient.UpdateWebView(_webView, _density, false);
            }
        }

        /// <summary>
        /// The usage layout is inflated here but added to the base view only in OnResume.
        /// JavaScript is enabled before the asset page loads, so the scripts sent from
        /// OnPageFinished can run.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _listView.Visibility = ViewStates.Gone;

            _layout = (RelativeLayout)this.LayoutInflater.Inflate(Resource.Layout.Usage, null, false);                        
            _webView = _layout.FindViewById<WebView>(Resource.Id.WebViewId);
            _webView.SetWebViewClient(new UsageWebViewClient(this.Resources.DisplayMetrics.Density, _viewModel, this));
            _webView.ViewTreeObserver.AddOnGlobalLayoutListener(new ViewLayoutListener(_webView, this.Resources.DisplayMetrics.Density));
            _webView.Settings.JavaScriptEnabled = true;
            _webView.LoadUrl(String.Format(USAGEHTML_FILEFORMAT, _viewModel.UsageFileLocation));
        }

        /// <summary>
        /// The review service is told the feature is being left, after back handling, and only if
        /// the container returned one.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            var review = ClientBootstrapper.ResolveFromContainer<IReviewService>();
            if (review != null)
                review.LeavingReviewableFeature(_viewModel.Title);
        }

        /// <summary>
        /// If the usage view is already in the base view from an earlier pass, the layout is
        /// detached so the AddView below does not add it twice.
        /// </summary>
        protected override void  OnResume()
        {
            base.OnResume();
            if (_baseView.FindViewById(Resource.Id.Usage) != null)
            {
                _baseView.RemoveView(_layout);
            }

            // Daily mode hides every monthly control and shows the daily label next to an
            // unchecked toggle for returning to monthly.
            if (_viewModel.IsDailyUsageSelected)
            {
                _layout.FindViewById<ToggleButton>(Resource.Id.PriorYearToggle).Visibility = ViewStates.Gone;
                _layout.FindViewById<ToggleButton>(Resource.Id.TemperatureToggle).Visibility = ViewStates.Gone;
                _layout.FindViewById<RelativeLayout>(Resource.Id.UsageMonthLayout).Visibility = ViewStates.Gone;
                _layout.FindViewById<RadioButton>(Resource.Id.UsageMonth12).Visibility = ViewStates.Gone;
                _layout.FindViewById<RadioButton>(Resource.Id.UsageMonth6).Visibility = ViewStates.Gone;

                var toggleMonthlyView = _layout.FindViewById<ToggleButton>(Resource.Id.MonthlyViewToggle);
                var toggleDailyView = _layout.FindViewById<ToggleButton>(Resource.Id.DailyViewToggle);
                const string DAILY_USAGE = "Daily Usage";
                // The label falls back to "Daily Usage" when CurrentMonthYearKey is blank. Making
                // it unclickable leaves it acting only as a label.
                toggleDailyView.TextOn = !string.IsNullOrWhiteSpace(_viewModel.CurrentMonthYearKey) ? _viewModel.CurrentMonthYearKey : DAILY_USAGE;
                toggleDailyView.Text = !string.IsNullOrWhiteSpace(_viewModel.CurrentMonthYearKey) ? _viewModel.CurrentMonthYearKey : DAILY_USAGE;
                toggleDailyView.Clickable = false;
                toggleDailyView.Visibility = ViewStates.Visible;
                toggleMonthlyView.Visibility = ViewStates.Visible;
                // The toggle is reset before its handler is swapped. Both the old and new handler
                // act only when the toggle is checked, so this reset triggers nothing.
                toggleMonthlyView.Checked = false;
                toggleMonthlyView.CheckedChange -= _monthlyViewHandler;
                // Checking the monthly toggle leaves daily mode, runs the default chart script,
                // and rebuilds the controls through OnResume.
                _monthlyViewHandler = (s, e) =>
                    {
                        if (toggleMonthlyView.Checked)
                        {
                            _viewModel.IsDailyUsageSelected = false;
                            _webView.LoadUrl(JAVASCRIPT_PREFIX + _viewModel.UsageScriptDefault);
                            OnResume();
                        }
                    };
                toggleMonthlyView.CheckedChange += _monthlyViewHandler;
            }
            else
            {
                _layout.FindViewById<ToggleButton>(Resource.Id.MonthlyViewToggle).Visibility = ViewStates.Gone;
                _layout.FindViewById<ToggleButton>(Resource.Id.DailyViewToggle).Visibility = ViewStates.Gone;
                // Back from daily mode, the month controls it hid are shown again before the checks below.
                _layout.FindViewById<RelativeLayout>(Resource.Id.UsageMonthLayout).Visibility = ViewStates.Visible;
                _layout.FindViewById<RadioButton>(Resource.Id.UsageMonth12).Visibility = ViewStates.Visible;
                _layout.FindViewById<RadioButton>(Resource.Id.UsageMonth6).Visibility = ViewStates.Visible;

                var togglePrior = _layout.FindViewById<ToggleButton>(Resource.Id.PriorYearToggle);
                var toggleTemp = _layout.FindViewById<ToggleButton>(Resource.Id.TemperatureToggle);
                // Unchecking happens before the handler swap, so the old handler may still see
                // this change.
                if (_viewModel.ShouldShowPriorToggle())
                {
                    togglePrior.Checked = false;
                    togglePrior.Visibility = ViewStates.Visible;
                    togglePrior.CheckedChange -= _priorHandler;
                    // Checking prior year while temperature is on sets _toggledByPrior and
                    // unchecks temperature. The temperature handler then clears the flag and sends
                    // nothing, while this handler still sends the prior-year script. The
                    // prior-year script is skipped only when the change came from the temperature
                    // handler.
                    _priorHandler =
                        (s, e) =>
                            {
                                if (e.IsChecked && toggleTemp.Checked)
                                {
                                    _toggledByPrior = true;
                                    toggleTemp.Checked = false;
                                }

                                if (_toggledByTemp)
                                {
                                    _toggledByTemp = false;
                                }
                                else
                                {
                                    _webView.LoadUrl(JAVASCRIPT_PREFIX + string.Format(_viewModel.UsageScriptPriorYearToggle, e.IsChecked ? _viewModel.UsageScriptTrue : _viewModel.UsageScriptFalse));
                                }
                            };
                    togglePrior.CheckedChange += _priorHandler;
                }
                else
                {
                    togglePrior.Visibility = ViewStates.Gone;
                }

                toggleTemp.Checked = false;

                toggleTemp.CheckedChange -= _tempHandler;
                // This mirrors the prior-year handler: turning temperature on unchecks prior year,
                // and the flags stop the side that was unchecked by code from sending a second
                // script.
                _tempHandler =
                    (s, e) =>
                        {
                            if (e.IsChecked && togglePrior.Checked)
                            {
                                _toggledByTemp = true;
                                togglePrior.Checked = false;
                            }

                            if (_toggledByPrior)
                            {
                                _toggledByPrior = false;
                            }
                            else
                            {
                                _webView.LoadUrl(JAVASCRIPT_PREFIX + string.Format(_viewModel.UsageScriptTemperatureToggle, e.IsChecked ? _viewModel.UsageScriptTrue : _viewModel.UsageScriptFalse));
                            }

                        };
                toggleTemp.CheckedChange += _tempHandler;
                toggleTemp.Visibility = ViewStates.Gone;

                // Monthly controls were made visible above. The view model's rules then hide the
                // group or single radios as needed.
                if (!_viewModel.ShouldShowMonthRadioGroup())
                {
                    _layout.FindViewById<RelativeLayout>(Resource.Id.UsageMonthLayout).Visibility = ViewStates.Gone;
                }

                if (!_viewModel.ShouldShow12MonthRadio())
                {
                    _layout.FindViewById<RadioButton>(Resource.Id.UsageMonth12).Visibility = ViewStates.Gone;
                }

                if (!_viewModel.ShouldShow6MonthRadio())
                {
                    _layout.FindViewById<RadioButton>(Resource.Id.UsageMonth6).Visibility = ViewStates.Gone;
                }

                var radioGroup = _layout.FindViewById<RadioGroup>(Resource.Id.UsageMonthRadio);

                radioGroup.CheckedChange -= _monthsHandler;
                // Each selected radio maps to its months script, wrapped in the pivot script. Any
                // ID that is not listed falls to the 12-month script through the default case.
                _monthsHandler =
                    (s, e) =>
                        {
                            string monthsScript = string.Empty;
                            switch (e.CheckedId)
                            {
                                case Resource.Id.UsageMonth12:
                                default:
                                    monthsScript = _viewModel.UsageScript12;
                                    break;
                                case Resource.Id.UsageMonth6:
                                    monthsScript = _viewModel.UsageScript6;
                                    break;
                                case Resource.Id.UsageMonth3:
                                    monthsScript = _viewModel.UsageScript3;
                                    break;
                            }
                            _webView.LoadUrl(JAVASCRIPT_PREFIX + string.Format(_viewModel.UsageScriptPivotMonths, monthsScript));
                        };
                radioGroup.CheckedChange += _monthsHandler;
            }

            // Adding the layout here means a resume with no usage data still shows the controls
            // behind the no-data message.
            _baseView.AddView(_layout);
            if (_viewModel.HasUsageData() == false)
            {
                ConfirmationDialog.Show(@"No Usage Data",
                    @"We couldn't find any usage data for this account...",
                    this, ConfirmationAlertButton.OK);
            }
            else if (_viewModel.IsPrepaid() && _viewModel.ShouldShowDailyUsageReminder())
            {
                // The reminder appears only for prepaid accounts that still need it. Only the
                // confirming button stops it from appearing again.
                ConfirmationDialog.Show(@"View Daily Usage",
                    @"Click on a month's bar to view daily usage. Press OK to hide this message in the future.",
                    this, new EventHandler((c, e) =>
                    {
                        _viewModel.HideDailyUsageReminder();
                    }), ConfirmationAlertButton.ViewDailyCancel);
            }
        }
    }
}
