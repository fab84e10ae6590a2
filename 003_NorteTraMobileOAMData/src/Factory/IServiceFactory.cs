/*
 * Hands out clients for the secure, utility and payment service contracts, one method for each.
 */
namespace NorteTra.MobileOAM.Data.Factory
{
	public interface IServiceFactory
	{
		SecureServiceReference.ISecureService GetSecureServiceClient();
		UtilityServiceReference.IUtilityService GetUtilityServiceClient();
		PaymentServiceReference.IPaymentProxy GetPaymentServiceClient();
	}
}
