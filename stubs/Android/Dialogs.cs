// Stand-in for Android's dialogs: Dialog (what the app's own ConfirmationDialog and LoadingDialog
// build on), AlertDialog (only as the base of DatePickerDialog) and DatePickerDialog. Shown
// dialogs are listed in Android.App.Host.Dialogs, where a host reads them and answers them by
// tapping their buttons (PerformClick) or with Host.Back. No drawing.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Content
{
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; private set; }
    }
}

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }
        public string Title { get; private set; }
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;

        /// <summary>
        /// The dialog's view tree.
        /// </summary>
        public View ContentView { get; private set; }

        public event EventHandler CancelEvent;
        public event EventHandler DismissEvent;

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }

        public void SetContentView(View view)
        {
            ContentView = view;
        }

        public virtual void Show()
        {
            if (!IsShowing)
            {
                IsShowing = true;
                Host.ShowDialog(this);
            }
        }

        public virtual void Dismiss()
        {
            if (IsShowing)
            {
                IsShowing = false;
                Host.RemoveDialog(this);
                // DismissEvent fires before Dismiss returns, whereas Android delivers the dismiss
                // callback later through the dialog's message handler.
                DismissEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// What Back does to a cancelable dialog.
        /// </summary>
        public void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }
    }

    public class AlertDialog : Dialog
    {
        private readonly List<Button> _buttons = new List<Button>();

        protected AlertDialog(Context context) : base(context) { }

        /// <summary>
        /// The dialog's buttons in the order they were set; a tap (PerformClick) runs the
        /// button's handler and closes the dialog.
        /// </summary>
        public IReadOnlyList<Button> Buttons { get { return _buttons; } }

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context);
            button.Text = text;
            button.Click += (s, e) =>
            {
                if (handler != null)
                {
                    handler(this, new DialogClickEventArgs(whichButton));
                }
                Dismiss();
            };
            _buttons.Add(button);
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        /// <summary>
        /// monthOfYear counts from 0.
        /// </summary>
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetContentView(DatePicker);
            // The title uses one fixed invariant-culture format, whereas Android formats the date
            // for the device locale.
            SetTitle(new DateTime(year, monthOfYear + 1, dayOfMonth).ToString("ddd, MMM d, yyyy", CultureInfo.InvariantCulture));
            SetButton((int)DialogButtonType.Positive, "Set", (s, e) =>
            {
                if (callBack != null)
                {
                    callBack(DatePicker, new DateSetEventArgs(DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth));
                }
            });
            // Both button captions are fixed English text, unlike Android, which uses localized
            // strings.
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        public DatePicker DatePicker { get; private set; }

        public void UpdateDate(int year, int monthOfYear, int dayOfMonth)
        {
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; private set; }
            public int MonthOfYear { get; private set; }
            public int DayOfMonth { get; private set; }

            public DateTime Date { get { return new DateTime(Year, MonthOfYear + 1, DayOfMonth); } }
        }
    }
}
