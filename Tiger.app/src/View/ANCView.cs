/*
 * Binds one ANCViewData object's parameters to the trackbars, text boxes, level meter, buttons and
 * the router/mixer sub-controls, and keeps event subscriptions matched to whichever data object is
 * assigned. Assigning AncViewData, directly or through ViewData, first detaches handlers from the
 * old object, then stores the new one and calls UpdateParam, which pushes values into the controls
 * and subscribes handlers again. ChangeLanguage and ViewDispose reuse the same detach step. The
 * PropertyChanging handlers clamp Gain_Min and Gain_Max against each other before a value is
 * committed. The action buttons set a flag on a parameter and send it to the device.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.gui.UserControls;
using Tiger.app.Properties;
using Tiger.bas.Configuration;
using Tiger.gui;
using Tiger.gui.Lib;

namespace Tiger.app.View
{
  [ToolboxItem(false)]
  public partial class ANCView : BaseView
  {
    // SPL控制器视图数据
    private ANCViewData ancViewData = null;

    //构造方法
    public ANCView()
      : base(3, true)
    {
      InitializeComponent();
      MouseDown += Mouse_down;
    }

    /// <summary>
    /// 鼠标单击
    /// </summary>
    private void Mouse_down(object sender, MouseEventArgs e) { }

    /// <summary>
    /// 改变语言
    /// </summary>
    public override void ChangeLanguage()
    {
      base.ChangeLanguage();

      //设置视图中的标题
      ancMixerView.MixerTitle = Resources.ANCView_MixerTitle;
      ancMixerView.RouterTitle = Resources.ANCView_RouterTitle;

      //改变语言
      Multilanguage.ChangeLanguage(
        Resources.ResourceManager, "RouterMixerControl", ancMixerView);

      //重新绑定值
      UnBindValue();
      // UnBindValue just above removes every handler that UpdateParam subscribes again here, so
      // each language change leaves the handlers attached once instead of stacking duplicates.
      UpdateParam();
    }

    /// <summary>
    /// 初始化视图
    /// </summary>
    public override void Init()
    {
      base.Init();

      // These tick lists replace the two-point lists set in the designer with marks every 1200
      // units, eight for the meter and seven for the threshold trackbar.
      levelDisplay_LevelSense.DividedPoints = new float[] { -6000.0f, -4800f, -3600f, -2400f, -1200f, 0, 1200, 2400 };
      levelTrackBar_Threshold.DividedPoints = new int[] { -6000, -4800, -3600, -2400, -1200, 0, 1200 };
    }

    /// <summary>
    /// SPL控制器数据
    /// </summary>
    public ANCViewData AncViewData
    {
      get { return ancViewData; }
      set
      {
        // Must run before the field changes, because UnBindValue reads the current object; after
        // the assignment the old object's handlers could no longer be detached. Assigning null
        // detaches, stores null, and UpdateParam then does nothing, so the controls keep their
        // last values.
        UnBindValue();
        ancViewData = value;
        UpdateParam();
      }
    }

    /// <summary>
    /// 视图的数据
    /// </summary>
    public override IViewData ViewData
    {
      // Casting another IViewData type throws InvalidCastException; a null value passes through to
      // the AncViewData setter.
      set { AncViewData = (ANCViewData)value; }
      get { return AncViewData; }
    }

    /// <summary>
    /// 解除绑定值事件
    /// </summary>
    private void UnBindValue()
    {
      // With no data assigned there is nothing subscribed, so the method does nothing.
      if (AncViewData != null)
      {
        AncViewData.AncParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;
        AncViewData.AncParam.Gain_Max.PropertyChanging -= Gain_Max_PropertyChanging;
        AncViewData.AncParam.Gain_Min.PropertyChanging -= Gain_Min_PropertyChanging;

        //此处为手动设置值之后更改路由到主输入
        AncViewData.AncParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;

        AncViewData.AncParam.LevelSense.PropertyChanged -= Value_PropertyChanged;
        AncViewData.AncParam.GapStatus.PropertyChanged -= Value_PropertyChanged;
        AncViewData.AncParam.Gain_Max.PropertyChanged -= Value_PropertyChanged;
        AncViewData.AncParam.Gain_Min.PropertyChanged -= Value_PropertyChanged;
        AncViewData.AncParam.Gain.PropertyChanged -= Value_PropertyChanged;
      }
    }

    /// <summary>
    /// By pass为1时路由到主输入,所以此处为手动设置值之后更改路由到主输入
    /// </summary>
    void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Reads the current ByPass value rather than the event arguments. Only a change to false
      // rewrites the four router outputs, to 2, 3, 2, 3 in order; a change to true leaves routing
      // as it is.
      if (AncViewData != null && !AncViewData.AncParam.ByPass.Value)
      {
        AncViewData.AutoMixerSPLRouter.RouterOuterArray[0].Value = 2; //输入A路由
        AncViewData.AutoMixerSPLRouter.RouterOuterArray[1].Value = 3;  //输入B路由
        AncViewData.AutoMixerSPLRouter.RouterOuterArray[2].Value = 2; //输入A路由
        AncViewData.AutoMixerSPLRouter.RouterOuterArray[3].Value = 3;  //输入B路由
      }
    }

    /// <summary>
    /// 更新参数
    /// </summary>
    private void UpdateParam()
    {
      // Without data, no control is updated and no handler is attached.
      if (AncViewData != null)
      {
        //绑定值
        levelTrackBar_GainMax.Value = AncViewData.AncParam.Gain_Max;
        levelTrackBar_GainMin.Value = AncViewData.AncParam.Gain_Min;
        levelTrackBar_GainRatio.Value = AncViewData.AncParam.Gain_Ratio;
        levelTrackBar_GapInterval.Value = AncViewData.AncParam.Gap_Interval;
        levelTrackBar_GapThreshold.Value = AncViewData.AncParam.Gap_Threshold;
        levelTrackBar_GapTime.Value = AncViewData.AncParam.Gap_Time;
        levelTrackBar_Speed.Value = AncViewData.AncParam.Speed;
        levelTrackBar_Threshold.Value = AncViewData.AncParam.Threshold;

        // Most parameters are handed to both a trackbar above and a text box here, so each slider
        // has a text box for the same parameter.
        myTextBox_Gain.Value = AncViewData.AncParam.Gain;
        myTextBox_GainMax.Value = AncViewData.AncParam.Gain_Max;
        myTextBox_GainMin.Value = AncViewData.AncParam.Gain_Min;
        myTextBox_GainRatio.Value = AncViewData.AncParam.Gain_Ratio;
        myTextBox_GapInterval.Value = AncViewData.AncParam.Gap_Interval;
        myTextBox_GapThreshold.Value = AncViewData.AncParam.Gap_Threshold;
        myTextBox_GapTime.Value = AncViewData.AncParam.Gap_Time;
        myTextBox_Speed.Value = AncViewData.AncParam.Speed;
        myTextBox_Threshold.Value = AncViewData.AncParam.Threshold;

        levelDisplay_LevelSense.Value = AncViewData.AncParam.LevelSense;
        myTextBox_HighGain.Value = AncViewData.AncParam.HighGain;
        myTextBox_LowGain.Value = AncViewData.AncParam.LowGain;

        // The AFC and ANS buttons are bound even though the designer sets both to Visible = false.
        checkedButton_ByPass.Value = AncViewData.AncParam.ByPass;
        checkedButton_AFC.Value = AncViewData.AfcValue;
        checkedButton_ANS.Value = AncViewData.AnsValue;

        //更新输出功能
        mixerOutputControl1.UpdateParam(
          AncViewData.OutputMixerValues, (int)BasicConfig.ModuleInfo.OutChnnNum, 
          BasicConfig.ModuleInfo.IsHaveUSB, BasicConfig.ModuleInfo.IsHaveTEL);

        //更新数据
        ancMixerView.UpdateParam(
          AncViewData.RouterValue, AncViewData.MixerValues, 
          AncViewData.MixerGains,  AncViewData.InputChanName);

        //绑定值事件
        AncViewData.AncParam.Gain_Max.PropertyChanging += Gain_Max_PropertyChanging;
        // Subscribed to PropertyChanging rather than PropertyChanged, so the clamp handlers can
        // rewrite newValue before the change is committed.
        AncViewData.AncParam.Gain_Min.PropertyChanging += Gain_Min_PropertyChanging;

        //By pass为1时路由到主输入,所以此处为手动设置值之后更改路由到主输入
        AncViewData.AncParam.ByPass.PropertyChanged += ByPass_PropertyChanged;

        AncViewData.AncParam.LevelSense.PropertyChanged += Value_PropertyChanged;
        AncViewData.AncParam.GapStatus.PropertyChanged += Value_PropertyChanged;
        AncViewData.AncParam.Gain_Max.PropertyChanged += Value_PropertyChanged;
        AncViewData.AncParam.Gain_Min.PropertyChanged += Value_PropertyChanged;
        AncViewData.AncParam.Gain.PropertyChanged += Value_PropertyChanged;

        //重置开始显示的索引 
        ancMixerView.ResetBeginShowIndex();
        Value_PropertyChanged(null, null);
      }
    }

    /// <summary>
    /// 值改变时
    /// </summary>
    void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    void Gain_Min_PropertyChanging(object sender, PropertyChangingEventArgs e)
    {
      // A new minimum at or above the current maximum is pulled down to that maximum. For example,
      // with Gain_Max at 6 a requested Gain_Min of 9 becomes 6, while 5 passes unchanged.
      if (AncViewData.AncParam.Gain_Min.newValue >= AncViewData.AncParam.Gain_Max.Value)
      {
        AncViewData.AncParam.Gain_Min.newValue = AncViewData.AncParam.Gain_Max.Value;
      }
    }            

    void Gain_Max_PropertyChanging(object sender, PropertyChangingEventArgs e)
    {
      // The mirror of the minimum clamp: a new maximum at or below the current minimum is raised
      // to it. With Gain_Min at 4, a requested Gain_Max of 2 becomes 4.
      if (AncViewData.AncParam.Gain_Max.newValue <= AncViewData.AncParam.Gain_Min.Value)
      {
        AncViewData.AncParam.Gain_Max.newValue = AncViewData.AncParam.Gain_Min.Value;
      }
    }
                      
    /// <summary>
    /// 鼠标释放时
    /// </summary>
    private void checkedButton_MouseUp(object sender, MouseEventArgs e)
    {
      (sender as CheckedButton).Checked = false;
    }

    /// <summary>
    /// 校准
    /// </summary>
    private void normalButton_Calibrate_Click(object sender, EventArgs e)
    {
      AncViewData.AncParam.Calibrate.Value = true;
      DevManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.Calibrate);
      //界面上多加一个阈值
      if (null != AncViewData.DuckerThresHold && null != AncViewData.AncParam)
      {
        // The ducker threshold takes the level sensed at the moment of the click, so calibrating
        // also sets the threshold to the current ambient reading.
        AncViewData.DuckerThresHold.Value = AncViewData.AncParam.LevelSense.Value;
      }
    }

    /// <summary>
    /// 强制Gap
    /// </summary>
    private void normalButton_ForeceGap_Click(object sender, EventArgs e)
    {
      AncViewData.AncParam.ForeceGap.Value = true;
      // Nothing in this view sets the flag back to false; each click sets it to true again and
      // resends it.
      DevManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.ForeceGap);
    }
    /// <summary>
    /// 全部平滑
    /// </summary>
    private void normalButton_FlattenAll_Click(object sender, EventArgs e)
    {
      AncViewData.AncParam.FlattenAll.Value = true;
      // Same pattern as the force-gap button: the flag is set, then the parameter is sent to the
      // device.
      DevManager.CurrentVertex.SendNotifyValueToDevice(AncViewData.AncParam.FlattenAll);
    }
    /// <summary>
    /// 全部复位
    /// </summary>
    private void normalButton_ResetAll_Click(object sender, EventArgs e)
    {
      // Nothing is reset unless the user answers Yes. InOrOut is passed on unchanged to the base
      // view's reset.
      if (MessageBox.Show(Properties.Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
      {
        ResetViewData(InOrOut);
      }
    }

    /// <summary>
    /// 加载界面
    /// </summary>
    private void ANCView_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 大小改变时
    /// </summary>
    private void ANCView_Resize(object sender, EventArgs e)
    {
      // Only the router/mixer control is redrawn; the other controls move with their anchors.
      ancMixerView.Refresh();
    }
    public override void ViewDispose()
    {
      base.ViewDispose();
      // Detaching here stops the parameter objects, which can outlive this view, from holding
      // references to it and calling its handlers after disposal.
      UnBindValue();
      ancMixerView.Dispose();
      base.Dispose();
    }
  }
}
