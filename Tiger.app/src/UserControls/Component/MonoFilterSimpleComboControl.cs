/*
 * Binds one MonoFilter to a small edit panel and keeps the device code SubType and the split
 * values FType and FOrder in step in both directions. Assigning MonoFilterParam detaches the
 * previous filter, pushes bypass and frequency into their controls, derives FType and FOrder from
 * SubType, and then subscribes to SubType and FType. A SubType change splits the code into FType
 * and FOrder. A family change from the type list rewrites SubType into the new family and rebuilds
 * the slope list. A slope pick rewrites SubType within the current family, so each list edit
 * reaches FType and FOrder only by way of SubType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.DspParams;
using Tiger.gui.UserControls;

namespace Tiger.app.UserControls.Component
{
    /// <summary>
    /// One crossover corner (a MonoFilter) in a small panel: bypass button, filter family and
    /// slope lists, frequency knob and box. The family is FType (0 Butterworth, 1 Bessel,
    /// 2 Linkwitz-Riley), the slope FOrder (1..8, times 6 dB/oct), and the device value SubType
    /// is family * 8 + order (FilterType_e: BUTTERWORTH_6 = 1, BESSEL_6 = 9, LINKWITZ_RILEY_12 = 18);
    /// Linkwitz-Riley has even orders only. FType and FOrder follow a SubType that comes from the
    /// device, and a pick in the lists writes SubType.
    /// </summary>
    public class MonoFilterSimpleComboControl : UserControlBase
    {
        /// <summary>
        /// The bound filter, or null; each of the three change handlers checks it first and does
        /// nothing while it is null.
        /// </summary>
        private MonoFilter mfParam;

        /// <summary>
        /// Indexed by FType: position i is family i, and the length (3) bounds the FType values
        /// Type_PropertyChanging accepts.
        /// </summary>
        private static readonly string[] typeNames = { "Butterworth", "Bessel", "Linkwitz-Riley" };

        public MonoFilterSimpleComboControl()
        {
            // Init fills and hooks the designer controls, so it has to run after
            // InitializeComponent has created them.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// 滤波器参数
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MonoFilter MonoFilterParam
        {
            get { return mfParam; }
            set
            {
                // Detach before swapping, because UpdateParam attaches again; without this,
                // rebinding (even to the same filter) would add a second handler pair, and the old
                // filter would keep driving this control.
                if (mfParam != null)
                {
                    mfParam.SubType.PropertyChanged -= SubType_PropertyChanged;
                    mfParam.FType.PropertyChanged -= Type_PropertyChanging;
                }
                mfParam = value;
                // With null, UpdateParam does nothing, so the controls keep showing the last
                // filter's values.
                UpdateParam();
            }
        }

        /// <summary>
        /// Text of the bypass button while it shows MyText.
        /// </summary>
        public string ByPassButtonText
        {
            get { return checkedButton_ByPass.MyText; }
            set { checkedButton_ByPass.MyText = value; }
        }

        public string ByPassButtonCheckText
        {
            get { return checkedButton_ByPass.CheckText; }
            set { checkedButton_ByPass.CheckText = value; }
        }

        public string ByPassButtonUnCheckText
        {
            get { return checkedButton_ByPass.UnCheckText; }
            set { checkedButton_ByPass.UnCheckText = value; }
        }

        private void Init()
        {
            var types = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < typeNames.Length; i++)
            {
                // The item value is the family index, the same number FType holds, so the list's
                // selection and FType use one numbering.
                types.Add(new DorpDownPair<string, object>(typeNames[i], i));
            }
            comboBox_Type.DataSource = types;
            // Attached once here; the slope list's DataSource is replaced on every family change,
            // but the handler stays on the combo itself.
            comboBox_Slope.SelectItemChanged += comboBox_Slope_SelectItemChanged;
            // 20 Hz .. 20 kHz in tenths of a hertz, one knob segment per decade step.
            turnKnob_Freq.InitTurnKnob(new int[] { 200, 500, 1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000 });
        }

        private void UpdateParam()
        {
            if (mfParam != null)
            {
                checkedButton_ByPass.Value = mfParam.ByPass;
                turnKnob_Freq.Value = mfParam.Freq;
                myTextBox_Freq.Value = mfParam.Freq;
                // Derives FType and FOrder from the device's SubType before the type list is bound
                // and before this control's handlers are attached, so the list first shows the
                // device's family and this sync does not re-enter Type_PropertyChanging.
                SubType_PropertyChanged(null, null);
                comboBox_Type.Value = mfParam.FType;
                mfParam.SubType.PropertyChanged += SubType_PropertyChanged;
                mfParam.FType.PropertyChanged += Type_PropertyChanging;
                // A null sender only rebuilds the slope list for the current family and never
                // writes SubType.
                Type_PropertyChanging(null, null);
            }
        }

        /// <summary>
        /// Family and order of a SubType; false for codes outside the three families (none,
        /// variable Q).
        /// </summary>
        private static bool Split(FilterType_e subType, out int type, out int order)
        {
            // Codes run in blocks of eight per family, starting at 1. Example: 18 gives type 17/8
            // = 2 and order 17%8+1 = 2, Linkwitz-Riley at 12 dB/oct; 9 gives Bessel order 1. Codes
            // out of range still fill the outs (0 gives 0 and 0, 25 gives 3 and 1), so callers
            // must check the result before using them.
            int code = (int)subType;
            type = (code - 1) / 8;
            order = (code - 1) % 8 + 1;
            return code >= 1 && code <= 24;
        }

        /// <summary>
        /// A SubType from the device (or written here) sets the family and order the lists show.
        /// </summary>
        private void SubType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int type, order;
            // Codes outside 1..24 leave FType and FOrder as they were, so the lists keep the last
            // known family and slope.
            if (mfParam != null && Split(mfParam.SubType.Value, out type, out order))
            {
                mfParam.FType.Value = type;
                mfParam.FOrder.Value = order;
            }
        }

        /// <summary>
        /// The family changed (sender is FType) or the view asks for a refresh (null): a family
        /// change that the SubType does not have yet moves the SubType to the new family at the
        /// nearest slope it has. Then the slope list is rebuilt for the family and shows the
        /// current slope.
        /// </summary>
        public void Type_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (mfParam == null)
            {
                return;
            }
            int fType = mfParam.FType.Value;
            // An FType outside 0..2 has no list entry, so nothing is written or rebuilt.
            if (fType < 0 || fType >= typeNames.Length)
            {
                return;
            }
            int type, order;
            bool known = Split(mfParam.SubType.Value, out type, out order);
            // Only a real FType change (non-null sender) may write SubType. Example: SubType 3
            // (Butterworth, 18 dB) and the user picks Linkwitz-Riley: type 0 differs from 2, order
            // 3 is passed on, WriteSubType raises it to 4 and writes 2*8+4 = 20. When SubType is
            // unknown, the last FOrder is used instead.
            if (sender != null && (!known || type != fType))
            {
                WriteSubType(fType, known ? order : mfParam.FOrder.Value);
            }

            var slopes = new List<DorpDownPair<string, object>>();
            // Linkwitz-Riley lists orders 2, 4, 6, 8 (12 to 48 dB/Oct); the other families list 1
            // to 8 (6 to 48 dB/Oct). Each item's value is the order itself.
            for (int n = (fType == 2 ? 2 : 1); n <= 8; n += (fType == 2 ? 2 : 1))
            {
                slopes.Add(new DorpDownPair<string, object>(n * 6 + "dB/Oct", n));
            }
            comboBox_Slope.DataSource = slopes;
            // Selects the entry whose order equals FOrder; an odd FOrder under Linkwitz-Riley, or
            // any order outside the list, finds nothing and the box is blanked below.
            comboBox_Slope.DorpDownSelectItem = slopes.Find(d => (int)d.Value == mfParam.FOrder.Value);
            if (comboBox_Slope.DorpDownSelectItem == null)
            {
                comboBox_Slope.MyText = "";
            }
        }

        private void comboBox_Slope_SelectItemChanged(object sender, EventArgs e)
        {
            if (mfParam != null && comboBox_Slope.DorpDownSelectItem != null)
            {
                // The family stays as FType holds it and only the order comes from the pick:
                // Bessel (1) with 24dB/Oct (4) writes 1*8+4 = 12.
                WriteSubType(mfParam.FType.Value, (int)comboBox_Slope.DorpDownSelectItem.Value);
            }
        }

        /// <summary>
        /// SubType goes to the device; its change handler then sets FType and FOrder.
        /// </summary>
        private void WriteSubType(int type, int order)
        {
            // Linkwitz-Riley has only even orders, so an odd one goes up one step (7 becomes 8,
            // code 24) before the clamp to 1..8.
            if (type == 2 && order % 2 != 0)
            {
                order++;
            }
            order = Math.Max(1, Math.Min(8, order));
            mfParam.SubType.Value = (FilterType_e)(type * 8 + order);
        }

        #region 组件设计器生成的代码

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Setting the property to null detaches the SubType and FType handlers, so the
                // bound filter no longer references this disposed control.
                MonoFilterParam = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The knob and the text box both use DecimalOffset 1, the same tenths-of-a-hertz scale
        /// that the knob's segment values in Init use.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedButton_ByPass = new CheckedButton();
            this.label_Type = new Label();
            this.comboBox_Type = new ComboFormBox();
            this.label_Slope = new Label();
            this.comboBox_Slope = new ComboFormBox();
            this.label_Freq = new Label();
            this.turnKnob_Freq = new TurnKnob();
            this.myTextBox_Freq = new MyTextBox();
            this.SuspendLayout();
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = Color.Transparent;
            this.checkedButton_ByPass.CheckedColor = Color.FromArgb(229, 169, 45);
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.Font = new Font("微软雅黑", 9F);
            this.checkedButton_ByPass.ForeColor = Color.Black;
            this.checkedButton_ByPass.Location = new Point(58, 3);
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.Size = new Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.UnCheckedColor = Color.Gray;
            this.checkedButton_ByPass.UnCheckText = "启用";
            // 
            // label_Type
            // 
            this.label_Type.BackColor = Color.Transparent;
            this.label_Type.Location = new Point(3, 33);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new Size(50, 20);
            this.label_Type.TabIndex = 1;
            this.label_Type.Text = "类型";
            this.label_Type.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBox_Type
            // 
            this.comboBox_Type.Font = new Font("微软雅黑", 9F);
            this.comboBox_Type.ForeColor = Color.White;
            this.comboBox_Type.ListBackColor = Color.NavajoWhite;
            this.comboBox_Type.ListItemHeight = 16;
            this.comboBox_Type.Location = new Point(56, 31);
            this.comboBox_Type.Name = "comboBox_Type";
            this.comboBox_Type.Size = new Size(110, 23);
            this.comboBox_Type.TabIndex = 2;
            // 
            // label_Slope
            // 
            this.label_Slope.BackColor = Color.Transparent;
            this.label_Slope.Location = new Point(3, 61);
            this.label_Slope.Name = "label_Slope";
            this.label_Slope.Size = new Size(50, 20);
            this.label_Slope.TabIndex = 3;
            this.label_Slope.Text = "斜率";
            this.label_Slope.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBox_Slope
            // 
            this.comboBox_Slope.Font = new Font("微软雅黑", 9F);
            this.comboBox_Slope.ForeColor = Color.White;
            this.comboBox_Slope.ListBackColor = Color.NavajoWhite;
            this.comboBox_Slope.ListItemHeight = 16;
            this.comboBox_Slope.Location = new Point(56, 59);
            this.comboBox_Slope.Name = "comboBox_Slope";
            this.comboBox_Slope.Size = new Size(110, 23);
            this.comboBox_Slope.TabIndex = 4;
            // 
            // label_Freq
            // 
            this.label_Freq.BackColor = Color.Transparent;
            this.label_Freq.Location = new Point(3, 100);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new Size(50, 20);
            this.label_Freq.TabIndex = 5;
            this.label_Freq.Text = "频率(Hz)";
            this.label_Freq.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // turnKnob_Freq
            // 
            this.turnKnob_Freq.BackColor = Color.Transparent;
            this.turnKnob_Freq.DecimalOffset = 1;
            this.turnKnob_Freq.Location = new Point(56, 88);
            this.turnKnob_Freq.Name = "turnKnob_Freq";
            this.turnKnob_Freq.Size = new Size(44, 44);
            this.turnKnob_Freq.StepCount = 200;
            this.turnKnob_Freq.TabIndex = 6;
            this.turnKnob_Freq.TabStop = false;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = Color.Black;
            this.myTextBox_Freq.DecimalOffset = 1;
            this.myTextBox_Freq.Font = new Font("微软雅黑", 9F);
            this.myTextBox_Freq.ForeColor = Color.White;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.Location = new Point(106, 102);
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.Size = new Size(60, 17);
            this.myTextBox_Freq.TabIndex = 7;
            this.myTextBox_Freq.TextAlign = HorizontalAlignment.Center;
            // 
            // MonoFilterSimpleComboControl
            // 
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.comboBox_Type);
            this.Controls.Add(this.label_Slope);
            this.Controls.Add(this.comboBox_Slope);
            this.Controls.Add(this.label_Freq);
            this.Controls.Add(this.turnKnob_Freq);
            this.Controls.Add(this.myTextBox_Freq);
            this.Name = "MonoFilterSimpleComboControl";
            this.Size = new Size(180, 153);
            this.ResumeLayout(false);
        }

        #endregion

        private CheckedButton checkedButton_ByPass;
        private Label label_Type;
        private ComboFormBox comboBox_Type;
        private Label label_Slope;
        private ComboFormBox comboBox_Slope;
        private Label label_Freq;
        private TurnKnob turnKnob_Freq;
        private MyTextBox myTextBox_Freq;
    }
}
