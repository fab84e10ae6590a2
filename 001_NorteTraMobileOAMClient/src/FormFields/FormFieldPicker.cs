using System;
using System.Linq;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// A choice among TypedOptions. Code sets SelectedIndex without raising anything; the
    /// platform's picker calls SelectOption when the user chooses, which raises OptionChanged.
    /// </summary>
    public class FormFieldPicker : BaseFormField
    {
        public event EventHandler<PickerOptionChangedEventArgs> OptionChanged;

        public object[] TypedOptions { get; set; }

        public int SelectedIndex { get; set; }

        /// <summary>
        /// The text of an option in the picker's list; by default the option's ToString.
        /// </summary>
        public Func<object, string> PickingDisplayFunc { get; set; }

        /// <summary>
        /// The smaller second line of an option in the picker's list; by default none (null).
        /// </summary>
        public Func<object, string> PickingSubtextDisplayFunc { get; set; }

        /// <summary>
        /// The text of the selected option shown in the row; by default the option's ToString.
        /// </summary>
        public Func<object, string> SelectionDisplayFunc { get; set; }

        public FormFieldPicker(Func<bool> isVisible) : this(isVisible, null)
        {
        }

        public FormFieldPicker(Func<bool> isVisible, Action inspectState) : base(isVisible, inspectState)
        {
            PickingDisplayFunc = DisplayAsText;
            PickingSubtextDisplayFunc = option => null;
            SelectionDisplayFunc = DisplayAsText;
        }

        /// <summary>
        /// The option at SelectedIndex, or null when there is none.
        /// </summary>
        public object SelectedOption
        {
            get
            {
                if (TypedOptions == null || SelectedIndex < 0 || SelectedIndex >= TypedOptions.Length)
                {
                    return null;
                }
                return TypedOptions[SelectedIndex];
            }
        }

        /// <summary>
        /// The options as the picker lists them.
        /// </summary>
        public string[] Options
        {
            get
            {
                return (TypedOptions ?? new object[0]).Select(PickingDisplayFunc).ToArray();
            }
        }

        /// <summary>
        /// Called by the platform when the user chooses an option; a different choice raises
        /// OptionChanged.
        /// </summary>
        public void SelectOption(int index)
        {
            int oldIndex = SelectedIndex;
            SelectedIndex = index;
            if (oldIndex != index && OptionChanged != null)
            {
                OptionChanged(this, new PickerOptionChangedEventArgs(oldIndex, SelectedOption));
            }
        }

        private static string DisplayAsText(object option)
        {
            return option == null ? null : option.ToString();
        }
    }
}
