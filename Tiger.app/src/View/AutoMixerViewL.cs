/*
 * Auto-mixer panel with three parts: 16 per-channel strips in a flow panel, a column of output
 * gain, slope and response controls, and an 8 by 8 grid of 64 numbered output check buttons. The
 * constructor builds the grid. Init must then create the 16 strips and lay them out before any
 * data is assigned, because AutoLayout and UpdateParam index strips 0 to 15. Assigning ViewData
 * first looks up the shared AllMixerViewLData, then detaches handlers from the old
 * AutoMixerViewLData and binds the controls and handlers to the new one. ViewDispose detaches
 * those handlers before disposing the view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.app.Params;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.app.UserControls;
using System.ComponentModel;
using Tiger.app.Service;
using Tiger.app.Properties;
using System.Drawing;

namespace Tiger.app.View
{
	/// <summary>
	/// 自动混音
	/// </summary>
	[ToolboxItem(false)]
	public partial class AutoMixerViewL : BaseView
	{
		/// <summary>
		/// The button grid is built here, but the channel strips are created only in Init, so the
		/// view has no strips until Init runs.
		/// </summary>
		public AutoMixerViewL() :base(3,true)
		{
			InitializeComponent();
			UiInit();
		}

		private void UiInit()
		{

			// Each button is 40 by 25 with a 6-pixel gap, so a column step is 46 and eight columns
			// fill exactly (6 + 40) * 8 = 368 pixels.
			int kuandu = 40;
			int gaodu = 25;
			int x = 6;
			int sy = 6;
          
			pnlOut.Width = (x + kuandu) * 8;

			for (int i = 0; i <64; i++)
			{

				// Placement is row-major. For example, button 19 lands at column 3, row 2, which
				// is point (138, 62).
				int m = i % 8;
				int n = i / 8;

				MyCheckButton myCheckButton = new MyCheckButton();

				myCheckButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
				myCheckButton.BackColor = Color.Transparent;
				myCheckButton.Location = new System.Drawing.Point((x + kuandu) * m, (sy + gaodu) * n);
				myCheckButton.Size = new System.Drawing.Size(kuandu, gaodu);


				myCheckButton.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk6;
				myCheckButton.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET6;
				myCheckButton.UnCheckedColor = Color.DarkGray;
				myCheckButton.CheckedColor = Color.FromArgb(231, 217, 144);
				myCheckButton.UnEnabledColor = Color.DimGray;
				myCheckButton.DefalutColor = Color.Red;
				myCheckButton.EnterColor = Color.Gray;
				myCheckButton.FocusBorderColor = Color.Black;
				myCheckButton.ImageLeftRightSpiltWidth = 5;
				myCheckButton.IsAutoSpiltStretchGB = true;
				myCheckButton.IsSetp = false;
				myCheckButton.ShowMytext = true;
				myCheckButton.ShowPic = true;
				myCheckButton.ShowText = true;
				myCheckButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				myCheckButton.TextHAlign = System.Drawing.StringAlignment.Center;
				myCheckButton.TextVAlign = System.Drawing.StringAlignment.Near;
				myCheckButton.IsChangeMvColor = false;
				myCheckButton.ShowRound = false;
				myCheckButton.Cursor = Cursors.Default;
				myCheckButton.IsExternalPaint = false;
				myCheckButton.Checked = false;
				// ControlID is the zero-based index and the caption is one-based, so button 0
				// reads "1". List order also equals the index, and UpdateParam relies on that to
				// pair button i with MixerValues[i].
				myCheckButton.ControlID = (ushort)(i);
				myCheckButton.LinkControlID = 0;
				myCheckButton.CheckText = null;
				myCheckButton.UnCheckText = null;
				myCheckButton.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
				myCheckButton.UnEnableText = null;
				myCheckButton.UnEnabledColors = null;
				myCheckButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
				myCheckButton.ForeColor = System.Drawing.Color.Black;
				myCheckButton.Visible = true;
				myCheckButton.MyText = (i + 1).ToString();

				CheckedOutButtonList.Add(myCheckButton);
				pnlOut.Controls.Add(myCheckButton);

			}
	  }
		public override void ChangeLanguage()
		{
			base.ChangeLanguage();
			// Strips are retitled by their position in the flow panel, not by list index. Children
			// that are not strips fail the as-cast and are skipped, but they still advance indx.
			for (int indx = 0; indx < myFlowLayoutPanel.Controls.Count; indx++)
			{
				ChanAutoMixerControl control = myFlowLayoutPanel.Controls[indx] as Tiger.app.UserControls.ChanAutoMixerControl;
				if (control != null)
				{
					control.TitleStr = (indx + 1).ToString();
					control.ChangeLanguage();
                   
				}
			}
			label_Output.Text = Tiger.app.Properties.Resources.MainView_Output;
			AutoMixerView_PropertyChanged(null, null);
			checkedButton_ByPass.CheckText = Resources.AutoMixerView_ByPass_Checked;
			checkedButton_ByPass.UnCheckText = Resources.AutoMixerView_ByPass_UnChecked;
			normalButton_ResetAll.MyText = Resources.AutoMixerView_ResetAll;
		}
		public override void Init()
		{
			base.Init();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMixerView));
			// Each call appends 16 new strips. Only list entries 0 to 15 are laid out and bound.
			for (int index = 0; index < 16; index++)
			{
				Tiger.app.UserControls.ChanAutoMixerControl chanAutoMixerControl = new Tiger.app.UserControls.ChanAutoMixerControl();

				chanAutoMixerControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(50)))), ((int)(((byte)(90)))));
				chanAutoMixerControl.CamParam = null;
				chanAutoMixerControl.ControlID = ((ushort)(0));
				chanAutoMixerControl.IsSetp = false;
				chanAutoMixerControl.Name = "chanAutoMixerControl" + index.ToString();
				chanAutoMixerControl.TabIndex = index;
				chanAutoMixerControl.Value = null;

				listChanAutoMixerControl.Add(chanAutoMixerControl);

			}
			// Replaces the designer's two marks (-72, 12) with nine marks running from -7200 to
			// 1200.
			this.levelTrackBar_GainOut.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
			AutoLayout();
		}
		public AutoMixerViewLData AutoMixViewData
		{
			get { return autoMixViewData; }
			set
			{
				// UnBindValue reads the current data, so it must run before the field is
				// overwritten. Otherwise handlers on the old data stay attached and keep calling
				// this view.
				UnBindValue();
				this.autoMixViewData = value;
				UpdateParam();
			}
		}
		
		public override Tiger.bas.IViewData ViewData
		{
			get
			{
				return AutoMixViewData;
			}
			set
			{
				// The shared data is fetched first so that Mixer_value_PropertyChanged can use it
				// once UpdateParam attaches handlers. The cast throws for a value of another type.
				// A null value passes through: old handlers are detached and nothing new is bound.
				allMixerViewData = getAllMixDataView();
				AutoMixViewData = (AutoMixerViewLData)(value);
			}
		}
		public AllMixerViewLData _AllMixerViewData
		{
			get
			{
				// Performs a fresh lookup on every read instead of returning the cached field.
				return getAllMixDataView();
			}
			set
			{
				if (allMixerViewData != value)
				{
					allMixerViewData = value;
					UpdateParam();
				}
			}
		}
		//数据层
		#region ===view  base==========================================================================================================================
		AutoMixerViewLData autoMixViewData;
		/// <summary>
		/// Cached shared mixer data, written by both setters and read only by
		/// Mixer_value_PropertyChanged.
		/// </summary>
		AllMixerViewLData allMixerViewData;

		List<Tiger.app.UserControls.ChanAutoMixerControl> listChanAutoMixerControl = new List<Tiger.app.UserControls.ChanAutoMixerControl>();
		List<MyCheckButton> CheckedOutButtonList = new List<MyCheckButton>();
		private AllMixerViewLData getAllMixDataView()
		{
			// Looks the type up by name in this assembly and this class's namespace. GetType
			// returns null instead of throwing when the type is absent, and the as-cast yields
			// null for any other result type.
			Type type1 = System.Reflection.Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + "." + "AllMixerViewLData", false);

            return ViewDataService.GetViewData(type1, 0,0) as AllMixerViewLData;
		}

		/// <summary>
		/// Unbinds the value.
		/// </summary>
		private void UnBindValue()
		{
			if (this.AutoMixViewData != null)
			{
				// Removing a newly created delegate works because delegate equality compares
				// target and method. The same 16 channel-name and mixer-value entries that
				// UpdateParam subscribes are unsubscribed here.
				this.AutoMixViewData.AutoMixerParam.ByPass.PropertyChanged -= new PropertyChangedEventHandler(ByPass_PropertyChanged);
				for (int i=0;i<16;i++)
				{
					autoMixViewData.InputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
					AutoMixViewData.MixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(Mixer_value_PropertyChanged);
				}
			
			}

		}
		#endregion
		//数据处理层
		void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Acts only when ByPass becomes false, writing 0, 1, 0, 1 into the first four router
			// outputs. Turning bypass on leaves the router as it is.
			if (AutoMixViewData != null &&! AutoMixViewData.AutoMixerParam.ByPass.Value)
			{
				AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[0].Value = 0;
				AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[1].Value = 1;
				AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[2].Value = 0;
				AutoMixViewData.AutoMixerDuckerRouter.RouterOuterArray[3].Value = 1;
			}

		}
		//ui页面定位==================================================================
		#region===ui页面定位==================================================================
		private void AutoLayout()
		{
			// Builds from an empty panel using list entries 0 to 15 in order, so the list must
			// already hold at least 16 strips.
			myFlowLayoutPanel.Controls.Clear();
			for (int i = 0; i < 16; i++)
			{
				ChanAutoMixerControl chanAutoMixerControl = listChanAutoMixerControl[i];
				listChanAutoMixerControl[i].Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);

				myFlowLayoutPanel.AddControl(chanAutoMixerControl);
				chanAutoMixerControl.TitleStr = (i + 1).ToString();
			}
			myFlowLayoutPanel.BeginShowIndex = 0;
			myFlowLayoutPanel.UpdatePanelStatus();
			// Each strip is given its own width plus its 2 + 2 pixel horizontal margin, using the
			// first strip's width for all. For example, 16 strips 50 pixels wide give 16 * 54 =
			// 864.
			myFlowLayoutPanel.Width = myFlowLayoutPanel.Controls.Count * (listChanAutoMixerControl[0].Width + 4);
            

            // Everything to the right of the strips follows from the new width: panelOut sits 30
            // pixels right, pnlOut 20 further, and the view width covers both plus 110 pixels.
            panelOut.Location = new Point(myFlowLayoutPanel.Right + 30, 20);
			pnlOut.Location = new Point(panelOut.Right+20, 50);
			Console.WriteLine("panelOut width=======" + panelOut.Width);
			// Centers the label over pnlOut. With widths 368 and 91, it sits 184 - 45 = 139 pixels
			// in from pnlOut's left edge.
			label_Output.Location = new Point(pnlOut.Left + pnlOut.Width / 2 - label_Output.Width / 2, 20);
			Size = new Size(panelOut.Location.X + panelOut.Width+pnlOut.Width + 110, 365);
		}
		#endregion 	
		//数据绑定==============	
		#region===数据绑定==============	
		public void UpdateParam()
		{
			if (this.AutoMixViewData != null)
			{
				// The GainOut, Response and Slope parameter objects are each assigned to three
				// controls: a track bar, a text box and a knob.
				levelTrackBar_GainOut.Value = AutoMixViewData.AutoMixerParam.GainOut;
				levelTrackBar_Response.Value = AutoMixViewData.AutoMixerParam.Response;
				levelTrackBar_Slope.Value = AutoMixViewData.AutoMixerParam.Slope;

				myTextBox_GainOut.Value = AutoMixViewData.AutoMixerParam.GainOut;
				myTextBox_Response.Value = AutoMixViewData.AutoMixerParam.Response;
				myTextBox_Slope.Value = AutoMixViewData.AutoMixerParam.Slope;

				checkedButton_ByPass.Value = AutoMixViewData.AutoMixerParam.ByPass;
				// Removing the handler before adding it keeps a single subscription when
				// UpdateParam runs again on the same data, as the _AllMixerViewData setter makes
				// it do.
				AutoMixViewData.AutoMixerParam.ByPass.PropertyChanged -= new PropertyChangedEventHandler(ByPass_PropertyChanged);
				AutoMixViewData.AutoMixerParam.ByPass.PropertyChanged += new PropertyChangedEventHandler(ByPass_PropertyChanged);

				turnKnob_Attack.Value = AutoMixViewData.AutoMixerParam.GainOut;
				turnKnob1.Value = AutoMixViewData.AutoMixerParam.Slope;
				turnKnob2.Value = AutoMixViewData.AutoMixerParam.Response;

				AutoMixerView_PropertyChanged(null, null);
				// Covers all 64 grid buttons, so MixerValues must hold at least 64 entries. The
				// handlers below are attached only to the first 16.
				for (int indx = 0; indx < CheckedOutButtonList.Count; indx++)
				{
					CheckedOutButtonList[indx].Value = AutoMixViewData.MixerValues[indx];
				}
				for (int indx = 0; indx < 16; indx++)
				{
					listChanAutoMixerControl[indx].CamParam = AutoMixViewData.AutoMixerParam.ChanList[indx];
					listChanAutoMixerControl[indx].TitleStr = (indx + 1).ToString();
					listChanAutoMixerControl[indx].ChanToolTip = Resources.InputChanAlias + autoMixViewData.InputChanName[indx].Value;
					autoMixViewData.InputChanName[indx].PropertyChanged -= new PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
					autoMixViewData.InputChanName[indx].PropertyChanged += new PropertyChangedEventHandler(AutoMixerView_PropertyChanged);
					AutoMixViewData.MixerValues[indx].PropertyChanged -= new PropertyChangedEventHandler(Mixer_value_PropertyChanged);
					AutoMixViewData.MixerValues[indx].PropertyChanged += new PropertyChangedEventHandler(Mixer_value_PropertyChanged);
				}
			}
		}
		#endregion
		
		private void Mixer_value_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Without shared data, the buttons keep their current Enabled state.
			if (allMixerViewData == null)
			{
				return;
			}
			for (int indx = 0; indx < this.CheckedOutButtonList.Count; indx++)
			{
				// The result does not depend on indx. Every button is enabled when any entry of
				// ExtMixer[3] is true, and disabled when none is or the array is empty.
				this.CheckedOutButtonList[indx].Enabled = Array.Exists(allMixerViewData.ExtMixer[3], d => d.Value);
			}
		}

		private void normalButton_ResetAll_Click(object sender, EventArgs e)
		{
			// The reset runs only after the user answers Yes.
			if (MessageBox.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				ResetViewData(InOrOut);
			}
        }

		/// <summary>
		/// Receives channel-name changes and direct calls with null sender and arguments, so any
		/// body added here must accept nulls.
		/// </summary>
		private void AutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		#region 清理界面资源
		public override void ViewDispose()
		{
			base.ViewDispose();
			// Handlers are detached before Dispose so the data objects stop calling into a
			// disposed view.
			UnBindValue();
			this.Dispose();
		}
		#endregion
	}
}
