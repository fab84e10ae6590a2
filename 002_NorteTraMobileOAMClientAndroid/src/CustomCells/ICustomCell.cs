/*
 * Contract for list cells that expose a view, handle selection, refresh and detach their events.
 */
using Android.Views;
using Android.Widget;

namespace NorteTra.MobileOAM.Client.Android.CustomCells
{
    interface ICustomCell
    {
        View View {get; }

        void OnCellSelection (ListView fromListView);
        void UnsubscribeEvents ();
        void UpdateCell ();
    }
}
