/*
 * Pairs a payment method with a numeric auto-pay id; the method stays null until set.
 */
namespace NorteTra.MobileOAM.Entity
{
    public class PPCAutoPay
    {
        public PPCAutoPay()
        {
        }  
        public PPCPaymentMethod PaymentMethod {get;set;}  
        public long AutoPayID { get; set; }
    }
}
