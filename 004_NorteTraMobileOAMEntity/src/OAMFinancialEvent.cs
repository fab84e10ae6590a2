/*
 * One dated money event, either a bill or a payment, with an amount, a balance figure and a
 * payment method.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Encapsulates billing or payment information.
    /// </summary>
    public sealed class OAMFinancialEvent
    {
        public OAMFinancialEvent()
        {
        }
        
        public DateTime Date { get; set; }

        public Decimal Amount { get; set; }

        public Decimal Balance { get; set; }

        public Boolean IsBill { get; set; }

		/// <summary>
		/// Unset, this reads as OAMPaymentType.Unknown, the enum's 0 value.
		/// </summary>
		public OAMPaymentType PaymentType { get; set; }
    }
}
