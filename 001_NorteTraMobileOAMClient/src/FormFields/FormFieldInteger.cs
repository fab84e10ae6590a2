namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A whole-number entry field; 0 shows as empty.
    /// </summary>
    public class FormFieldInteger : BaseFormField
    {
        public int Value { get; set; }

        public FormFieldInteger() : base(null, null)
        {
        }
    }
}
