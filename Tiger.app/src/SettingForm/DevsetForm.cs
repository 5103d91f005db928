/*
 * Builds the device-settings dialog: a tree of setting pages on the left and a panel that hosts
 * the chosen page. The constructor adds, removes and inserts tree nodes based on
 * BasicConfig.ModuleInfo flags, and subscribes to two DevManager events that can close the dialog.
 * On each tree selection, treeView1_AfterSelect creates that node's page form the first time,
 * stores it in the node's Tag, and embeds it in uPanel2 through AddTagToTree. Later selections
 * reuse the stored form; AutoLayout resizes the dialog to fit the page, and FitTextHeights adjusts
 * text sizes after the page loads. FormClosing closes every cached page and removes the event
 * handlers added in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Tiger.gui.Lib;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.app.Properties;
using Tiger.app.Forms;

namespace Tiger.app.SettingForm
{
    public partial class DevsetForm : Form
    {
        //音频流是否存在
        private readonly Boolean _ishaveAudioStream;
        /// <summary>
        /// Overwritten in the constructor, so the initializer never decides whether the GPIO branch
        /// is shown.
        /// </summary>
        private readonly Boolean _isHaveGpio = true;
        public DevsetForm()
        {
            InitializeComponent();
            if (_ishaveAudioStream)
            {
                treeView1.Nodes.Add(treeNode19);
            }
            // The GPIO branch exists only when the module reports no power feature.
            _isHaveGpio = !BasicConfig.ModuleInfo.IsHavePower;
            //IO
            if (_isHaveGpio)
            {
                treeView1.Nodes.Add(GpioViewInit());
            }
            // Handler is removed again in DevsetForm_FormClosing.
            DevManager.DanteEvent += DResHandle;
            var detForm = new TreeNode("电话配置") { Name = "TelForm" };
            var chanCfg = new TreeNode("通道配置") { Name = "ChanConfigForm" };
            var usbCnf = new TreeNode(Resources.USB_Config) { Name = "UsbForm" };       //增加USB配置
            // Dante child texts are set here because InitUi's SetText only looks at top-level
            // nodes.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante)
            {
                treeView1.Nodes["DanteForm"].Nodes["DanteStatus"].Text = Resources.Dante_Status;
                treeView1.Nodes["DanteForm"].Nodes["DanteDev"].Text = Resources.Dante_Dev_Conf;
                treeView1.Nodes["DanteForm"].Nodes["DanteNet"].Text = Resources.Dante_Net_Conf;
                treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Text = Resources.DanteChnView_Chn_Conf;
            }
            else
            {
                treeView1.Nodes["DanteForm"].Remove();
            }
            // Guarded because the Dante branch may already have been removed just above.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsHaveDoubleDsp)
            {
                if (treeView1.Nodes.ContainsKey("DanteForm"))
                    treeView1.Nodes["DanteForm"].Nodes["DanteChnView"].Remove();
            }
            // Designer order is UserForm 0, DevSetting 1, NetCfgForm 2, SetserialForm 3, SceneForm
            // 4, VoiceForm 5, so index 5 puts the phone page just before VoiceForm.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
            {
                detForm.Text = Properties.Resources.TEL_Conf;
                treeView1.Nodes.Insert(5, detForm);
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)                   //增加USB配置
            {
                // Index 6 places USB right after the phone node, which now occupies index 5.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
                {
                    treeView1.Nodes.Insert(6, usbCnf); 
                }
                else
                {
                    treeView1.Nodes.Insert(5, usbCnf); 
                }
            }
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
            {
                // Inserted last, so it lands ahead of any phone or USB node. With TEL and USB
                // present the order becomes SceneForm 4, ChanConfigForm 5, TelForm 6, UsbForm 7,
                // VoiceForm 8.
                treeView1.Nodes.Insert(5, chanCfg);
            }
            treeView1.Select();
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            // Right-aligns the button with uPanel1, 5 px below it; the designer sizes give (693,
            // 463).
            button1.Location = new Point(uPanel1.Right - button1.Width, uPanel1.Bottom + 5);
        }

        /// <summary>
        /// Returns a parent "GPIO" node with eight children named "GPIO-1" through "GPIO-8".
        /// treeView1_AfterSelect parses the digit after the dash from these names. The parent gets
        /// no Name, so selecting it only shows its title over an empty page area.
        /// </summary>
        private TreeNode GpioViewInit()
        {
            TreeNode node1 = new TreeNode("GPIO-1");
            TreeNode node2 = new TreeNode("GPIO-2");
            TreeNode node3 = new TreeNode("GPIO-3");
            TreeNode node4 = new TreeNode("GPIO-4");
            TreeNode node5 = new TreeNode("GPIO-5");
            TreeNode node6 = new TreeNode("GPIO-6");
            TreeNode node7 = new TreeNode("GPIO-7");
            TreeNode node8 = new TreeNode("GPIO-8");

            node1.Text = "GPIO-1";
            node1.Name = "GPIO-1";
            node2.Text = "GPIO-2";
            node2.Name = "GPIO-2";
            node3.Text = "GPIO-3";
            node3.Name = "GPIO-3";
            node4.Text = "GPIO-4";
            node4.Name = "GPIO-4";
            node5.Text = "GPIO-5";
            node5.Name = "GPIO-5";
            node6.Text = "GPIO-6";
            node6.Name = "GPIO-6";
            node7.Text = "GPIO-7";
            node7.Name = "GPIO-7";
            node8.Text = "GPIO-8";
            node8.Name = "GPIO-8";

            TreeNode children = new TreeNode("GPIO",
            new TreeNode[] { node1, node2, node3, node4, node5, node6, node7, node8 });
            return children;
        }

        /// <summary>
        /// Closes the dialog when a successful DanteScan result arrives; failed results and other
        /// Dante messages are ignored.
        /// </summary>
        private void DResHandle(object sender, NetEventArgs e)
        {
            if (e.Result != StrCode.Success)
                return;
            if (e.Result == StrCode.Success)
            {
                var msg = (EMsgDante)e.MsgSub;
            
            if ((msg == EMsgDante.DanteScan))
            {
                this.Close(); 
            }
            }

        }
        /// <summary>
        /// 设备下线通知
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Any logoff event closes the dialog, but the message box appears only for NotLogin or
            // OffLine.
            if (e.Result == StrCode.NotLogin || e.Result == StrCode.OffLine)
            {
                MsgBoxEx.Ok(Properties.Resources.MessageBox_DeviceOff);
            }
            this.Close();
        }
        //添加节点对应的窗体
        private void AddTagToTree(Form tf, TreeNode tn)
        {
            // The Tag holds the page so later selections reuse the same form instead of creating a
            // new one.
            tn.Tag = tf;
            // A Form must be non-top-level before WinForms accepts it as a child control.
            tf.TopLevel = false;//设置非顶级窗体
            tf.FormBorderStyle = FormBorderStyle.None;//不显示任何边框。
            // Manual, or a page whose designer centres it would be centred again when shown.
            tf.StartPosition = FormStartPosition.Manual;
            tf.Location = new Point(1, 1);
            // The page is not shown here; treeView1_AfterSelect shows it after hiding the others.
            uPanel2.Controls.Add(tf);//加入到面板中显示
        }

        /// <summary>
        /// Under Mono a label or button draws no text at all when its text line does not fit its
        /// height (the designers' 12-px labels and 22-px buttons under the page's 14-px font): each
        /// gets the height its font needs. A one-line text wider than the room of its label, button or check box (Mono's
        /// fallback font is wider than the designers') is shown in a smaller size of its font that fits.
        /// </summary>
        private static void FitTextHeights(Control parent)
        {
            // Walks the whole control tree depth-first, applying the checks to every nested
            // control.
            foreach (Control c in parent.Controls)
            {
                // A label qualifies only if it is shorter than two lines of its font, which
                // excludes multi-line labels. Buttons always qualify, and check boxes only when
                // AutoSize is on.
                if (c is Label && c.Height < 2 * c.Font.Height || c is Button || c is CheckBox && c.AutoSize)
                {
                    // up to the next control on its line or the parent's edge
                    int room = parent.Controls.Cast<Control>().Where(k => k.Visible && k.Left > c.Left && k.Top < c.Bottom && k.Bottom > c.Top)
                        .Select(k => k.Left).Concat(new[] { parent.ClientSize.Width, c.AutoSize ? int.MaxValue : c.Right }).Min() - c.Left;
                    // Shrinks in 0.5-pt steps, stopping once the text fits or the size reaches 4
                    // or below. An auto-sized control is tested by its own width, which grows or
                    // shrinks with the font. Otherwise the measured text must leave 10 px spare in
                    // a button or 2 px elsewhere, e.g. a 100-px room allows 90 px of button text.
                    while (c.Font.Size > 4 && (c.AutoSize ? c.Width > room : TextRenderer.MeasureText(c.Text, c.Font, Size.Empty, TextFormatFlags.NoPadding).Width > room - (c is Button ? 10 : 2)))
                        c.Font = new Font(c.Font.FontFamily, c.Font.Size - 0.5f, c.Font.Style, c.Font.Unit);
                }
                // A fixed-size 12-px label under a 14-px font becomes 15 px high; a 22-px button
                // becomes 23 px (14 + 9).
                if (c is Label && !c.AutoSize && c.Height <= c.Font.Height)
                    c.Height = c.Font.Height + 1;
                else if (c is Button && c.Height < c.Font.Height + 9)
                    c.Height = c.Font.Height + 9;
                // Recursion covers panels and group boxes inside the page.
                FitTextHeights(c);
            }
        }

        /// <summary>
        /// Hides every page in uPanel2 so that only the one shown next stays visible.
        /// </summary>
        private void ClaerUpanl()
        {
            foreach (Control buf in uPanel2.Controls)
            {
                buf.Visible = false;
            }
        }

        /// <summary>
        /// Each tree selection lands here. A node without a Tag gets its page built by name first.
        /// Names with no page set the title, hide all pages and return early, leaving no page
        /// visible.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var tn = e.Node;
            if (tn.Tag == null)
            {
                switch (tn.Name)
                {
                    case "UserForm":
                        var uf = new UserForm();
                        AddTagToTree(uf, tn);
                        break;
                    case "DevSetting":
                        var df = new DevSetting();
                        AddTagToTree(df, tn);
                        break;
                    case "NetCfgForm":
                        var ncf = new NetCfgForm();
                        AddTagToTree(ncf, tn);
                        break;
                    case "SetserialForm":
                        var scf = new SetserialForm();
                        AddTagToTree(scf, tn);
                        break;
                    case "SceneForm":
                        var sf = new SceneForm();
                        AddTagToTree(sf, tn);//将本段窗体值赋给指定节点，并调整窗体，添加到页中显示
                        break;
                    case "VoiceForm":
                        var vif = new VoiceForm();
                        AddTagToTree(vif, tn);
                        break;
                    // Only the designer field treeNode19 could carry this case, and its Name is
                    // never set here.
                    case "AudioStreamForm":
                        AudioStreamForm asf;
                        if (_ishaveAudioStream)
                        {
                            asf = new AudioStreamForm();
                            AddTagToTree(asf, tn);
                        }

                        break;
                    case "ChanConfigForm":
                        var ch = new ChanConfigForm();
                        AddTagToTree(ch, tn);
                        break;
                    default:
                        if (tn.Name.Contains("GPIO"))
                        {
                            // "GPIO-3".Substring(5) is "3"; the 1–8 check and the catch handle any
                            // other GPIO-named node.
                            var str = tn.Name.Substring(5);
                            try
                            {
                                var th = Convert.ToInt16(str);
                                if (th >= 1 && th <= 8)
                                {
                                    // GpioDForm takes a zero-based index, so "GPIO-3" becomes 2.
                                    var gf = new GpioDForm((th - 1));
                                    AddTagToTree(gf, tn);
                                }
                                else
                                {
                                    configName.Text = tn.Text;
                                    ClaerUpanl();
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(ex);
                                ClaerUpanl();
                                return;
                            }
                        }
                        else
                        {
                            if (tn.Name.Contains("Dante"))
                            {
                                switch (tn.Name)
                                {
                                    case "DanteStatus":
                                        var ds = new DanteStatus();
                                        AddTagToTree(ds, tn);
                                        break;
                                    case "DanteDev":
                                        var dd = new DanteDev();
                                        AddTagToTree(dd, tn);
                                        break;
                                    case "DanteNet":
                                        var dn = new DanteNet();
                                        AddTagToTree(dn, tn);
                                        break;
                                    case "DanteChnView":
                                        var dc = new DanteChnView();
                                        AddTagToTree(dc, tn);
                                        break;
                                    default:
                                        configName.Text = tn.Text;
                                        ClaerUpanl();
                                        return;
                                }
                            }
                            else
                            {
                                if (tn.Name.Contains("TelForm"))
                                {
                                    var telF = new TelCfgForm();
                                    AddTagToTree(telF, tn);
                                }
                                else if (tn.Name.Contains("UsbForm"))
                                {
                                    var usbF = new UsbCfgForm();
                                    AddTagToTree(usbF, tn);
                                }
                                else {
                                    configName.Text = tn.Text;
                                    ClaerUpanl();
                                    return;
                                }
                            }
                        }
                        break;
                }
            }
            // Reached with a Tag set in every path that did not return; a node that already has a
            // page skips the switch entirely.
            var tf = tn.Tag as Form;
            if (tf is GpioDForm)
            {
                var gf = tf as GpioDForm;
                // Called on every selection, not only on the first, so a cached GPIO page re-reads
                // its data each time it is shown.
                gf.LoadData();
            }
            configName.Text = tn.Text;//将文本赋值给区域
            // Sizes the dialog before the page is shown so that the frame matches the page.
            AutoLayout(tf.Width, tf.Height);
            ClaerUpanl();
            tf.BringToFront();//将指定的窗体显示在最前端
            tf.Show();
            // after the page's Load, which sets its texts
            FitTextHeights(tf);
        }

        /// <summary>
        /// The dialog follows the page's size. For example, a 557 x 391 page gives uPanel2 561 x 395,
        /// a form 780 wide, uPanel1 750 x 446, a client area 495 high and configName 559.
        /// </summary>
        private void AutoLayout(int inWidth, int inHeight)
        {
            // Four pixels larger than the page, which sits at (1,1) inside it.
            this.uPanel2.Size = new Size(inWidth + 4, inHeight + 4);
            this.uPanel2.Location = new Point(176, 36);

            // The form width derives from the page width, and uPanel1 then derives from the form
            // width.
            this.Width = inWidth + 223;
            this.uPanel1.Size = new Size(this.Width - 30, inHeight + 55);
            this.uPanel1.Location = new Point(10, 12);
            // the close button is anchored to the bottom right and follows
            this.ClientSize = new Size(this.ClientSize.Width, this.uPanel1.Bottom + 37);
            this.configName.Width = inWidth + 2;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DevsetForm_Load(object sender, EventArgs e)
        {
            InitUi();
        }

        /// <summary>
        /// Skips keys that are absent because configuration removed them or never inserted them,
        /// and looks only at top-level nodes.
        /// </summary>
        private void SetText(string key, string text)
        {
            if (treeView1.Nodes.ContainsKey(key))
            {
                treeView1.Nodes[key].Text = text;
            }
        }

        /// <summary>
        /// 界面显示
        /// </summary>
        private void InitUi()
        {
            // Runs on Load, after the constructor has inserted ChanConfigForm, so its text can be
            // set here too.
            Text = Resources.DevsetForm;
            button1.Text = Resources.DevsetForm_Close;
            SetText("UserForm", Resources.DevsetForm_UserForm);
            SetText("NetCfgForm", Resources.DevsetForm_NetCfgForm);
            SetText("SetserialForm", Resources.DevsetForm_SetserialForm);
            SetText("SceneForm", Resources.DevsetForm_SceneForm);
            SetText("VoiceForm", Resources.DevsetForm_VoiceForm);
            SetText("DevSetting", Resources.DevsetForm_DevSetting);
            SetText("ChanConfigForm", Resources.ChanConfigForm_Text);
        }

        /// <summary>
        /// Closes the cached page of each top-level node and of its direct children, such as the
        /// GPIO and Dante pages.
        /// </summary>
        private void DevsetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (TreeNode buf in treeView1.Nodes)
            {
                Form f = buf.Tag as Form;
                if (f != null)
                {
                    f.Close();
                }
                if (buf.Nodes.Count > 0)
                {
                    foreach (Form fbuf in buf.Nodes.Cast<TreeNode>().Select(nbb => nbb.Tag).OfType<Form>())
                    {
                        fbuf.Close();
                    }
                }
            }
            // Unsubscribing here stops DevManager from calling back into this form once it has
            // closed.
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DanteEvent -= DResHandle;
        }
    }
}
