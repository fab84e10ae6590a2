/*
 * Outcome of the ten-digit phone check: Validated or Invalid.
 */
namespace NorteTra.MobileOAM.Entity.Utility.Validation
{
    public enum PhoneValidationResult
    {
        Validated,
        Invalid
    }
}
