namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// Determines the method of payment and how to report the financial event
    /// </summary>
    public enum OAMPaymentType
    {
        /// <summary>
        /// Unknown is 0; adding members anywhere but the end shifts the numeric values after them.
        /// </summary>
        Unknown = 0,
        Check,
        Cash,
        ORCC,
        OnlineACH,
        CreditCard,
        Princeton,
        AutoPayCredit,
        AutoDirectDebit,
        DirectDebit,
        InPerson,
        QuickCollect,
        WesternUnion,
        ChoicePay,
        CreditAgency,
        CitibankERS,
        AutoPayDebit,
        MoneyOrder,
        Fiserv,
        BankDraft,
        PrepaidCash,
        DirectDeposit,
        Internet,
        QuickCheck,
        Coupon,
        DriveUp,
        Ereceipt,
        AutomaticDraft,
        OnlineCreditCard
    }
}
