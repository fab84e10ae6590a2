/*
 * Names the keyboard a form field asks for: general text, numbers only, email, website URL or
 * money.
 */
namespace NorteTra.MobileOAM.Client.FormFields {
    public enum FormFieldPreferredKeyboard {
        GeneralText,
        NumericOnly,
        EmailAddress,
        WebsiteUrl,
        Money
    }
}
