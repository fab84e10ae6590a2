using System;

namespace NorteTra.MobileOAM.Client.FormFields
{
    /// <summary>
    /// The option the user chose, and the index selected before, so a failed change can be
    /// reverted.
    /// </summary>
    public class PickerOptionChangedEventArgs : EventArgs
    {
        public int OldIndex { get; private set; }

        public object NewSelection { get; private set; }

        public PickerOptionChangedEventArgs(int oldIndex, object newSelection)
        {
            OldIndex = oldIndex;
            NewSelection = newSelection;
        }
    }
}
