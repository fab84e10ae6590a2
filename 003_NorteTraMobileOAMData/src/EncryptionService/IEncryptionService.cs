/*
 * Stores a username and password pair, then reads each back separately.
 */
namespace NorteTra.MobileOAM.Data.EncryptionService
{
	public interface IEncryptionService
	{
		bool SaveCredentials(string username, string password);

		string GetUsername();

		string GetPassword();
	}
}
