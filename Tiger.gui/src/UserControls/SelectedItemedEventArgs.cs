using System;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Item picked in a DropDownListForm.
    /// </summary>
    public class SelectedItemedEventArgs<T1, T2> : EventArgs
    {
        public DorpDownPair<T1, T2> SelectedItem { get; set; }
    }

    public delegate void SelectedItemChangedEventHandle<T1, T2>(object sender, SelectedItemedEventArgs<T1, T2> e);
}
