/*
 * Builds the main window's views and routes Dante network replies into them. Init does the
 * synchronous setup and then posts CreateView and InitData through BeginInvoke, so they run after
 * the current message is done. CreateView picks the collection, play, USB and telephone views by
 * IsDante64, and InitData then fills the views CreateView added. DevViewInit builds either the OEM
 * device list or the normal list with its popups, and the code here touches only the one it built.
 * DanteEventPro dispatches Dante sub-messages. The device-info and Rx-channel handlers fetch
 * multipart replies one part at a time, each accepted reply requesting the next, and feed the
 * input-source and matrix-mixer views.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tiger.app.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using Tiger.app.View.SimpleView;
using Tiger.gui.UserControls;
using Tiger.gui.Controls.Popup;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.NetData;
using Tiger.app.View.SimpleView.CollectionView;
using System.Data;
using Tiger.app.Service;
using Tiger.app.Presenters;
using Tiger.app.Configuration;
using Tiger.app.View.SimpleView.DanteView;
using Tiger.bas.Extensions;

namespace Tiger.app
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// 创建视图
        /// </summary>
        private void CreateView()
        {
            // Progress steps 10, 80, 90 and 100 are posted to the wait form while the views are
            // built, and it is closed only after the last one.
            WaitForm.ShowMessageImp(10, "");

            // DevViewInit returns before creating _devListView in OEM mode, so this guard keeps
            // the call off an unset field.
            if (!Tiger.app.Configuration.DeviceConfig.SysConfig.IsOem)
            {
                _devListView.ShowList = true;
            }

            toolStrip_DevSet.Enabled = false;
            toolStrip_Panel.Enabled = false;
            toolStrip_Upgrade.Enabled = false;

            label_DSPStatus.Visible = false;
            label_DSPStatus2.Visible = false;
            // The input and output views are shown through containers that wrap their panels, and
            // the ShowView calls below need these containers to exist first.
            _inputContainer = new Containers.ViewContainer(panelInput);
            _outputContainer = new Containers.ViewContainer(panelOutput);

            // Handlers are attached inside CreateView, so calling CreateView a second time would
            // attach each one twice.
            toolStrip_OpenSearchList.Click += OpenSearchList;
            toolStrip_OpenAll.Click += OpenAllForm;
            toolStrip_OpenInput.Click += OpenAllInputForm;
            toolStrip_OpenOutput.Click += OpenAllOutputForm;
            toolStrip_Windows.DropDownOpened += OpenWindowMenuUpdate;

            // Both panels share one visibility handler.
            panelPlay.VisibleChanged += Panel_Play_VisibleChanged;
            panelTel.VisibleChanged += Panel_Play_VisibleChanged;

            _panelDetail = ViewCollection.GetView<MainView>();
            // The detail view's place depends on the border. With a border it sits at y 25 and is
            // 16 pixels narrower than the form; without one it sits at (2, 49) and is 4 pixels
            // narrower. The top/left/right anchor then keeps its width tracking later resizes.
            if (_isHaveBorder == true)
            {
                _panelDetail.Location = new System.Drawing.Point(0, 25);
                _panelDetail.Width = this.Width - 16;
            }
            else
            {
                _panelDetail.Location = new System.Drawing.Point(2, 49);
                _panelDetail.Width = this.Width - 4;
            }
            _panelDetail.Visible = true;
            _panelDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(_panelDetail);

            // Dante64 modules use the L variant of the input collection view. Both branches bind
            // quick-input buttons 0 to 6 to the same view properties and then show the view in the
            // input container.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                var inputView = ViewCollection.GetView<InputCollectionViewL>();
                _mBtnQuickInput[0].Value = inputView.Mute;
                _mBtnQuickInput[1].Value = inputView.ShowTip;
                _mBtnQuickInput[2].Value = inputView.Phant;
                _mBtnQuickInput[3].Value = inputView.ExpanderBypass;
                _mBtnQuickInput[5].Value = inputView.CommpressBypass;
                _mBtnQuickInput[4].Value = inputView.EqualizerBypass;
                _mBtnQuickInput[6].Value = inputView.AgcBypass;
                _inputContainer.ShowView(inputView);
            }
            else
            {
                var inputView = ViewCollection.GetView<InputCollectionView>();
                _mBtnQuickInput[0].Value = inputView.Mute;
                _mBtnQuickInput[1].Value = inputView.ShowTip;
                _mBtnQuickInput[2].Value = inputView.Phant;
                _mBtnQuickInput[3].Value = inputView.ExpanderBypass;
                _mBtnQuickInput[5].Value = inputView.CommpressBypass;
                _mBtnQuickInput[4].Value = inputView.EqualizerBypass;
                _mBtnQuickInput[6].Value = inputView.AgcBypass;
                _inputContainer.ShowView(inputView);
            }
           
            WaitForm.ShowMessageImp(80, "");

            // As with the inputs, only the view type changes with IsDante64; the same output
            // toggle buttons are bound in both branches before the view is shown.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                var outputView = ViewCollection.GetView<OutputCollectionViewL>();
                radioCheckButton11.Value = outputView.Mute;
                radioCheckButton8.Value = outputView.EqualizerBypass;
                radioCheckButton9.Value = outputView.XoverBypass;
                radioCheckButton10.Value = outputView.DelayBypass;
                radioCheckButton6.Value = outputView.LimitBypass;
                radioCheckButton7.Value = outputView.InvertDisable;
                radioCheckButton_showTipOut.Value = outputView.ShowTip;
                _outputContainer.ShowView(outputView);
            }
            else
            {
                var outputView = ViewCollection.GetView<OutputCollectionView>();
                radioCheckButton11.Value = outputView.Mute;
                radioCheckButton8.Value = outputView.EqualizerBypass;
                radioCheckButton9.Value = outputView.XoverBypass;
                radioCheckButton10.Value = outputView.DelayBypass;
                radioCheckButton6.Value = outputView.LimitBypass;
                radioCheckButton7.Value = outputView.InvertDisable;
                radioCheckButton_showTipOut.Value = outputView.ShowTip;
                _outputContainer.ShowView(outputView);
            }
           
            WaitForm.ShowMessageImp(90, "");

            // The play, USB and telephone views are added only on non-Dante64 modules. InitData
            // reads each back as its panel's first control under the same condition, so the two
            // checks must stay matched.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                var playView = ViewCollection.GetView<PlayView>("PlayView");
                playView.Top = 1;
                playView.Left = 2;
                panelPlay.Controls.Add(playView);
            }
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                var usbView = ViewCollection.GetView<UsbView>("USBView");
                usbView.Top = 1;
                usbView.Left = 2;
                panel_USB.Controls.Add(usbView);
            }
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                // The telephone view gets its data object from ViewDataService for TelQicViewData
                // with index 17. It is then registered under the key "Tel" in both the selection
                // binding and the current-view binding.
                var telView = ViewCollection.GetView<TelQicView>(@"TelQicView");
                telView.ViewData = ViewDataService.GetViewData(typeof(TelQicViewData), 17);

                telView.Top = 1;
                telView.Left = 2;
                panelTel.Controls.Add(telView);
                var infos = new List<TelQicView> { telView };
                ISelectedable[] selectedables = infos.ToArray();
                SelectedBinding.Binding("Tel", selectedables);
                // The list holds only telView, so the null filter leaves one entry.
                ICurrentView[] currentViews = infos.Where(info => info != null).ToArray();
                CurrentIoView.Binding("Tel", currentViews);
                // The view is set unselected only after both bindings exist.
                telView.IsSelected = false;
            }
            // Mono rebuilds the window for this, and before it makes the child controls' windows anew it moves their
            // old ones into the new window, where they stay, never painted; kept out of the form, the children keep theirs.
            var children = this.Controls.Cast<Control>().ToArray();
            this.Controls.Clear();
            this.ShowInTaskbar = true;
            this.Controls.AddRange(children);
            // Mono rebuilds the window for this and leaves Created false (DevManager then drops every reply, and
            // controls added later get no window); CreateControl sets it again, without raising Load a second time.
            if (!this.Created) { this.Load -= MainFormLoad; this.CreateControl(); this.Load += MainFormLoad; }
            WaitForm.ShowMessageImp(100, "");
            WaitForm.CloseWaitForm();
            // The maximum size is capped to the primary screen's working area, which leaves out
            // the taskbar region.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Normal;
            // The menu panel sits at the origin with a border and at (2, 24) without one. Its
            // width is 4 pixels less than the form in both cases.
            if (_isHaveBorder == true)
            {
                panelMenu.Location = new System.Drawing.Point(0, 0);
            }
            else
            {
                panelMenu.Location = new System.Drawing.Point(2, 24);
            }
            panelMenu.Width = this.Width - 4;

            // OEM mode hides the progress bar, lock, save, scene, connect and search controls, and
            // shows the OEM device list and the status strip instead.
            if (Tiger.app.Configuration.DeviceConfig.SysConfig.IsOem)
            {
                progressBarInfo.Visible = false;
                lockBtn.Visible = false;
                Button_SaveSence.Visible = false;
                SceneBtn.Visible = false;
                ConnectBtn.Visible = false;
                SearchBtn.Visible = false;
                _devListViewOem.Visible = true;
                statusStrip.Visible = true;

                // GPIO
                panelMenu.Controls.Remove(pnlGpio);
                // The GPIO panel moves out of the menu panel onto the form, so the menu can take
                // the full panel width. It is anchored bottom-left at x 340, two pixels below the
                // status strip's top, and brought to front so the strip does not cover it.
                mainMenu.Width = panelMenu.Width;
                this.Controls.Add(pnlGpio);
                pnlGpio.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                pnlGpio.BackColor = Color.White;
                pnlGpio.Controls.Add(label1);
                pnlGpio.Location = new System.Drawing.Point(340, statusStrip.Location.Y + 2);
                pnlGpio.BringToFront();
                pnlGpio.Size = new System.Drawing.Size(162, 20);
                label1.ForeColor = Color.Black;
            }
            // Runs the resize layout once with null arguments so positions match the final window
            // size. MainForm_Resize must therefore accept a null sender and null args.
            MainForm_Resize(null, null);
        }

        /// <summary>
        /// 接收到Dante修改通知
        /// </summary>
        /// <param name="e"></param>
        private void DanteChangeHandle(NetEventArgs e)
        {
            // The flag arrives boxed as the event object, and only the bit read at position 1
            // decides anything here. When it is set, Rx channels are requested again from part 0,
            // and DanteGetRxChnHandle chains the remaining parts.
            uint flag = (UInt32)e.Obj;
            var index = MyConvert.UintGetBitValue(flag, 8);
            var result = MyConvert.UintGetBitValue(flag, 1);
            if (result)
            {
                DantePresenters.DanteGetRxChn(0);
            }
        }

        private void DanteEventPro(object sender, Tiger.bas.Manager.NetEventArgs e)
        {
            // Sub-messages are dispatched by code; acknowledgements and unknown codes are ignored.
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.DanteAck:
                    break;
                case EMsgDante.DanteChange:
                    DanteChangeHandle(e);
                    break;
                case EMsgDante.GetDInfo:
                    DanteGetDInfoHandle(e);
                    break;
                case EMsgDante.GetRxChn:
                    DanteGetRxChnHandle(e);
                    break;
                case EMsgDante.NetChange:
                    DanteNetChangeHandle(e);
                    break;
                default:
                    break;
            }
        }

        private void DanteGetDInfoHandle(Tiger.bas.Manager.NetEventArgs e)
        {
            // A reply is used only when the result is OK, the source equals the local IP packed
            // into a UInt32 from its address bytes, and the total part count is non-zero.
            if ((e.Result == StrCode.OK) && (e.MsgSrc == BitConverter.ToUInt32(Tiger.bas.Core.UDP.LocalIP.GetAddressBytes(), 0)) && (e.MsgTotalnum != 0))
            {
                // Part 0 starts a fresh listing, so the device dictionary is emptied before any
                // device is added.
                if (e.MsgNum == 0)
                {
                    DantePresenters.DanteDevsDic.Clear();
                }
                byte[] data = (Byte[])(e.Obj);
                int size = data.Length;
                // Each device spans three 1024-byte parts. A new buffer of _rsize bytes starts at
                // every part number divisible by 3, and part n is copied at offset 1024 × (n mod
                // 3). Part 4 lands at offset 1024; part 5 lands at 2048 and completes the device.
                if (e.MsgNum % 3 == 0)
                {
                    _rData = new byte[_rsize];
                }
                // A part of any other length is not copied and a message box is shown. That slot
                // keeps its zero bytes, and the device is still parsed at the third part.
                if (size == 1024)
                {
                    Buffer.BlockCopy(data, 0, _rData, 1024 * (e.MsgNum % 3), size);
                }
                else
                {
                    MessageBox.Show("Dante Dev Get error");
                }
                // After the third part the buffer is turned into a DanteDevice. The dictionary
                // keeps only the first device per UTF-8 name, but the input-source view, and the
                // matrix mixer when Dante and double DSP are present, receive the device every
                // time.
                if ((e.MsgNum + 1) % 3 == 0)
                {
                    var dev = (Tiger.bas.Core.Protocal.DanteDevice)(Tiger.bas.Core.DataPack.ToStruct(_rData, typeof(Tiger.bas.Core.Protocal.DanteDevice)));
                    if (!DantePresenters.DanteDevsDic.ContainsKey(System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dev.DevName))))
                    {
                        DantePresenters.DanteDevsDic.Add(System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dev.DevName)), dev);
                    }

                    if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                    {
                        var inputSourceView = ViewCollection.GetView<InputSourceViewL>("InputSourceViewL");
                        inputSourceView.AddDanteDev(System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dev.DevName)), dev);
                    }
                    else
                    {
                        var inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                        inputSourceView.AddDanteDev(System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dev.DevName)), dev);
                    }
                    
                    if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                    {
                        var matrixMixerView = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                        matrixMixerView.AddDanteDev(System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dev.DevName)), dev);
                    }
                }
                // Only one part is requested at a time. Each accepted reply asks for the next
                // number until MsgNum + 1 reaches MsgTotalnum, so a rejected or missing reply ends
                // the chain.
                if (e.MsgNum + 1 < e.MsgTotalnum)
                {
                    DantePresenters.DanteGetDinfo((ushort)(e.MsgNum + 1));
                }
            }
        }

        private void DanteGetRxChnHandle(Tiger.bas.Manager.NetEventArgs e)
        {
            if ((e.Result == StrCode.OK) && (e.MsgSrc == BitConverter.ToUInt32(Tiger.bas.Core.UDP.LocalIP.GetAddressBytes(), 0)) && (e.MsgTotalnum != 0))
            {
                // Each reply carries an array of Rx channel entries, and entry i is stored at
                // MsgNum × 8 + i, so part 2, entry 3 goes to slot 19. When Dante and double DSP
                // are present, the matrix mixer refreshes each slot's name as soon as it is
                // stored.
                var dante = (Tiger.bas.Core.Protocal.DanteRxChannel[])(e.Obj);
                for (var i = 0; i < dante.Length; i++)
                {
                    DantePresenters.DanteRxChn[i + (e.MsgNum * 8)] = dante[i];

                    if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                    {
                        var matrixMixerView = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                        matrixMixerView.ShowSelChnName(i + (e.MsgNum * 8));
                    }
                }
                // The next part is requested under the same rule as in DanteGetDInfoHandle,
                // continuing until MsgTotalnum parts have been asked for.
                if (e.MsgNum + 1 < e.MsgTotalnum)
                {
                    DantePresenters.DanteGetRxChn((ushort)(e.MsgNum + 1));
                }
            }
        }

        private void DanteNetChangeHandle(Tiger.bas.Manager.NetEventArgs e)
        {
            // Only OK results are handled. NodeType and NodeChange choose the action, and any
            // other values do nothing.
            if (e.Result == StrCode.OK)
            {
                var dante = (Tiger.bas.Core.Protocal.DanteNetChanged)(e.Obj);
                var nodeType = dante.NodeType;
                switch (nodeType)
                {
                    // With NodeType 1, NodeChange 0 adds the device name and its channel to the
                    // input-source view, and to the matrix mixer when Dante and double DSP are
                    // present. NodeChange 2 removes the whole device by name from the same views.
                    case 1:
                        if (dante.NodeChange == 0)
                        {
                            var devName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DeviceName));
                            var cName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.CanonicalName));
                            var labelName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.LabelName));

                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceViewL>("InputSourceViewL");
                                inputSourceView.AddDanteDevname(devName);
                                inputSourceView.AddDanteChn(devName, labelName, cName, dante.Id);
                            }
                            else
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                                inputSourceView.AddDanteDevname(devName);
                                inputSourceView.AddDanteChn(devName, labelName, cName, dante.Id);
                            }

                            if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                            {
                                var matrixMixerView = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                matrixMixerView.AddDanteDevname(devName);
                                matrixMixerView.AddDanteChn(devName, labelName, cName, dante.Id);
                            }
                        }
                        else if (dante.NodeChange == 2)
                        {
                            var devName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DeviceName));

                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceViewL>("InputSourceViewL");
                                inputSourceView.RemoveDanteDev(devName);
                            }
                            else
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                                inputSourceView.RemoveDanteDev(devName);
                            }

                            if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                            {
                                var matrixMixerView = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                matrixMixerView.RemoveDanteDev(devName);
                            }
                        }
                        break;
                    // With NodeType 2, NodeChange 0 passes the label to AddDanteLable and
                    // NodeChange 2 removes that single channel, each going to the same views as
                    // above.
                    case 2:
                        if (dante.NodeChange == 0)
                        {
                            var devName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DeviceName));
                            var cName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.CanonicalName));
                            var labelName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.LabelName));
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceViewL>("InputSourceViewL");
                                inputSourceView.AddDanteLable(devName, labelName, cName, dante.Id);
                            }
                            else
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                                inputSourceView.AddDanteLable(devName, labelName, cName, dante.Id);
                            }

                            if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                            {
                                var matrixMixerView = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                matrixMixerView.AddDanteLable(devName, labelName, cName, dante.Id);
                            }
                        }
                        else if (dante.NodeChange == 2)
                        {
                            var devName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.DeviceName));
                            var cName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.CanonicalName));
                            var labelName = System.Text.Encoding.UTF8.GetString(DantePresenters.GetValBytes(dante.LabelName));
                            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceViewL>("InputSourceViewL");
                                inputSourceView.RemoveDanteChn(devName, labelName, cName, dante.Id);
                            }
                            else
                            {
                                var inputSourceView = ViewCollection.GetView<InputSourceView>("InputSourceView");
                                inputSourceView.RemoveDanteChn(devName, labelName, cName, dante.Id);
                            }

                            if (BasicConfig.ModuleInfo.IsHaveDante && BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                            {
                                var matrixMixerView = ViewCollection.GetView<MatrixMixerView>("MatrixMixerView");
                                matrixMixerView.RemoveDanteChn(devName, labelName, cName, dante.Id);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void DevLoginingHandle(Tiger.bas.Manager.LogicDevice device)
        {
            // The connect button is clicked before the login view is shown for the device.
            ConnectBtn.PerformClick();
            _myLoginView.Show(device);
        }

        private void DevViewInit()
        {
            // In OEM mode only the OEM list is built. It is added to the form hidden, until
            // CreateView shows it, with its colour read from DevViewColor. The early return leaves
            // _devListView, the popups and the login view unset.
            if (Tiger.app.Configuration.DeviceConfig.SysConfig.IsOem)
            {
                _devListViewOem = new Tiger.app.View.SimpleView.DevListViewOem()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right,
                    AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange,
                    BackColor = System.Drawing.Color.FromArgb(32, 46, 59),
                    Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                    ForeColor = System.Drawing.Color.White,
                    ItemSelColor = System.Drawing.Color.SteelBlue,
                    Location = new System.Drawing.Point(873, 28),
                    Name = "devListViewOem",
                    ShowList = true,
                    Size = new System.Drawing.Size(152, 681),
                    TabIndex = 32,
                    Visible = false
                };
                this.Controls.Add(_devListViewOem);
                _devListViewOem.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.DevViewColor);
                return;
            }

            // The normal list is registered in ViewCollection as "devlistView" and wrapped in the
            // search popup. The scene and login views get their own popups, and the login popup
            // slides from bottom to top.
            _devListView = new Tiger.app.View.SimpleView.DevListView()
            {
                Anchor = AnchorStyles.None,
                AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange,
                BackColor = System.Drawing.Color.FromArgb(51, 51, 51),
                Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                ForeColor = System.Drawing.Color.White,
                ItemSelColor = System.Drawing.Color.FromArgb(100, 100, 100),
                Location = new System.Drawing.Point(0, 0),
                LogoutSelf = false,
                Name = "devListView",
                ShowList = true,
                Size = new System.Drawing.Size(180, 360),
                TabIndex = 32,
            };
            ViewCollection.AddUserControl<UserControl>("devlistView", _devListView);
            _searchPopup = new Popup(_devListView);
            _sceneViewPopup = new Popup(_sceneView = new SceneView());

            _loginPopup = new Popup(_myLoginView = new Tiger.app.View.SimpleView.LoginView())
            {
                ShowingAnimation = PopupAnimations.BottomToTop
            };
            // A login request raised by the list runs DevLoginingHandle.
            _devListView.DLoginEvent += DevLoginingHandle;
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // Layout runs only when the window is not minimized now and was not minimized at the
            // previous event. Going Normal to Minimized and Minimized back to Normal both skip it,
            // and the state is recorded either way for the next event.
            if (this.WindowState != FormWindowState.Minimized && _oldWinState != FormWindowState.Minimized)
            {
                MainForm_Resize(sender, e);
            }

            _oldWinState = this.WindowState;
        }

        private void GetDeviceListed_Reconnect(object sender, NetEventArgs e)
        {
            // Runs only when the device manager is marked for reconnect and remembers a last
            // device.
            if (DevManager.IsReconnect && DevManager.LastDevice != null)
            {
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                // The device list is refreshed with the topology key first, then the last device
                // is matched by the string form of its IP.
                LogicDevice device = DevManager.AvableDevices.Find(d => d.Ip.ToString() == DevManager.LastDevice.Ip.ToString());
                if (device != null)
                {
                    // Automatic login is skipped in OEM mode, where DevViewInit creates no login
                    // view for DevLoginingHandle to show.
                    if (!Tiger.app.Configuration.DeviceConfig.SysConfig.IsOem)
                    {
                        DevLoginingHandle(device);
                    }
                }
            }
        }

        /// <summary>主窗体初始化
        /// 
        /// </summary>
        private void Init()
        {
            InitQuickInOutGpio();
            ChangeLanguage();
            RegisterEvent();
            // CreateView and InitData are posted with BeginInvoke, so the rest of Init, including
            // the device search, runs first. InitData must follow CreateView because it reads the
            // panels CreateView fills.
            this.BeginInvoke(new Action(() =>
            {
                CreateView();
                InitData();

                // The simple-mode menu item is only set to checked here, never cleared.
                if (DeviceConfig.SysConfig.IsSimpleMode)
                {
                    ToolStripMenuItem.Checked = Tiger.app.Configuration.DeviceConfig.SysConfig.IsSimpleMode;
                }
            }));

            // The UI starts disconnected and unlocked, with system mute off.
            SetUiStatusByDevConnect(false);
            SetLockImg(false);
            _isSysMute.Value = false;

            // GPIO status buttons start as grey, disabled round indicators without pictures; level
            // updates go to UpdateGpioLevelData, subscribed below.
            foreach (CheckedButton button in _btnGpioStatus)
            {
                button.Enabled = false;
                button.ShowRound = true;
                button.ShowPic = false;
                button.UnEnabledColor = Color.Gray;
            }
            DevManager.GpioLevelUpdated += new EventHandler<Tiger.bas.Manager.NetEventArgs>(UpdateGpioLevelData);

            // A search starts on whichever device list DevViewInit built. OEM mode returns after
            // starting its own list's search.
            if (Tiger.app.Configuration.DeviceConfig.SysConfig.IsOem)
            {
                _devListViewOem.BtSearch_Click(null, null);
                return;
            }

            _devListView.BtSearch_Click(null, null);
        }

        /// <summary>
        /// 各个界面的控件数据显示设置
        /// </summary>
        private void InitData()
        {
            // The default topology is loaded before the detail view refreshes all its data.
            DevManager.CurrentVertex.LoadDefaultTopo();
            _panelDetail.UpdateAllData();

            // These casts rely on CreateView having added each view as its panel's first control
            // under the same IsDante64 condition.
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                (panel_USB.Controls[0] as UsbView).UpdateUsbData();
                (panelPlay.Controls[0] as PlayView).UpdatePlayData();
                (panelTel.Controls[0] as TelQicView).UpdateTelData();
            }
        }
    }
}
