namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// Contains keys for update account calls
    /// </summary>
    public static class UpdateAccountKey
    {
        /// <summary>
        /// Field keys passed in update account calls; the text of each key must not change.
        /// </summary>
        public const string SERVICE_EMAIL_FIELD_KEY = "OAMAccount.EmailAddress";
        public const string SERVICE_BILLING_ADDRESS_FIELD_KEY = "OAMAccount.BillingAddress";
    }
}
