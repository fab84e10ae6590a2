/*
 * Static validators that report their result by setting a form field's Highlight to ERROR or NONE
 * instead of returning a value. Most text checks go through validateAgainstRegex. Payment and
 * donation amounts add numeric range checks after the format check, and date checks compare
 * against bounds.
 */
using NorteTra.MobileOAM.Client.FormFields;
using NorteTra.MobileOAM.Entity;
using System;
using System.Text.RegularExpressions;


namespace NorteTra.MobileOAM.Client
{
    public class Validations
    {
        private const string EMAIL_REGEX = "^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\\.[a-zA-Z0-9-.]+$";
        /// <summary>
        /// The ? after {10} only makes the exact count lazy, so this accepts exactly ten digits;
        /// CCV_REGEX likewise accepts exactly three or four.
        /// </summary>
        private const string PHONE_REGEX = "^\\d{10}?$";
        private const string CCV_REGEX = "^\\d{3,4}?$";
        /// <summary>
        /// Accepts two-letter uppercase codes from the listed set only, because the group turns off
        /// case-insensitive matching.
        /// </summary>
        private const string STATE_REGEX = @"^(?-i:A[LKSZRAEP]|C[AOT]|D[EC]|F[LM]|G[AU]|HI|I[ADLN]|K[SY]|LA|M[ADEHINOPST]|N[CDEHJMVY]|O[HKR]|P[ARW]|RI|S[CD]|T[NX]|UT|V[AIT]|W[AIVY])$";
        private const string PREPAIDCREDIT_CARD_REGEX = "^(?:4[0-9]{12}(?:[0-9]{3})?|5[1-5][0-9]{14}|6(?:011|5[0-9][0-9])[0-9]{12})$";
        /// <summary>
        /// Same as the prepaid pattern, plus a 15-digit form starting with 34 or 37.
        /// </summary>
        private const string POSTPAIDCREDIT_CARD_REGEX = "^(?:4[0-9]{12}(?:[0-9]{3})?|5[1-5][0-9]{14}|6(?:011|5[0-9][0-9])[0-9]{12}|3[47][0-9]{13})$";
        /// <summary>
        /// Up to seven whole digits with an optional one or two decimal places. "12.5" and ".5"
        /// match, "12." does not, and the empty string matches too.
        /// </summary>
        private const string PAYMENT_REGEX = "^[0-9]{0,7}(\\.[0-9]{1,2})?$";
        /// <summary>
        /// Five digits, optionally followed by four more, with a single space or hyphen allowed
        /// only when digits follow it. The lookahead rejects any value starting with 00000.
        /// </summary>
        public const string ZIPCODE_REGEX = @"^(?!00000)(?<zip>(?<zip5>\d{5})(?:[ -](?=\d))?(?<zip4>\d{4})?)$";
        public const string FIVE_DIGIT_ZIPCODE_REGEX = "^\\d{5}?$";
        /// <summary>
        /// Not anchored, so IsMatch succeeds when the pattern appears anywhere in the value.
        /// </summary>
        public const string ADDRESS_REGEX = @"\d+\s+(([a-zA-Z\.?])+|([a-zA-Z]+\s+[a-zA-Z]+))\s+[a-zA-Z]*";
        public const string ROUTING_NO_REGEX = "^[0-9]{9}$";
        public const string ACCOUNT_NO_REGEX = "^[0-9]{4,17}$";
        public const string NAME_REGEX = "^[a-zA-Z]{1,30}$";

