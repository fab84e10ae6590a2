/*
 * Payment request for a date, holding an account number, a payment method, a reference id and
 * payment and donation amounts. The constructor sets every member except PaymentMethod, which
 * stays null until set.
 */
namespace NorteTra.MobileOAM.Entity
{
    public class PPCScheduledPayment
    {
        public PPCScheduledPayment()
        {
            this.AccountNumber = string.Empty;
            // DateTime.Now gives local time at construction, not UTC.
            this.ScheduleDate = System.DateTime.Now;
            // Starts at -1 rather than the default 0.
            this.ScheduleReferenceId = -1;
            this.PaymentAmount = 0.0m;
            this.DonationAmount = 0.0m;
        }        
        public string AccountNumber { get; set; }
        public PPCPaymentMethod PaymentMethod {get;set;}
        public System.DateTime ScheduleDate { get; set; }
        public long ScheduleReferenceId { get; set; }
        public decimal PaymentAmount { get; set; }
        public decimal DonationAmount { get; set; }
    }
}
