/*
 * Names the payment method choices; NotSelected is first, so it is the enum's default value.
 */
namespace NorteTra.MobileOAM.Client {
    public enum PaymentMethodEnum {
        NotSelected,
        Card,
        Check,
        Wallet
    }
}
