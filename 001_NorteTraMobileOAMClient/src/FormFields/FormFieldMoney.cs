namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A money amount entry field; 0 shows as empty.
    /// </summary>
    public class FormFieldMoney : BaseFormField
    {
        public decimal Value { get; set; }

        public FormFieldMoney() : base(null, null)
        {
        }
    }
}
