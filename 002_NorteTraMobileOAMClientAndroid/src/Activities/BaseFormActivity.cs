/*
 * Shows a view model's form fields as rows of an Android list, with a second anchored list that is
 * shown only when anchored fields are given. Each list gets a FormFieldAdapter that exposes only
 * visible fields and maps each row position to the custom cell drawn there. A list click looks up
 * that cell and lets it handle the selection. Subclasses pass fields through the constructors, and
 * the Invalidate and Update methods push field changes into the rows; OnResume rebuilds both
 * adapters every time the screen shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using NorteTra.MobileOAM.Client.Android.CustomCells;
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client.Android.Activities
{
	[Activity(Label = "NorteTra.MobileOAM.Client.Android", ScreenOrientation=ScreenOrientation.Portrait)]
	class BaseFormActivity : BaseActivity
	{
		internal const string LOADING_TITLE = "Loading...";
		internal const string LOADING_MESSAGE = "We are currently loading data.";

		private BaseFormField[] _fields;
		private FormFieldAdapter _adapter;

		private BaseFormField[] _anchoredFields;
		private FormFieldAdapter _anchorAdapter;

		/// <summary>
		/// Always throws, so every subclass must chain to a constructor that supplies the view
		/// model and fields.
		/// </summary>
		public BaseFormActivity()
		{
			throw new Exception("This should never be called!");
		}

		/// <summary>
		/// Builds a form with no anchored list: the null anchored array becomes empty, which makes
		/// OnCreate hide the anchor view.
		/// </summary>
		public BaseFormActivity(BaseViewModel viewModel, params BaseFormField [] fields) : this(viewModel, null, fields)
		{
		}

		public BaseFormActivity(BaseViewModel viewModel, BaseFormField[] anchoredFields, params BaseFormField [] fields) : base(viewModel)
		{
			_anchoredFields = anchoredFields ?? new BaseFormField[0];
			_fields = fields ?? new BaseFormField[0];
		}

		/// <summary>
		/// Builds new adapters over the current arrays before updating the fields, so a replaced
		/// _fields array or a change in visibility is picked up; the old adapters' cell maps are
		/// discarded with them.
		/// </summary>
		public void Invalidate()
		{
			SetupAnchorView();
			Array.ForEach(_anchoredFields, f => f.Update());
			_anchorAdapter.NotifyDataSetChanged();

			SetupListView();
			Array.ForEach(_fields, f => f.Update());
			_adapter.NotifyDataSetChanged();
		}

		/// <summary>
		/// Lighter than Invalidate: keeps the current main adapter and its cell map, updates only
		/// the main-list fields and leaves the anchored list as it is.
		/// </summary>
		public void InvalidateFields()
		{
			Array.ForEach(_fields, f => f.Update());
			_adapter.NotifyDataSetChanged();
		}

		public virtual void InvalidateWithNewFields()
		{
			Invalidate();
		}

		/// <summary>
		/// Assigning the array alone would not reach the list, because the adapter holds its own
		/// reference; Invalidate builds a new adapter over newFields.
		/// </summary>
		protected void InvalidateWithNewFields(params BaseFormField [] newFields)
		{
			_fields = newFields;
			Invalidate();
		}

		public void UpdateListView(BaseFormField [] fields)
		{
			foreach(var f in fields)
			{
				f.Update();
			}

			// Only the main list adapter is notified; the anchored list is not.
			_adapter.NotifyDataSetChanged();
		}

		public void UpdateField(BaseFormField field)
		{
			field.Update();
			_adapter.NotifyDataSetChanged();
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// The anchor view is shown and wired for clicks only when anchored fields exist;
			// otherwise Gone collapses it so it takes no space.
			if(_anchoredFields.Length > 0)
			{
				SetupAnchorView();
				_anchorView.Visibility = ViewStates.Visible;
				_anchorView.ItemClick += OnAnchorItemClick;
				_anchorView.DescendantFocusability = DescendantFocusability.BeforeDescendants;
			}
			else
			{
				_anchorView.Visibility = ViewStates.Gone;
			}

			SetupListView();
			_listView.ItemClick += OnListItemClick;
			_listView.DescendantFocusability = DescendantFocusability.BeforeDescendants;

			// Pans the window when the soft keyboard opens instead of resizing it.
			Window.SetSoftInputMode(SoftInput.AdjustPan);
		}

		protected override void OnResume()
		{
			base.OnResume();
			// OnResume follows OnCreate on first start and also runs on every return to the
			// screen, so the fields are refreshed each time the screen shows.
			Invalidate();
		}

		void SetupAnchorView()
		{
			_anchorAdapter = new FormFieldAdapter(this, _anchoredFields);
			_anchorView.Adapter = _anchorAdapter;
		}

		void SetupListView()
		{
			_adapter = new FormFieldAdapter(this, _fields);
			_listView.Adapter = _adapter;
		}

		/// <summary>
		/// The clicked position resolves to the cell GetView last stored for it; GetCell throws if
		/// that row was never drawn.
		/// </summary>
		void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			_listView.DescendantFocusability = DescendantFocusability.BeforeDescendants;
			var cell = _adapter.GetCell(e.Position);
			cell.OnCellSelection(_listView);
		}

		void OnAnchorItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			_anchorView.DescendantFocusability = DescendantFocusability.BeforeDescendants;
			var cell = _anchorAdapter.GetCell(e.Position);
			cell.OnCellSelection(_anchorView);
		}

		/// <summary>
		/// Positions count only visible fields, filtered again on every access, so hiding a field
		/// shifts the rows after it: with fields A, B and C and B hidden, position 1 is C and Count
		/// is 2.
		/// </summary>
		private class FormFieldAdapter : BaseAdapter<BaseFormField>
		{
			private readonly BaseFormField[] _adapterFields;
			private readonly Activity _context;
			private readonly Dictionary<int, ICustomCell> _cellMap;

			public FormFieldAdapter(Activity context, BaseFormField [] fields)
			{
				_adapterFields = fields;
				_context = context;
				_cellMap = new Dictionary<int, ICustomCell>();
			}

			public override BaseFormField this[ int position] { get {
					return VisibleFields().ElementAt(position);
				}
			}

			public override int Count { get {
					return VisibleFields().Count();
				}
			}

			public override long GetItemId(int position)
			{
				return position;
			}

			/// <summary>
			/// Information fields, info tiles and links without a target are shown but cannot be
			/// clicked.
			/// </summary>
			public override bool IsEnabled (int position)
			{
				if (this[position] is FormFieldInformation || this[position] is FormFieldInfoTile) 
				{
					return false;
				} 
				else if (this[position] is FormFieldLink)
				{
					var link = this[position] as FormFieldLink;
					if(link.Link == null)
					{
						return false;
					}
				}
				return base.IsEnabled (position);
			}

			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				var field = this[position];

				// When Android hands back a view that a mapped cell still owns, that cell's
				// handlers are removed and its entry dropped before CellFactory reuses the view.
				// This keeps each view in the map at most once, so Single finds exactly one entry.
				if (IsRecycledView(convertView))
				{
					var kvp = _cellMap.Single(kvp1 => kvp1.Value.View == convertView);
					kvp.Value.UnsubscribeEvents();
					_cellMap.Remove(kvp.Key);
				}
				var cell = CellFactory.GetCell(field, convertView, parent, _context);

				{
					// A position that is already mapped takes the new cell; the old cell's
					// handlers are removed so it stops reacting to the field.
					ICustomCell oldCell;
					if (_cellMap.TryGetValue(position, out oldCell) && oldCell != cell)
					{
						oldCell.UnsubscribeEvents();
					}
					_cellMap[position] = cell;

				}
				convertView = cell.View;
				// The cell refreshes its content from the field before the view is returned to the
				// list.
				cell.UpdateCell();
				return convertView;
			}

			/// <summary>
			/// Works only for positions GetView has already drawn; any other position throws.
			/// </summary>
			public ICustomCell GetCell(int position)
			{
				if(_cellMap.ContainsKey(position))
				{
					return _cellMap[position];
				}
				throw new Exception("Tried to get cell that is not in the map.");
			}

			private IEnumerable<BaseFormField> VisibleFields()
			{
				return _adapterFields.Where(f => f.IsVisible());
			}

			private bool IsRecycledView(View convertView)
			{
				return convertView != null && _cellMap.Values.Any(c => c.View == convertView);
			}
		}
	}
}
