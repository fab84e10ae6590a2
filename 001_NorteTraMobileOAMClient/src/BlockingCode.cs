using NorteTra.MobileOAM.Client.ViewModels;

namespace NorteTra.MobileOAM.Client {
    /// <summary>
    /// The reason shown for an account's blocking code, with the texts and mapping of the payment
    /// methods screen: "33.1" unpaid deposit, "33.2" and "34" insufficient funds, "33.3"
    /// disconnection; any other code gives an empty text.
    /// </summary>
    public static class BlockingCode {
        public static string Message(string code) {
            switch (code) {
                case "33.1":
                    return PaymentMethodManagementViewModel.BLOCK_UNPAIDDEPOSIT_LABEL;
                case "33.2":
                case "34":
                    return PaymentMethodManagementViewModel.BLOCK_NSF_LABEL;
                case "33.3":
                    return PaymentMethodManagementViewModel.BLOCK_DISCONNECT_LABEL;
                default:
                    return string.Empty;
            }
        }
    }
}
