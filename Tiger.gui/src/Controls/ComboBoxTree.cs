using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tiger.gui.Controls
{
    /// <summary>
    /// Combo box whose list is a TreeView in a drop-down. A click on a node shows its path
    /// (joined with BranchSeparator) as Text; with AbsoluteChildrenSelectableOnly only leaf nodes
    /// are taken. A double-click on a node raises NodeDClicked with the tree view as sender and,
    /// on a leaf, closes the list.
    /// </summary>
    public class ComboBoxTree : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private readonly Button dropButton = new Button();
        private readonly TreeView treeView = new TreeView();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();
        private string branchSeparator = "\\";

        public event TreeNodeMouseClickEventHandler NodeDClicked;

        public ComboBoxTree() : this(0)
        {
        }

        /// <param name="itemHeight">height of a tree row (0 keeps the default)</param>
        public ComboBoxTree(int itemHeight)
        {
            textBox.ReadOnly = true;
            textBox.BorderStyle = BorderStyle.FixedSingle;
            textBox.Dock = DockStyle.Fill;
            textBox.Click += (s, e) => ShowDropDown();
            dropButton.Dock = DockStyle.Right;
            dropButton.Width = 18;
            dropButton.Text = "▼";
            dropButton.FlatStyle = FlatStyle.Flat;
            dropButton.Click += (s, e) => ShowDropDown();
            Controls.Add(textBox);
            Controls.Add(dropButton);

            if (itemHeight > 0)
            {
                treeView.ItemHeight = itemHeight;
            }
            treeView.BorderStyle = BorderStyle.None;
            treeView.NodeMouseClick += TreeView_NodeMouseClick;
            treeView.NodeMouseDoubleClick += TreeView_NodeMouseDoubleClick;
            ToolStripControlHost host = new ToolStripControlHost(treeView);
            host.Margin = host.Padding = Padding.Empty;
            host.AutoSize = false;
            // the tree at the list's top: centred, Mono placed it by its height before it was sized and hid its first rows
            host.ControlAlign = ContentAlignment.TopLeft;
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            // Under Mono a host finalized after the display is gone disposes its control and
            // crashes the exiting program; the host goes with this control instead.
            GC.SuppressFinalize(host);
            Size = new Size(150, 21);
        }

        public TreeNodeCollection Nodes
        {
            get { return treeView.Nodes; }
        }

        public TreeView TvTreeView
        {
            get { return treeView; }
        }

        public TreeView tvTreeView
        {
            get { return treeView; }
        }

        public ImageList Imagelist
        {
            get { return treeView.ImageList; }
            set { treeView.ImageList = value; }
        }

        public bool AbsoluteChildrenSelectableOnly { get; set; }

        public string BranchSeparator
        {
            get { return branchSeparator; }
            set { branchSeparator = value; treeView.PathSeparator = value; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        private void ShowDropDown()
        {
            if (!Enabled)
            {
                return;
            }
            Size size = new Size(Width, Math.Max(treeView.ItemHeight * 10, 120));
            treeView.Size = size;
            dropDown.Items[0].Size = size;
            dropDown.Show(this, new Point(0, Height));
        }

        private void TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (AbsoluteChildrenSelectableOnly && e.Node.Nodes.Count > 0)
            {
                return;
            }
            treeView.SelectedNode = e.Node;
            Text = e.Node.FullPath;
        }

        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (NodeDClicked != null)
            {
                NodeDClicked(treeView, e);
            }
            if (e.Node.Nodes.Count == 0)
            {
                dropDown.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
