// Stand-in for the Android.Widget views the app and its layout files use: text views and
// buttons with their text, checked and editor events, images, the layouts, the date picker,
// and Toast. Only the members the app calls, plus the host's input (TypeText,
// PerformEditorAction, and PerformClick from View). No drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        private string _text = string.Empty;

        public TextView(Context context) : base(context) { }

        /// <summary>
        /// Setting it is SetText with a Normal buffer.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { SetText(value, BufferType.Normal); }
        }

        public string Hint { get; set; }
        public ImeAction ImeOptions { get; set; }
        public InputTypes InputType { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        /// <summary>
        /// Raises TextChanged and then AfterTextChanged, as Android's text watchers hear it.
        /// </summary>
        public void SetText(string text, BufferType type)
        {
            var before = _text.Length;
            _text = text ?? string.Empty;
            TextChanged?.Invoke(this, new TextChangedEventArgs(_text, 0, before, _text.Length));
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
        }

        public void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            SetText(text == null ? null : text.ToString(), type);
        }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
        }

        public void SetTextColor(Color color)
        {
        }

        /// <summary>
        /// The keyboard's action key (Send, Done, ...) pressed in this view.
        /// </summary>
        public void PerformEditorAction(ImeAction action)
        {
            EditorAction?.Invoke(this, new EditorActionEventArgs(action));
        }

        public enum BufferType
        {
            Normal,
            Editable
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(ImeAction actionId)
            {
                ActionId = actionId;
            }

            public ImeAction ActionId { get; private set; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Clickable = true;
        }

        /// <summary>
        /// The user typing: the field takes the focus, then its text becomes what was typed.
        /// A number field's keyboard only lets digits through (and one point for decimals).
        /// </summary>
        public void TypeText(string text)
        {
            RequestFocus();
            SetText(Filter(text ?? string.Empty), BufferType.Editable);
        }

        private string Filter(string text)
        {
            if (((int)InputType & 15) != (int)InputTypes.ClassNumber)
            {
                return text;
            }
            var accepted = new StringBuilder();
            foreach (var c in text)
            {
                var decimalPoint = c == '.' && (InputType & InputTypes.NumberFlagDecimal) != 0 && !accepted.ToString().Contains(".");
                if (char.IsDigit(c) || decimalPoint)
                {
                    accepted.Append(c);
                }
            }
            return accepted.ToString();
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Clickable = true;
        }
    }

    public abstract class CompoundButton : Button
    {
        private bool _checked;

        protected CompoundButton(Context context) : base(context) { }

        /// <summary>
        /// A change raises CheckedChange; setting the same value does not.
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                OnCheckedChanged();
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public void SetButtonDrawable(Drawable d)
        {
        }

        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        /// <summary>
        /// A tap toggles the button, then raises Click.
        /// </summary>
        public override bool PerformClick()
        {
            if (!Enabled || !Clickable || Visibility != ViewStates.Visible)
            {
                return false;
            }
            Toggle();
            return base.PerformClick();
        }

        internal virtual void OnCheckedChanged() { }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; private set; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }

        /// <summary>
        /// A tap checks a radio button; it never unchecks it.
        /// </summary>
        public override void Toggle()
        {
            if (!Checked)
            {
                Checked = true;
            }
        }

        internal override void OnCheckedChanged()
        {
            var group = Parent as RadioGroup;
            if (group != null)
            {
                group.ChildCheckedChanged(this);
            }
        }
    }

    /// <summary>
    /// Shows TextOn when checked and TextOff when not, as Android's ToggleButton does (a layout's
    /// android:text is replaced by them).
    /// </summary>
    public class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context) : base(context)
        {
            SyncText();
        }

        public string TextOn { get; set; } = "ON";
        public string TextOff { get; set; } = "OFF";

        internal override void OnCheckedChanged()
        {
            SyncText();
        }

        internal void SyncText()
        {
            var text = Checked ? TextOn : TextOff;
            if (text != null)
            {
                Text = text;
            }
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Drawable Drawable { get; private set; }

        public void SetImageBitmap(Bitmap bm)
        {
            Drawable = bm == null ? null : new BitmapDrawable(Resources, bm);
        }

        public void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
        }

        public void SetScaleType(ScaleType scaleType) { }

        public enum ScaleType
        {
            FitCenter
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
    }

    /// <summary>
    /// Keeps its checked button single: checking one unchecks the others and raises
    /// CheckedChange with its id.
    /// </summary>
    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        internal void ChildCheckedChanged(RadioButton button)
        {
            if (!button.Checked)
            {
                return;
            }
            for (int i = 0; i < ChildCount; i++)
            {
                var other = GetChildAt(i) as RadioButton;
                if (other != null && other != button)
                {
                    other.Checked = false;
                }
            }
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(button.Id));
        }

        internal override void OnChildAdded(View child)
        {
            var button = child as RadioButton;
            if (button != null && button.Checked)
            {
                ChildCheckedChanged(button);
            }
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId)
            {
                CheckedId = checkedId;
            }

            public int CheckedId { get; private set; }
        }
    }

    /// <summary>
    /// Month is counted from 0, as in Android.
    /// </summary>
    public class DatePicker : FrameLayout
    {
        // The day column. Its name is the one Android's DatePicker gives it, which the app looks
        // up by reflection to hide the day (DateCell, HideDay).
        private readonly View mDaySpinner;

        public DatePicker(Context context) : base(context)
        {
            mDaySpinner = new View(context);
            AddView(mDaySpinner);
        }

        public int Year { get; private set; }
        public int Month { get; private set; }
        public int DayOfMonth { get; private set; }

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    /// <summary>
    /// A shown toast is added to Host.Toasts.
    /// </summary>
    public class Toast : Java.Lang.Object
    {
        private Toast(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text);
        }

        public void Show()
        {
            Host.Toasts.Add(this);
        }
    }
}
