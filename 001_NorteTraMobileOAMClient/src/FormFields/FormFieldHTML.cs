namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A read-only row whose body is HTML.
    /// </summary>
    public class FormFieldHTML : BaseFormField
    {
        public string HTMLString { get; set; }

        public FormFieldHTML() : base(null, null)
        {
        }
    }
}
