/*
 * Names the button sets a confirmation dialog can show, as passed to
 * IViewService.ShowConfirmationDialog.
 */
namespace NorteTra.MobileOAM.Client.Services
{
    public enum ConfirmationAlertButton {
        OK,
        OKCancel,
        ViewDailyCancel
    }
}
