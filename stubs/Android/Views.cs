// Stand-in for Android.Views: View and ViewGroup (a tree of views keyed by ids, with click and
// focus events), Window, ViewTreeObserver, key events and the enums the app uses, plus
// Android.Views.InputMethods.ImeAction. Only the members the app calls, and the host's taps
// (PerformClick, RequestFocus). No measuring or drawing: a view's size is the one its layout
// file gives it, or its parent's.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum DescendantFocusability
    {
        BeforeDescendants = 131072,
        AfterDescendants = 262144
    }

    [Flags]
    public enum SoftInput
    {
        AdjustPan = 32
    }

    public enum Keycode
    {
        Back = 4
    }

    public enum KeyEventActions
    {
        Down = 0
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; private set; }
        public Keycode KeyCode { get; private set; }
    }

    public class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        private ViewTreeObserver _viewTreeObserver;
        private EventHandler _click;

        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }
        public int Id { get; set; } = NoId;

        /// <summary>
        /// The id's name in the layout file the view came from (for a host to find views by).
        /// </summary>
        public string IdName { get; internal set; }

        public ViewGroup Parent { get; internal set; }
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Set by subscribing to Click, as Android's SetOnClickListener does.
        /// </summary>
        public bool Clickable { get; set; }

        public bool HasFocus { get; private set; }
        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public Resources Resources { get { return Host.Resources; } }

        /// <summary>
        /// One observer per activity window; a view outside any activity has its own.
        /// </summary>
        public ViewTreeObserver ViewTreeObserver
        {
            get
            {
                var activity = Context as Activity;
                return activity != null ? activity.TreeObserver : _viewTreeObserver ?? (_viewTreeObserver = new ViewTreeObserver());
            }
        }

        public event EventHandler Click
        {
            add
            {
                _click += value;
                Clickable = true;
            }
            remove
            {
                _click -= value;
            }
        }

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetBackgroundDrawable(Drawable background)
        {
        }

        public void SetBackgroundResource(int resid)
        {
        }

        public void SetBackgroundColor(Color color)
        {
        }

        /// <summary>
        /// The animation ends on the next pump of the UI queue (nothing is drawn in between).
        /// </summary>
        public void StartAnimation(Animation animation)
        {
            animation.Run();
        }

        /// <summary>
        /// This view, or the first of its descendants, with the id.
        /// </summary>
        public View FindViewById(int id)
        {
            return id == NoId ? null : FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindViewById(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        /// <summary>
        /// A tap: raises Click, unless the view is disabled, not clickable or not visible.
        /// Answers whether the tap was taken.
        /// </summary>
        public virtual bool PerformClick()
        {
            if (!Enabled || !Clickable || Visibility != ViewStates.Visible)
            {
                return false;
            }
            _click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Moves the focus here; the view that had it hears FocusChange first.
        /// </summary>
        public bool RequestFocus()
        {
            Host.MoveFocus(this);
            return true;
        }

        internal void SetFocused(bool hasFocus)
        {
            if (HasFocus != hasFocus)
            {
                HasFocus = hasFocus;
                FocusChange?.Invoke(this, new FocusChangeEventArgs(hasFocus));
            }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; private set; }
        }
    }

    public abstract class ViewGroup : View
    {
        private readonly List<View> _children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }

        public DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;

        public int ChildCount { get { return _children.Count; } }

        public View GetChildAt(int index)
        {
            return index >= 0 && index < _children.Count ? _children[index] : null;
        }

        /// <summary>
        /// Throws when the child already has a parent.
        /// </summary>
        public virtual void AddView(View child)
        {
            if (child.Parent != null)
            {
                throw new InvalidOperationException("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
            }
            AttachChild(child);
        }

        public virtual void RemoveView(View child)
        {
            if (_children.Remove(child))
            {
                child.Parent = null;
                Changed();
            }
        }

        internal void AttachChild(View child)
        {
            child.Parent = this;
            _children.Add(child);
            if (child.Width == 0 && child.Height == 0)
            {
                child.Width = Width;
                child.Height = Height;
            }
            OnChildAdded(child);
            Changed();
        }

        internal void DetachAllChildren()
        {
            _children.ForEach(c => c.Parent = null);
            _children.Clear();
        }

        internal virtual void OnChildAdded(View child) { }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (var child in _children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void Changed()
        {
            var activity = Context as Activity;
            if (activity != null)
            {
                activity.ScheduleLayout();
            }
        }
    }

    public sealed class Window : Java.Lang.Object
    {
        internal Window() { }

        public void SetSoftInputMode(SoftInput mode)
        {
        }
    }

    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        private readonly List<IOnGlobalLayoutListener> _globalLayoutListeners = new List<IOnGlobalLayoutListener>();

        internal ViewTreeObserver() { }

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
        {
            _globalLayoutListeners.Add(listener);
        }

        public void DispatchOnGlobalLayout()
        {
            foreach (var listener in _globalLayoutListeners.ToArray())
            {
                listener.OnGlobalLayout();
            }
        }

        public interface IOnGlobalLayoutListener : IJavaObject
        {
            void OnGlobalLayout();
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Send = 4
    }
}
