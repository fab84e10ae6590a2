/*
 * Supplies a usage chart page with its data and with the script-call templates it fills in,
 * reading the current account's usage history through the context service.
 * GetCurrentYearDataPoints builds the monthly points once per instance and caches them, and the
 * CSV, chart and visibility methods all read that cache. Daily usage takes its own path.
 * GetDailyUsageForChart either hands daily data already held by the context service to the
 * caller's action or asks the data access layer to fetch it. SaveDailyUsage stores a result under
 * a month-year key and keeps it for GetDailyUsageCSV, and MonthYear builds that shared key from
 * the midpoint of a date range.
 */
using System;
using NorteTra.MobileOAM.Client.Services;
using NorteTra.MobileOAM.Data.DAL;
using NorteTra.MobileOAM.Entity.Utility;
using NorteTra.MobileOAM.Entity;
using System.Linq;
using NorteTra.MobileOAM.Data.Branding;
using System.Collections.Generic;
using System.Text;

namespace NorteTra.MobileOAM.Client.ViewModels
{
    public class UsageViewModel : BaseViewModel
    {
        #region Constants

        internal const string USAGE_TITLE = "Usage";
        /// <summary>
        /// Callers fill these templates with string.Format; {0} in Run and RunDaily sits inside
        /// single quotes, so the inserted text reaches the script call as a quoted string.
        /// </summary>
        internal const string USAGESCRIPT_RUN = "Run('{0}')";
		internal const string USAGESCRIPT_RUNDAILY = "RunDaily('{0}', {1})";
        internal const string USAGESCRIPT_DIMENSION = "SetDimensions({0}, {1}, {2})";
        internal const string USAGESCRIPT_PRIORYEARTOGGLE = "UpdatePriorYearToggle({0})";
        internal const string USAGESCRIPT_TEMPERATURETOGGLE = "UpdateTemperatureToggle({0})";
        internal const string USAGESCRIPT_DEFAULT = "GoToDefault()";
        internal const string USAGESCRIPT_PIVOTMONTHS = "PivotMonths({0})";
        internal const string USAGESCRIPT_TRUE = "true";
        internal const string USAGESCRIPT_FALSE = "false";
        internal const string USAGESCRIPT_12 = "12";
        internal const string USAGESCRIPT_6 = "6";
        internal const string USAGESCRIPT_3 = "3";
        internal const string USAGESCRIPT_DETAILSCHEME = "showdetailatindex";
        internal const string USAGESCRIPT_DETAILTITLEFORMAT = "{0:MM/dd/yyy} to {1:MM/dd/yyy}";
        internal const string USAGESCRIPT_DETAILDAILYBODYFORMAT = "{0} kWh | {1:C}";
		/// <summary>
		/// Placeholder {2} is never referenced, so callers pass at least five arguments and the
		/// third is ignored; {3} sits between the cost and the prior-year text.
		/// </summary>
		internal const string USAGESCRIPT_DETAILBODYFORMAT = "{0} kWh | {1:C}{3}Last year: {4} kWh";
        internal const string USAGESCRIPT_UNSELECT = "Unselect()";

        #endregion

        #region Fields

        private IDataAccess _dataAccess;
        /// <summary>
        /// Filled lazily by GetCurrentYearDataPoints and never cleared, so changes to the account's
        /// history after the first read do not reach this instance.
        /// </summary>
        private IEnumerable<OAMUsageDataPoint> _currentYearDataPoints = null;
        /// <summary>
        /// Set only by SaveDailyUsage; GetDailyUsageCSV enumerates it, so a save has to happen
        /// before the CSV is requested.
        /// </summary>
        private OAMUsageDataPoint[] _currentDailyUsage = null;

        #endregion

        #region Static Constants

        internal const string USAGEFILELOCATION = "Usage/Usage.html";

        /// <summary>
        /// Public readonly copies of the internal constants, assigned in the constructor, make the
        /// same values readable from outside this assembly.
        /// </summary>
        public readonly string UsageFileLocation;
        public readonly string UsageScriptRun;
		public readonly string UsageScriptRunDaily;
        public readonly string UsageScriptDimension;
        public readonly string UsageScriptPriorYearToggle;
        public readonly string UsageScriptTemperatureToggle;
        public readonly string UsageScriptDefault;
        public readonly string UsageScriptPivotMonths;
        public readonly string UsageScriptTrue;
        public readonly string UsageScriptFalse;
        public readonly string UsageScript12;
        public readonly string UsageScript6;
        public readonly string UsageScript3;
        public readonly string UsageScriptDetailScheme;
        public readonly string UsageScriptDetailTitleFormat;
		public readonly string UsageScriptDetailBodyFormat;
		public readonly string UsageScriptDetailDailyBodyFormat;
        public readonly string UsageScriptUnselect;

        #endregion

