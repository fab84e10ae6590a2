using System.Linq;
using Xamarin.Contacts;

namespace NorteTra.MobileOAM.Entity.Utility.Validation
{
    /// <summary>
    /// Turns an address-book phone number into the plain ten-digit form the validation expects.
    /// </summary>
    public class Formatter
    {
        private static readonly Formatter _instance = new Formatter();

        public static Formatter Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Keeps the digits only and drops a leading country code 1, so "+1 (555) 123-4567"
        /// becomes "5551234567".
        /// </summary>
        public string GetValidPhoneNumber(Phone[] phones, string number)
        {
            var digits = new string((number ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 11 && digits[0] == '1')
            {
                digits = digits.Substring(1);
            }
            return digits;
        }
    }
}
