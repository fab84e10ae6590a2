using System.Text.RegularExpressions;
using NorteTra.MobileOAM.Client.Services;

namespace NorteTra.MobileOAM.Entity.Utility.Validation
{
    public static class PhoneValidationExtensions
    {
        /// <summary>
        /// Ten digits and nothing else is valid, the same rule as the client's phone validation.
        /// </summary>
        public static PhoneValidationResult PhoneNumberIsValid(this IContactsService contactsService, string phoneNumber)
        {
            return phoneNumber != null && Regex.IsMatch(phoneNumber, "^\\d{10}$") ? PhoneValidationResult.Validated : PhoneValidationResult.Invalid;
        }
    }
}
