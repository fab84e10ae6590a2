namespace NorteTra.MobileOAM.Client {
    /// <summary>
    /// Maps the payment method picker's texts to the method they stand for; the prompt
    /// ("Select Payment Method", "Change Payment Method") and any other text give NotSelected.
    /// </summary>
    public static class PaymentMethod {
        public static PaymentMethodEnum GetMethod(string s) {
            switch (s) {
                case "Credit/Debit Card":
                    return PaymentMethodEnum.Card;
                case "Bank Account":
                    return PaymentMethodEnum.Check;
                case "Saved Payment Methods":
                    return PaymentMethodEnum.Wallet;
                default:
                    return PaymentMethodEnum.NotSelected;
            }
        }
    }
}
