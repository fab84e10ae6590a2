// Stand-in for Android's list views: AdapterView with its item clicks, ListView, and the adapter
// types the app's FormFieldAdapter derives from. A ListView realises every row at once (there is
// no screen to scroll) whenever its adapter is set or reports a change; on a change each row's
// previous view comes back to GetView as convertView, as Android's recycling does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter : IJavaObject
    {
        int Count { get; }
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
        bool IsEnabled(int position);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        internal event EventHandler DataSetChanged;

        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual bool IsEnabled(int position)
        {
            return true;
        }

        public void NotifyDataSetChanged()
        {
            DataSetChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public override void AddView(View child)
        {
            throw new NotSupportedException("AddView(View) is not supported in AdapterView");
        }

        public override void RemoveView(View child)
        {
            throw new NotSupportedException("RemoveView(View) is not supported in AdapterView");
        }

        protected void RaiseItemClick(View view, int position, long id)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }
    }

    public class ListView : AdapterView
    {
        private IListAdapter _adapter;
        private readonly List<View> _rows = new List<View>();
        private bool _realising;
        private bool _changedWhileRealising;

        public ListView(Context context) : base(context) { }

        public int DividerHeight { get; set; }

        /// <summary>
        /// Setting an adapter drops the rows of the previous one and realises the new rows.
        /// </summary>
        public IListAdapter Adapter
        {
            get { return _adapter; }
            set
            {
                var old = _adapter as BaseAdapter;
                if (old != null)
                {
                    old.DataSetChanged -= OnDataSetChanged;
                }
                _adapter = value;
                var adapter = value as BaseAdapter;
                if (adapter != null)
                {
                    adapter.DataSetChanged += OnDataSetChanged;
                }
                _rows.Clear();
                Realise();
            }
        }

        /// <summary>
        /// A tap on the row at the position: a row whose view takes clicks itself gets the
        /// click; otherwise ItemClick is raised if the adapter enables the row.
        /// Answers whether the tap was taken.
        /// </summary>
        public bool PerformItemClick(int position)
        {
            if (position < 0 || position >= ChildCount)
            {
                return false;
            }
            var row = GetChildAt(position);
            if (row.Clickable)
            {
                return row.PerformClick();
            }
            if (!_adapter.IsEnabled(position))
            {
                return false;
            }
            RaiseItemClick(row, position, _adapter.GetItemId(position));
            return true;
        }

        private void OnDataSetChanged(object sender, EventArgs e)
        {
            Realise();
        }

        private void Realise()
        {
            if (_realising)
            {
                _changedWhileRealising = true;
                return;
            }
            _realising = true;
            try
            {
                do
                {
                    _changedWhileRealising = false;
                    DetachAllChildren();
                    var count = _adapter == null ? 0 : _adapter.Count;
                    for (int i = 0; i < count; i++)
                    {
                        var convertView = i < _rows.Count ? _rows[i] : null;
                        var row = _adapter.GetView(i, convertView, this);
                        if (i < _rows.Count)
                        {
                            _rows[i] = row;
                        }
                        else
                        {
                            _rows.Add(row);
                        }
                        if (row.Parent != null && row.Parent != this)
                        {
                            throw new InvalidOperationException("The specified child already has a parent.");
                        }
                        AttachChild(row);
                    }
                }
                while (_changedWhileRealising);
            }
            finally
            {
                _realising = false;
            }
        }
    }
}
