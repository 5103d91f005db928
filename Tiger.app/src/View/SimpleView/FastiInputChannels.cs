/*
 * A small control that lets the user switch the current input channel from a menu. A left click
 * rebuilds the menu from AllMixerViewData's channel names, one item per configured input, with the
 * channel index stored in each item's Tag. Picking an item stores that index in
 * CurrentIOView.CurrentInNumber and refreshes every view in ViewCollection.MainViewDic[0] for it.
 * It then sends a left mouse-down to the matching InputView.
 */
using System.Windows.Forms;
using Tiger.app.Service;
using Tiger.bas.Configuration;

namespace Tiger.app.View.SimpleView
{
    public partial class FastiInputChannels : UserControl
    {
       

        public FastiInputChannels()
        {
            InitializeComponent();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (MouseButtons.Left == e.Button)
            {
                var data = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;
                // Clearing first drops the designer's items and those left from an earlier click,
                // so the menu holds exactly InChnnNum items.
                contextMenuStrip_inputs.Items.Clear();
                for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    System.Windows.Forms.ToolStripItem item = new System.Windows.Forms.ToolStripMenuItem();
                    item.Text = data.InputChanName[i].Value;
                    item.Tag = i;
                    this.contextMenuStrip_inputs.Items.Add(item);
                }
                contextMenuStrip_inputs.Show(this, 0, this.Height - 2);//设置上下文菜单的显示位置
                // Item i sits at index i, so this bound keeps the Items index in range.
                if (CurrentIOView.CurrentInNumber < BasicConfig.ModuleInfo.InChnnNum)
                {
                    contextMenuStrip_inputs.Items[CurrentIOView.CurrentInNumber].Select();
                }
            }
            base.OnMouseClick(e);
        }

        private void contextMenuStrip_inputs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The Tag makes a round trip: the third item has Tag 2, parsing gives 2, and the view
            // looked up is "InputView2".
            int num = int.Parse(e.ClickedItem.Tag.ToString());
            CurrentIOView.CurrentInNumber = num;
            foreach (var v in ViewCollection.MainViewDic[0])
            {
                ViewCollection.UpdateViewData(v.GetType(), num, 0, 0);
            };


            MouseEventArgs me = new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 0, 0, 0);
            InputView f = ViewCollection.GetView<InputView>("InputView" + num.ToString());
            if (f != null)
            {
                f.OnControlAndChild_MouseDown(f, me);
            }
        }
    }
}
