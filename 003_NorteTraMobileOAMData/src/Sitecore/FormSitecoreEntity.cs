namespace NorteTra.MobileOAM.Data.Sitecore
{
    /// <summary>
    /// Form content entity that IFormFieldResponder fields fill themselves from. No field reads a
    /// member of it yet.
    /// </summary>
    public class FormSitecoreEntity
    {
    }
}