        public UsageViewModel(IContextService contextService, INetworkService networkService, IDataAccess dataAccess, IAnalyticService analyticService, IBrandingService brandingService) 
			: base(contextService, networkService, analyticService, brandingService)
        {
            _dataAccess = dataAccess;

            UsageFileLocation = USAGEFILELOCATION;
            UsageScriptRun = USAGESCRIPT_RUN;
			UsageScriptRunDaily = USAGESCRIPT_RUNDAILY;
            UsageScriptDimension = USAGESCRIPT_DIMENSION;
            UsageScriptPriorYearToggle = USAGESCRIPT_PRIORYEARTOGGLE;
            UsageScriptTemperatureToggle = USAGESCRIPT_TEMPERATURETOGGLE;
            UsageScriptDefault = USAGESCRIPT_DEFAULT;
            UsageScriptPivotMonths = USAGESCRIPT_PIVOTMONTHS;
            UsageScriptTrue = USAGESCRIPT_TRUE;
            UsageScriptFalse = USAGESCRIPT_FALSE;
            UsageScript12 = USAGESCRIPT_12;
            UsageScript6 = USAGESCRIPT_6;
            UsageScript3 = USAGESCRIPT_3;
            UsageScriptDetailScheme = USAGESCRIPT_DETAILSCHEME;
            UsageScriptDetailTitleFormat = USAGESCRIPT_DETAILTITLEFORMAT;
			UsageScriptDetailBodyFormat = USAGESCRIPT_DETAILBODYFORMAT;
			UsageScriptDetailDailyBodyFormat = USAGESCRIPT_DETAILDAILYBODYFORMAT;
            UsageScriptUnselect = USAGESCRIPT_UNSELECT;
        }

        #region Properties

        public override string Title
        {
            get { return USAGE_TITLE; }
        }

        public bool IsDailyUsageSelected { get; set; }

        public string CurrentMonthYearKey { get; private set; }

        #endregion

        #region Methods

        #region Data methods

        public IEnumerable<OAMUsageDataPoint> GetCurrentYearDataPoints()
        {
            if (_currentYearDataPoints == null)
            {
                // Checked only on the first call; once the cache is filled, it is returned even if
                // the account is later missing.
                if (_contextService.CurrentAccount == null)
                    throw new Exception("Cannot get usage data without a current account.");

                var tmpPoints = new List<OAMUsageDataPoint>();

                if (IsPrepaid())
                {
                    // minus a day to make usage start/end dates match
                    foreach (var usagePoint in _contextService.CurrentAccount.UsageHistory)
                    {
                        // A copy is shifted, so the account's stored history keeps its original dates.
                        var pt = new OAMUsageDataPoint { StartDate = usagePoint.StartDate, EndDate = usagePoint.EndDate, Amount = usagePoint.Amount, Cost = usagePoint.Cost,
                            PriorYearAmount = usagePoint.PriorYearAmount, AverageTemperatureHigh = usagePoint.AverageTemperatureHigh, Description = usagePoint.Description, Interval = usagePoint.Interval };
                        pt.EndDate = pt.EndDate.AddDays(-1);
                        pt.StartDate = pt.StartDate.AddDays(-1);
                        tmpPoints.Add(pt);
                    }
                    // The cache holds this array of shifted copies, so every later read sees the
                    // adjusted dates.
                    _currentYearDataPoints = tmpPoints.ToArray();
                }
                else
                {
                    // Other account types keep a direct reference to the account's history, with
                    // dates unshifted.
                    _currentYearDataPoints = _contextService.CurrentAccount.UsageHistory;
                }
            }

            return _currentYearDataPoints;
        }

        public string GetUsageCSV()
        {
            // Reversing and then keeping indexes 0–11 yields the last twelve points of the history
            // in reverse order; with 15 points, the 15th down to the 4th are written.
            var usageDataPoints = GetCurrentYearDataPoints()
                .Reverse()
                .Where((d, i) => i < 12);
            StringBuilder csvText = new StringBuilder();

            // "\\n" in a regular C# string is a backslash followed by n, not a newline, so rows
            // are separated by that two-character sequence in the returned text.
            csvText.Append("usage,prior,cost,temp,start,end\\n");

            foreach (OAMUsageDataPoint usage in usageDataPoints)
            {
                // Dates drop the time and are written as month/day/year without zero padding.
                csvText.Append(string.Format("{0},{1},{2},{3},{4:M/d/yyyy},{5:M/d/yyyy}\\n"
                    , usage.Amount
                    , usage.PriorYearAmount
                    , usage.Cost
					, usage.AverageTemperatureHigh
                    , usage.StartDate.Date
                    , usage.EndDate.Date));
            }

            return csvText.ToString();
        }

        /// <summary>
        /// Same selection and order as GetUsageCSV, returned as objects instead of text.
        /// </summary>
        public OAMUsageDataPoint[] GetUsageForChart()
        {
            var usageDataPoints = GetCurrentYearDataPoints()
                .Reverse()
                .Where((d, i) => i < 12);
            return usageDataPoints.ToArray();
        }

