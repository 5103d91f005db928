/*
 * Shows one filter's frequency and gain as paired horizontal track bars and numeric text boxes.
 * Assigning MonoFilterParam copies its Freq and Gain into all four controls; ObjectSet holds a tag
 * object that is replaced only when a different reference is assigned.
 */
using System;
using System.Windows.Forms;
using Tiger.gui.UserControls;
using Tiger.bas.DspParams;

namespace Tiger.app.UserControls.Component
{
    public partial class MonoFilterDetailControl : UserControlBase
    {

        private MonoFilter mfParam;

        public MonoFilterDetailControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the frequency scale overrides the designer's
            // gain-style points.
            Init();
        }
        /// <remarks>
        /// 设置ObjectSet时，必须设置为唯一的值;<br/>
        /// 在MfSimpleCombobControl、MonoFilterDetailControl两个控件中用;<br/>
        /// 当设置为相同两个控件都会显示;<br/>
        /// </remarks>
        public object ObjectSet
        {
            get
            {
                return this.objectSet;
            }
            set
            {
                // Reference comparison: assigning the current object again changes nothing.
                if (this.objectSet != value)
                {
                    if (objectSet is MonoFilterSimpleComboControl)
                    {
                    }
                    objectSet = value;
                }
            }
        }

        /// <summary>
        /// 初始化LevelTrackbar数据
        /// </summary>
        private void Init()
        {
            // Frequency marks from 10 to 20000, drawn along the bar.
            int[] gainPoints = new int[] { 10, 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            this.levelTrackBar_Freq.DividedPoints = gainPoints;  //用于显示在水平线上的标度

        }

        private void MonoFilterDetailControl_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 均衡参数
        /// </summary>
        public MonoFilter MonoFilterParam
        {
            get { return mfParam; }
            // Every assignment refreshes the controls, even if the same object is set again.
            set
            {
                this.mfParam = value;
                UpdateParam();
            }
        }
        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            // A null parameter leaves the controls showing their previous values.
            if (this.mfParam != null)
            {
                this.levelTrackBar_Freq.Value = this.mfParam.Freq;
                this.levelTrackBar_Gain.Value = this.mfParam.Gain;
                this.myTextBox_Freq.Value = this.mfParam.Freq;
                this.myTextBox_Gain.Value = this.mfParam.Gain;
            }

        }
    }
}
