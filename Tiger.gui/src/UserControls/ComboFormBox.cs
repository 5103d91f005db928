/*
 * Wraps one DropDownListForm that the button owns, positions and shows on a left press, and
 * disposes along with itself. The form's selection event comes back through
 * DropDown_SelectIndexChanged, which updates the shown item, the bound Value and
 * SelectItemChanged. The reverse path is Value_Changed: a change of the bound Value goes through
 * it and changes only the shown item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Button that opens a DropDownListForm under itself. Picking an entry shows its Name as
    /// MyText, writes its Value to the bound Value and raises SelectItemChanged; a change of the
    /// bound Value selects the entry holding that value. While disabled with showenabletext set,
    /// enabletext is shown instead of MyText.
    /// </summary>
    public class ComboFormBox : ButtonBase
    {
        private readonly DropDownListForm dropDown = new DropDownListForm();
        private DorpDownPair<string, object> dorpDownSelectItem;
        /// <summary>
        /// True only inside the DataSource setter, so DropDown_SelectIndexChanged ignores any
        /// selection change the list reports while it is being replaced, rather than taking it as a
        /// pick.
        /// </summary>
        private bool isSettingSource;

        public event EventHandler SelectItemChanged;

        public ComboFormBox()
        {
            dropDown.DrowDownListSelectIndexChanged += DropDown_SelectIndexChanged;
            // Hiding rather than closing keeps the one form alive for the next press.
            dropDown.Deactivate += (s, e) => dropDown.Hide();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DorpDownPair<string, object>> DataSource
        {
            get { return dropDown.ListDataSource; }
            set
            {
                isSettingSource = true;
                dropDown.ListDataSource = value;
                isSettingSource = false;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DorpDownPair<string, object> DorpDownSelectItem
        {
            get { return dorpDownSelectItem; }
            set
            {
                // A null item is stored, but MyText keeps the last name shown.
                dorpDownSelectItem = value;
                if (value != null)
                {
                    MyText = value.Name;
                }
            }
        }

        public Color ListBackColor
        {
            get { return dropDown.ListBackColor; }
            set { dropDown.ListBackColor = value; }
        }

        public int ListItemHeight
        {
            get { return dropDown.ListItemHeight; }
            set { dropDown.ListItemHeight = value; }
        }

        public string enabletext { get; set; }

        public bool showenabletext { get; set; }

        public override string MyText
        {
            // For example, when disabled with showenabletext set and enabletext null, the button
            // shows an empty string.
            get { return !Enabled && showenabletext ? (enabletext ?? "") : base.MyText; }
            set { base.MyText = value; }
        }

        /// <summary>
        /// A press opens the list instead of toggling Checked.
        /// </summary>
        protected override void CheckedButton_MouseDown(object sender, MouseEventArgs e)
        {
            // No list opens while input is locked, for a non-admin user, while disabled, for
            // buttons other than the left, or before a list is assigned.
            if (Win32.LockControl || !Win32.IsAdmin || !Enabled || e.Button != MouseButtons.Left || DataSource == null)
            {
                return;
            }
            dropDown.Width = Width;
            // This is the screen position of the button's bottom-left corner, so the list opens
            // right under the button and as wide as it.
            dropDown.Location = PointToScreen(new Point(0, Height));
            dropDown.Show(this);
            dropDown.UpdateDropDownListItemRecs();
        }

        private void DropDown_SelectIndexChanged(object sender, SelectedItemedEventArgs<string, object> e)
        {
            if (isSettingSource)
            {
                return;
            }
            DorpDownSelectItem = e.SelectedItem;
            // Value is written only when it is bound, syncing is on and an entry was picked; the
            // event is raised in every case.
            if (Value != null && IsSyncToValue && e.SelectedItem != null)
            {
                SetValue(e.SelectedItem.Value);
            }
            if (SelectItemChanged != null)
            {
                SelectItemChanged(this, EventArgs.Empty);
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            List<DorpDownPair<string, object>> items = DataSource;
            if (Value == null || Value.Value == null || items == null)
            {
                return;
            }
            // Entries are matched by string form, so a bound 1 matches an entry value of 1 of
            // another numeric type. The first match wins, and no match keeps the current
            // selection.
            string current = Convert.ToString(Value.Value);
            foreach (DorpDownPair<string, object> item in items)
            {
                if (item.Value != null && Convert.ToString(item.Value) == current)
                {
                    DorpDownSelectItem = item;
                    break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The form belongs to this control alone.
                dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