        public static void ValidateEmail(FormFieldText textField)
        {
            validateAgainstRegex(textField, EMAIL_REGEX, true);
        }

public static void ValidatePhoneNumber(FormFieldText textField)
{
    validateAgainstRegex (textField, PHONE_REGEX, true);
}

public static void ValidateZipCode(FormFieldText textField)
{
    validateAgainstRegex (textField, ZIPCODE_REGEX, true);
}

public static void Validate5DigitZipCode(FormFieldText textField)
{
    validateAgainstRegex (textField, FIVE_DIGIT_ZIPCODE_REGEX, true);
}

public static void ValidateCCV(FormFieldText textField)
{
    validateAgainstRegex (textField, CCV_REGEX, true);
}

public static void ValidateStateCode(FormFieldText textField)
{
    validateAgainstRegex (textField, STATE_REGEX, true);
}

public static void ValidateCreditCard(FormFieldText textField, OAMAccountType accountType)
{
    // Prepaid accounts get the narrower card pattern, which lacks the 15-digit form.
    if(accountType == OAMAccountType.PrePaid)
    {
        validateAgainstRegex (textField, PREPAIDCREDIT_CARD_REGEX, true);
    }
    else
    {
        validateAgainstRegex (textField, POSTPAIDCREDIT_CARD_REGEX, true);
    }
}

public static void ValidateRoutingNumber(FormFieldText textField)
{
    validateAgainstRegex (textField, ROUTING_NO_REGEX, true);
}

public static void ValidateAccountNumber(FormFieldText textField)
{
    validateAgainstRegex (textField, ACCOUNT_NO_REGEX, true);
}

public static void ValidateName(FormFieldText textField)
{
    validateAgainstRegex (textField, NAME_REGEX, true);
}

/// <summary>
/// Example: "600" for a prepaid account passes the format check but is above 500 and is marked
/// ERROR; "0.50" for any type falls below the lower bound.
/// </summary>
public static void ValidatePaymentAmount(FormFieldText textField, OAMAccountType accountType, bool isRequired = true)
{
    if (!isRequired) {
        validateAgainstRegex (textField, PAYMENT_REGEX, false);
    } else {
        validateAgainstRegex (textField, PAYMENT_REGEX, true);
    }

    // Range checks run only when the format check passed and a value was entered. An optional
    // empty value skips the range checks.
    if (textField.Highlight == FormFieldHighlight.NONE && !string.IsNullOrEmpty (textField.Value)) {
        // Range checks run only when the format check passed and a value was entered, so an
        // optional empty amount keeps NONE.
        decimal paymentAmount = 0;
        // If parsing fails, the amount stays 0, which is below every lower bound (10 or 1), so the
        // field ends as ERROR.
        try {
            paymentAmount = Decimal.Parse (textField.Value);
        } catch {
        }
        // Ranges, with both ends inclusive: prepaid 10 to 500, any other non-default account type
        // 1 to 49999, and the default enum value 1 to 500.
        if (accountType == OAMAccountType.PrePaid) {
                    if (paymentAmount < 10 || paymentAmount > 500) {
                textField.Highlight = FormFieldHighlight.ERROR;
            }
                }
                else if (accountType != default(OAMAccountType)) {
                    if (paymentAmount < 1 || paymentAmount > 49999) {
                textField.Highlight = FormFieldHighlight.ERROR;
            }
                }
                else {
                    if (paymentAmount < 1 || paymentAmount > 500) {
                textField.Highlight = FormFieldHighlight.ERROR;
            }
        }
    }
}

/// <summary>
/// The donation is optional. An empty or null value passes the format check, parsing it fails and
/// leaves 0, and 0 is inside the 0 to 500 range, so an empty donation ends as NONE.
/// </summary>
public static void ValidateDonationAmount(FormFieldText textField)
{
    validateAgainstRegex (textField, PAYMENT_REGEX, false);

    if (textField.Highlight == FormFieldHighlight.NONE) {
        decimal donationAmount = 0;
        try {
            donationAmount = Decimal.Parse (textField.Value);
        } catch {
        }
        if (donationAmount < 0 || donationAmount > 500) {
            textField.Highlight = FormFieldHighlight.ERROR;
        }
    }
}

public static void ValidatePaymentDate(FormFieldDate dateField)
{
    // Only the date parts are compared, so any time of day counts. The range is today through
    // today plus 90 days, both inclusive.
    DateTime dateValue = dateField.Value;
    // Selected date must be within 90 days of the current date
    if (dateValue.Date > DateTime.Now.AddDays(90).Date || dateValue.Date < DateTime.Now.Date) {
        dateField.Highlight = FormFieldHighlight.ERROR;
    } else {
        dateField.Highlight = FormFieldHighlight.NONE;
    }
}

public static void ValidateExpirationDate(FormFieldDate dateField)
{
    // DateTime.Today is midnight, so any time on the current day passes and only earlier days
    // fail.
    ValidateDateWithLowerBound (dateField, DateTime.Today);
}

public static void ValidateDateWithUpperBound(FormFieldDate dateField, DateTime upperBound)
{
    // The bound is inclusive and the full date and time is compared, so a value exactly equal to
    // upperBound passes.
    DateTime selectedDate = dateField.Value;

    if (selectedDate > upperBound) {
        dateField.Highlight = FormFieldHighlight.ERROR;
    } else {
        dateField.Highlight = FormFieldHighlight.NONE;
    }
}

public static void ValidateDateWithLowerBound(FormFieldDate dateField, DateTime lowerBound)
{
    DateTime selectedDate = dateField.Value;

    if (selectedDate < lowerBound) {
        dateField.Highlight = FormFieldHighlight.ERROR;
    } else {
        dateField.Highlight = FormFieldHighlight.NONE;
    }
}

/// <summary>
/// Only null or zero length fails; a value of only spaces counts as present.
/// </summary>
public static void ValidateAsRequired(FormFieldText textField)
{
    string value = textField.Value;
    if (value == null || value.Length == 0)
    {
        textField.Highlight = FormFieldHighlight.ERROR;
    }
    else
    {
        textField.Highlight = FormFieldHighlight.NONE;
    }
}

/// <summary>
/// Every call overwrites Highlight, which clears any earlier ERROR. Required and empty gives ERROR,
/// optional and empty gives NONE, and a non-empty value must match the pattern. A new Regex is
/// built on each call.
/// </summary>
private static void validateAgainstRegex(FormFieldText textField, string expression, bool isRequired = true)
{
    string value = textField.Value;
    Regex exp = new Regex(expression);
    if(isRequired && string.IsNullOrEmpty(value)) {
        textField.Highlight = FormFieldHighlight.ERROR;
    } else if(!string.IsNullOrEmpty(value) && !exp.IsMatch(value)) {
        textField.Highlight = FormFieldHighlight.ERROR;
    } else {
        textField.Highlight = FormFieldHighlight.NONE;
    }
}
}
}