        public void GetDailyUsageForChart(DateTime startDate, DateTime endDate, CancelableAction<OAMUsageDataPoint[]> cancelableAction)
        {
			// The start moves back one day before both the key and the fetch use it, so the cache
			// key matches the range that is requested.
			var adjustedStart = startDate.AddDays(-1);
			CurrentMonthYearKey = MonthYear(adjustedStart, endDate);

			// A hit needs the key to have been stored earlier through SaveDailyUsage; keys are
			// month-level, so any two ranges whose midpoints fall in the same month share one
			// entry.
			if (_contextService.DailyUsageData == null || !_contextService.DailyUsageData.ContainsKey(CurrentMonthYearKey))
			{
				// On a miss the caller's action goes to the data access layer, and nothing is
				// cached here; the result reaches the cache only if SaveDailyUsage is called with
				// it.
				_dataAccess.GetDailyUsage(_contextService.CurrentAccount.UtilityAccountNumber, adjustedStart, endDate, cancelableAction);
			}
			else
			{
				// On a hit the cached array goes straight to the action without a fetch, and
				// _currentDailyUsage is left as it was.
				cancelableAction.RunResultingAction(_contextService.DailyUsageData[CurrentMonthYearKey]);
			}
        }

        public string GetDailyUsageCSV()
        {
            StringBuilder csvText = new StringBuilder();

            csvText.Append("usage,prior,cost,temp,start,end\\n");

            foreach (var usage in _currentDailyUsage)
            {
                csvText.Append(string.Format("{0},{1},{2},{3},{4:M/d/yyyy},{5:M/d/yyyy}\\n"
                    , usage.Amount
                    , usage.PriorYearAmount
                    , usage.Cost
					, usage.AverageTemperatureHigh
                    , usage.StartDate.Date
                    , usage.EndDate.Date));
            }

            return csvText.ToString();
        }

        /// <summary>
        /// Expects at least one point, with the earliest period at the last index and the latest at
        /// index 0; an empty array throws IndexOutOfRangeException.
        /// </summary>
        public void SaveDailyUsage(OAMUsageDataPoint[] dailyUsage)
        {
            var startDate = dailyUsage[dailyUsage.Length - 1].StartDate;
            var endDate = dailyUsage[0].EndDate;

            _currentDailyUsage = dailyUsage;
            // The key is recomputed from the points' own dates, so GetDailyUsageForChart finds it
            // only when its requested range has its midpoint in the same month.
            _contextService.SaveDailyUsage(MonthYear(startDate, endDate), dailyUsage);
        }

        #endregion

        #region View methods

        public bool ShouldShowPriorToggle()
        {
            return GetCurrentYearDataPoints().Any(u => u.PriorYearAmount > 0);
        }

        public bool ShouldShowMonthRadioGroup()
        {
			// The group is shown on the same condition as the 6-month option: more than three
			// points.
			return ShouldShow6MonthRadio();
        }

        public bool ShouldShow12MonthRadio()
        {
            // Counts the whole cached history, not just the twelve points the chart uses.
            return GetCurrentYearDataPoints().Count() > 6;
        }

        public bool ShouldShow6MonthRadio()
        {
            return GetCurrentYearDataPoints().Count() > 3;
        }

        public bool HasUsageData()
        {
            return GetCurrentYearDataPoints().Count() > 0;
        }

        public bool IsPrepaid()
        {
            // Throws NullReferenceException when there is no current account;
            // GetCurrentYearDataPoints checks for that before it calls here.
            return _contextService.CurrentAccount.AccountType == OAMAccountType.PrePaid;
        }

        public bool ShouldShowDailyUsageReminder()
        {
            return !_contextService.HideDailyUsageReminder;
        }

        public void HideDailyUsageReminder()
        {
            _contextService.SavePreferenceToHideDailyUsageReminder();
        }
        #endregion

        #region Common methods

        private string MonthYear(DateTime startDate, DateTime endDate)
        {
            int month = 0;
            string year = string.Empty;
            var daysInBilling = endDate.Subtract(startDate);
            // The midpoint picks the month. A range from 20 Jan to 19 Feb spans 30 days, so the
            // midpoint falls 15 days later, on 4 Feb, giving "Feb" and that date's year.
            var middleOfTheBillingPeriod = startDate.AddMinutes(daysInBilling.TotalMinutes / 2);

            month = middleOfTheBillingPeriod.Month;
            year = middleOfTheBillingPeriod.Year.ToString();

            var format = "{0} {1}";

            switch (month)
            {
                case 1:
                    return string.Format(format, "Jan", year);
                case 2:
                    return string.Format(format, "Feb", year);
                case 3:
                    return string.Format(format, "Mar", year);
                case 4:
                    return string.Format(format, "Apr", year);
                case 5:
                    return string.Format(format, "May", year);
                case 6:
                    return string.Format(format, "Jun", year);
                case 7:
                    return string.Format(format, "Jul", year);
                case 8:
                    return string.Format(format, "Aug", year);
                case 9:
                    return string.Format(format, "Sep", year);
                case 10:
                    return string.Format(format, "Oct", year);
                case 11:
                    return string.Format(format, "Nov", year);
                case 12:
                    return string.Format(format, "Dec", year);
            }

            // DateTime.Month is always 1 to 12, so this return is not reached.
            return string.Empty;
        }

        #endregion

        #endregion
    }
}
