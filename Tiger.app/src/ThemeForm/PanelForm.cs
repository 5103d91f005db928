/*
 * Edits the device's panel list in two linked grids. On Load the form requests the list, and one
 * handler for both get and set replies stores the array in _panels and rebuilds the upper grid
 * with one row per panel. Selecting a panel row first copies the lower grid back into the panel
 * shown before, then fills the lower grid with the new panel's controls, each command written as
 * hex bytes. Apply commits pending edits, merges the grid values over _panels and sends the list.
 * It keeps Apply disabled until the next reply.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.ThemeForm
{
    /// <summary>
    /// Settings › Panel: reads the device's panel configuration (PanelCfgT list) and writes the
    /// edited list back. The upper grid holds one row per panel, the lower grid the eight control
    /// slots of the selected panel, with each command as hex bytes.
    /// </summary>
    public class PanelForm : Form
    {
        private readonly DataGridView _gridPanels = new DataGridView();
        private readonly DataGridView _gridCtrls = new DataGridView();
        private readonly Button _btnApply = new Button();
        private readonly Button _btnClose = new Button { DialogResult = DialogResult.Cancel };
        /// <summary>
        /// The list from the last reply, edited in place. Its indexes match the rows of the upper
        /// grid.
        /// </summary>
        private PanelCfgT[] _panels = new PanelCfgT[0];
        /// <summary>
        /// Index of the panel whose controls the lower grid shows, or -1 for none. StoreControls
        /// writes back to this panel.
        /// </summary>
        private int _shownPanel = -1;

        public PanelForm()
        {
            Text = Resources.PanelForm_Title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(520, 420);
            // The upper grid's columns are type, id and control count. BtnApply_Click reads them
            // back by index 0 to 2.
            SetGrid(_gridPanels, new Rectangle(12, 12, 496, 150), Resources.UserForm_ListviewType, Resources.UserForm_ListviewID, Resources.PanelForm_Controls);
            SetGrid(_gridCtrls, new Rectangle(12, 172, 496, 206), Resources.PanelForm_CtrlId, Resources.UserForm_ListviewType,
                Resources.PanelForm_CmdType, Resources.PanelForm_Length, Resources.PanelForm_Cmd);
            // Only the upper grid lets the user add or delete rows. Its extra new-row line is left
            // out when the list is built.
            _gridPanels.AllowUserToAddRows = true;
            _gridPanels.AllowUserToDeleteRows = true;
            _btnApply.Text = Resources.GPIOForm_btnApply;
            _btnApply.Bounds = new Rectangle(340, 388, 80, 24);
            _btnClose.Text = Resources.DevsetForm_Close;
            _btnClose.Bounds = new Rectangle(428, 388, 80, 24);
            Controls.AddRange(new Control[] { _gridPanels, _gridCtrls, _btnApply, _btnClose });
            CancelButton = _btnClose;
            _btnApply.Click += BtnApply_Click;
            _gridPanels.SelectionChanged += GridPanels_SelectionChanged;
            DevManager.GetPanelCtfed += DevManager_PanelCtfed;
            DevManager.SetPanelCtfed += DevManager_PanelCtfed;
            FormClosed += PanelForm_FormClosed;
            Load += PanelForm_Load;
        }

        /// <summary>
        /// Each header text serves as both the column name and the header. Columns are read back by
        /// index, not by name.
        /// </summary>
        private static void SetGrid(DataGridView grid, Rectangle bounds, params string[] headers)
        {
            grid.Bounds = bounds;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string h in headers)
            {
                grid.Columns.Add(h, h);
            }
        }

        private void PanelForm_Load(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The reply arrives through DevManager_PanelCtfed.
                GetPanelCtfInfo(DevManager.CurrentDevice.Ip);
            }
        }

        /// <summary>
        /// Both the get and the set reply carry the device's list, which replaces the grids.
        /// </summary>
        private void DevManager_PanelCtfed(object sender, NetEventArgs e)
        {
            // Apply is re-enabled on every reply, failed ones included.
            _btnApply.Enabled = true;
            if (e.Result != StrCode.Success || !(e.Obj is PanelCfgT[]))
            {
                return;
            }
            _panels = (PanelCfgT[])e.Obj;
            // This is reset before the rows are cleared because clearing changes the selection.
            // The selection handler must not copy the old lower grid into the new list.
            _shownPanel = -1;
            // no cell may stay in edit in a row that is cleared
            _gridPanels.EndEdit();
            _gridCtrls.EndEdit();
            _gridPanels.Rows.Clear();
            foreach (PanelCfgT p in _panels)
            {
                _gridPanels.Rows.Add(p.type, p.id, p.ctrl_num);
            }
            // Called directly to fill the lower grid for the row that is current after the
            // rebuild. With _shownPanel at -1, nothing is stored first.
            GridPanels_SelectionChanged(null, null);
        }

        private void GridPanels_SelectionChanged(object sender, EventArgs e)
        {
            // This must run before the rows are cleared, while _shownPanel still names the panel
            // those rows came from.
            StoreControls();
            _gridCtrls.Rows.Clear();
            _shownPanel = _gridPanels.CurrentRow == null ? -1 : _gridPanels.CurrentRow.Index;
            if (_shownPanel < 0 || _shownPanel >= _panels.Length || _panels[_shownPanel].ctrl == null)
            {
                return;
            }
            foreach (PanelCtrlT c in _panels[_shownPanel].ctrl)
            {
                // Each byte becomes two upper-case hex digits separated by spaces: {0x0A, 0xFF}
                // shows as "0A FF". A null command shows as empty.
                string cmd = c.cmd == null ? "" : string.Join(" ", c.cmd.Select(b => b.ToString("X2")));
                _gridCtrls.Rows.Add(c.ctrlid, c.type, c.ctype, c.clen, cmd);
            }
        }

        /// <summary>
        /// Copies the lower grid back into the panel it shows.
        /// </summary>
        private void StoreControls()
        {
            if (_shownPanel < 0 || _shownPanel >= _panels.Length || _panels[_shownPanel].ctrl == null)
            {
                return;
            }
            // Grid rows and controls are paired by position, up to the shorter of the two counts.
            for (int i = 0; i < _gridCtrls.Rows.Count && i < _panels[_shownPanel].ctrl.Length; i++)
            {
                DataGridViewCellCollection cells = _gridCtrls.Rows[i].Cells;
                // The element is read into c, edited, and assigned back to its slot at the end of
                // the loop.
                PanelCtrlT c = _panels[_shownPanel].ctrl[i];
                c.ctrlid = Convert.ToInt16(cells[0].Value);
                c.type = Convert.ToUInt16(cells[1].Value);
                c.ctype = Convert.ToInt16(cells[2].Value);
                c.clen = Convert.ToInt16(cells[3].Value);
                // Empty entries are dropped, so extra spaces between bytes are ignored.
                string[] hex = Convert.ToString(cells[4].Value).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                // The command is always rebuilt as 8 bytes. Up to the first 8 hex values are
                // parsed and the rest stay 0, so "1 a2" gives 01 A2 and six zeros. A value that is
                // not hex throws FormatException, and one over FF throws OverflowException.
                c.cmd = new byte[8];
                for (int j = 0; j < hex.Length && j < 8; j++)
                {
                    c.cmd[j] = byte.Parse(hex[j], NumberStyles.HexNumber);
                }
                _panels[_shownPanel].ctrl[i] = c;
            }
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            PanelCfgT[] list;
            // a cell still in edit holds what was typed: it is committed first
            _gridPanels.EndEdit();
            _gridCtrls.EndEdit();
            try
            {
                // StoreControls runs inside the try, so a bad hex cell in the shown panel is
                // reported by the catch below.
                StoreControls();
                // When adding rows is allowed, the grid's last row is the empty new-row line and
                // is not counted. Three panels plus that line give a list of three.
                list = new PanelCfgT[_gridPanels.Rows.Count - (_gridPanels.AllowUserToAddRows ? 1 : 0)];
                for (int i = 0; i < list.Length; i++)
                {
                    DataGridViewCellCollection cells = _gridPanels.Rows[i].Cells;
                    // Rows beyond the last reply's list become new panels with eight controls.
                    // Existing rows start from the stored panel, so its controls and other fields
                    // carry over.
                    list[i] = i < _panels.Length ? _panels[i] : new PanelCfgT { ctrl = new PanelCtrlT[8] };
                    // A null cell converts to 0. Text that is not a number throws FormatException,
                    // which the catch below handles.
                    list[i].type = Convert.ToInt32(cells[0].Value);
                    list[i].id = Convert.ToInt32(cells[1].Value);
                    list[i].ctrl_num = Convert.ToInt32(cells[2].Value);
                    for (int j = 0; j < list[i].ctrl.Length; j++)
                    {
                        // Each control in the list gets an 8-byte command, including the empty
                        // controls of new panels.
                        if (list[i].ctrl[j].cmd == null)
                        {
                            list[i].ctrl[j].cmd = new byte[8];
                        }
                    }
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
            {
                // Only conversion errors are caught. Their message is shown and nothing is sent.
                Tiger.gui.Lib.MsgBoxEx.Error(ex.Message);
                return;
            }
            // Apply stays disabled until the reply reaches DevManager_PanelCtfed.
            _btnApply.Enabled = false;
            SetPanelCtfInfo(DevManager.CurrentDevice.Ip, list);
        }

        private void PanelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The DevManager events are static, so a closed form left subscribed would keep
            // handling replies.
            DevManager.GetPanelCtfed -= DevManager_PanelCtfed;
            DevManager.SetPanelCtfed -= DevManager_PanelCtfed;
        }
    }
}
