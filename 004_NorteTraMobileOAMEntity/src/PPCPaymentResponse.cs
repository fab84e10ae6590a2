namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    /// Holds the outcome of an online payment request
    /// </summary>
    public class PPCPaymentResponse
    {
        /// <summary>
        /// Every flag starts false and both payloads null, so a response is a failure until a
        /// caller marks it otherwise.
        /// </summary>
        public PPCPaymentResponse()
        {
            this.DidSucceed = false;
            this.isScheduledPayment = false;
            this.SessionExpired = false;
            this.Message = null;
            // When isScheduledPayment is true this holds a scheduled payment rather than a
            // payment.
            this.ReturnedObject = null;
        }
        /// <summary>
        /// False by default, so a response left unset reads as a failed payment.
        /// </summary>
        public bool DidSucceed { get; set; }
        /// <summary>
        /// Indicates that we are returning a scheduled payment back as opposed to a payment
        /// </summary>
        public bool isScheduledPayment { get; set; }
        /// <summary>
        /// Indicates that the session being used has expired
        /// </summary>
        public bool SessionExpired { get; set; }
        /// <summary>
        /// Contains either the response message or error text for a payment attempt
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// Contains the returned value, if any
        /// </summary>
        public object ReturnedObject { get; set; }
    }
}
