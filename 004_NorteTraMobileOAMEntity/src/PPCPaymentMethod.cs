using System;
namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// Holds the information specific to a payment method used for PPC payments
    /// </summary>
    public class PPCPaymentMethod
    {
        /// <summary>
        /// Strings start empty and not null, except ExpirationDate, which starts null.
        /// </summary>
        public PPCPaymentMethod()
        {
            this.DisplayName = string.Empty;
            this.AccountNumber = string.Empty;
            this.CVV = string.Empty;
            this.ZipCode = string.Empty;
            this.Token = string.Empty;
            this.RoutingNumber = string.Empty;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
            // This flag repeats the one on PPCPaymentResponse and is set separately.
            this.isScheduledPayment = false;
        }       
        /// <summary>
        /// This is the text to be displayed for the payment method
        /// (ex: "Make payment with VISA-6988")
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// These are the account numbers retrieved from the wallet
        /// </summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// Sets this payment method to be a wallet identified payment
        /// </summary>
        public bool IsWalletItem { get; set; }
        /// <summary>
        /// User selection to determine whether or not this item should be saved to the wallet
        /// </summary>
        public bool SaveToWallet { get; set; }
        /// <summary>
        /// The Credit Card Verification Value
        /// </summary>
        public string CVV { get; set; }
        /// <summary>
        /// The zip code of the Credit Card Billing Address
        /// </summary>
        public string ZipCode { get; set; }
        /// <summary>
        /// The expiration date in format: MM/yyyy
        /// </summary>
        public string ExpirationDate { get; set; }
        /// <summary>
        /// The Routing Number of an Electronic Check
        /// </summary>
        public string RoutingNumber { get; set; }
        /// <summary>
        /// The First Name on an Electronic Check
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// The Last Name on an electronic check
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// Determines if this payment is an electronic check
        /// </summary>
        public bool isCheck { get; set; }
        /// <summary>
        /// Unique identifier for a wallet payment
        /// </summary>
        public Int64 WalletIdentifier { get; set; }
        /// <summary>
        /// Unique identifier for a non-saved payment
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// Date that determines when the payment is to be applied
        /// </summary>
        public DateTime ScheduledPayment { get; set; }
        /// <summary>
        /// Determines whether or not this is a scheduled payment
        /// </summary>
        public bool isScheduledPayment { get; set; }
    }
}
