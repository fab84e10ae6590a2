using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A button. The platform calls Click when it is tapped, which raises Clicked.
    /// </summary>
    public class FormFieldButton : BaseFormField
    {
        public event EventHandler Clicked;

        public FormFieldButton() : this(null)
        {
        }

        public FormFieldButton(Func<bool> isVisible) : base(isVisible, null)
        {
        }

        public void Click(object sender)
        {
            if (Clicked != null)
            {
                Clicked(sender, EventArgs.Empty);
            }
        }
    }
}
