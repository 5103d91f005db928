/*
 * A small arrow control that, on a left click, fills a drop-down menu with input or output channel
 * names taken from the shared mixer view data, shows it just below itself and highlights the
 * current channel. InOrOut picks which list is used. Choosing an entry stores its index in the
 * static CurrentIoView numbers. It then pushes that channel to every registered main view of the
 * same direction and sends a mouse-down to the matching InputView or OutputView.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Service;
using Tiger.bas.Configuration;
using Tiger.gui;
using Tiger.app.Properties;

namespace Tiger.app.View.SimpleView
{
    public class FastChannels : Control
    {
        private IContainer components;
        /// <summary>
        /// A single menu serves both directions; its items are cleared and rebuilt on every left
        /// click.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_inputs;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;

        public FastChannels()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 输入 selects the input channel list; any other value takes the output branch.
        /// </summary>
        public EViewType InOrOut { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (this.InOrOut == EViewType.输入)
            {
                if (e.Button == MouseButtons.Left)
                {
                    var viewData = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;
                    this.contextMenuStrip_inputs.Items.Clear();

                    // One item per input channel, with Tag holding the zero-based index that
                    // ItemClicked reads back.
                    for (var index = 0; index < BasicConfig.ModuleInfo.InChnnNum; index++)
                    {
                        ToolStripItem item = new ToolStripMenuItem()
                        {
                            Text = viewData.InputChanName[index].Value,
                            Tag = index
                        };
                        this.contextMenuStrip_inputs.Items.Add(item);
                    }

                    contextMenuStrip_inputs.Show(this, 0, Height - 2);

                    // Keeps the Items index in range, e.g. a current number of 8 with 8 channels
                    // skips the highlight.
                    if (CurrentIoView.CurrentInNumber < BasicConfig.ModuleInfo.InChnnNum)
                    {
                        this.contextMenuStrip_inputs.Items[CurrentIoView.CurrentInNumber].Select();
                    }
                }
                base.OnMouseClick(e);
            }
            else
            {
                // The output branch reacts only while the current output number is below 16;
                // otherwise the click does nothing and base.OnMouseClick is not called.
                if (CurrentIoView.CurrentOutNumber < 16)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        var mixerVdata = ViewDataService.GetViewData(typeof(AllMixerViewData)) as AllMixerViewData;
                        this.contextMenuStrip_inputs.Items.Clear();

                        for (var index = 0; index < BasicConfig.ModuleInfo.OutChnnNum ; index++)
                        {
                            ToolStripItem item = new ToolStripMenuItem()
                            {
                                Text = mixerVdata.OutputChanName[index].Value,
                                Tag = index
                            };
                            this.contextMenuStrip_inputs.Items.Add(item);
                        }

                        contextMenuStrip_inputs.Show(this, 0, Height - 2);

                        if (CurrentIoView.CurrentOutNumber < BasicConfig.ModuleInfo.OutChnnNum)
                        {
                            this.contextMenuStrip_inputs.Items[CurrentIoView.CurrentOutNumber].Select();
                        }
                    }
                    base.OnMouseClick(e);
                }
            }
        }

        private void contextMenuStrip_inputs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.InOrOut == EViewType.输入)
            {
                // Tag holds the int set in OnMouseClick, so parsing its text returns the same
                // index.
                var index = int.Parse(e.ClickedItem.Tag.ToString());
                CurrentIoView.CurrentInNumber = index;

                // Every main view of the same direction receives data for the newly chosen
                // channel.
                foreach (BaseView compareView in ViewCollection.BaseMainViewDic.Values)
                {
                    if (compareView.InOrOut == EViewType.输入)
                    {
                        ViewCollection.UpdateViewData(compareView.GetType(), index, EViewType.输入, 0);
                    }
                }

                // A left-button event with zero clicks and zero coordinates, passed to the
                // matching view's mouse-down handler.
                var argse = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                // Views are looked up by name plus index, e.g. index 3 gives "InputView3"; when no
                // view is found, the result is null and the call is skipped.
                var inputViewData = ViewCollection.GetView<InputView>("InputView" + index);
                if (null != inputViewData)
                {
                    inputViewData.OnControlAndChild_MouseDown(inputViewData, argse);
                }
            }
            else
            {
                var index = int.Parse(e.ClickedItem.Tag.ToString());
                CurrentIoView.CurrentOutNumber = index;

                foreach (BaseView compareView in ViewCollection.BaseMainViewDic.Values)
                {
                    if (compareView.InOrOut == EViewType.输出)
                    {
                        ViewCollection.UpdateViewData(compareView.GetType(), index, EViewType.输出, 0);
                    }
                }

                var argse = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
                var outputViewData = ViewCollection.GetView<OutputView>("OutputView" + index);
                if (null != outputViewData)
                {
                    outputViewData.OnControlAndChild_MouseDown(outputViewData, argse);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the context menu, so disposing it disposes the menu too.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The transparent-background style is set before BackColor becomes Color.Transparent,
        /// because Control rejects a transparent BackColor without it. The placeholder items "1"
        /// and "2" are removed on the first left click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_inputs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_inputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_inputs
            // 
            this.contextMenuStrip_inputs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip_inputs.Name = "contextMenuStrip_inputs";
            this.contextMenuStrip_inputs.Size = new System.Drawing.Size(84, 48);
            this.contextMenuStrip_inputs.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_inputs_ItemClicked);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem2.Text = "1";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(83, 22);
            this.toolStripMenuItem3.Text = "2";
            // 
            // FastChannels
            // 
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Resources.DownArrow;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            base.DoubleBuffered = true;
            base.Name = "FastChannels";
            this.Size = new System.Drawing.Size(19, 15);
            this.contextMenuStrip_inputs.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
