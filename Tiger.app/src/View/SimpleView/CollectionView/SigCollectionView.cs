/*
 * Shows up to 32 image toggle buttons, binds each to one cell of a boolean matrix, and re-lays out
 * which of them appear from the configured channel counts. The constructor creates the buttons
 * once in ViewInit, and both paths below reuse that list. Assigning ViewData or SigCViewData binds
 * button i to Mix[i, CurrentIoView.CurrentOutNumber]. UpdateViewData empties the panel and adds
 * back only the buttons it marks visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Tiger.app.Data.Ralsator.Matrix;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas.BasicBase.Controls;
using Tiger.bas.Configuration;
using Tiger.bas.NetData;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView.CollectionView
{
    [ToolboxItem(false)]
    public partial class SigCollectionView : BaseCollectionView
    {
        /// <summary>
        /// Buttons in creation order; list position equals each button's TabIndex and Tag, which
        /// UpdateViewData compares against channel counts.
        /// </summary>
        private readonly List<CheckedButton> _flowLayoutPanelRouters = new List<CheckedButton>();
        private SigViewData _sigCViewData;

        #region Contructor and Distructor

        public SigCollectionView()
        {

            InitializeComponent();
            ViewInit();
            IsDrawBorder = false;
            Resize+=SigCollectionView_Resize;
        }

        void SigCollectionView_Resize(object sender, EventArgs e)
        {
        }

       #endregion

        public SigViewData SigCViewData
        {
            get { return _sigCViewData; }
            set
            {
                _sigCViewData = value;
                // Rebinding runs on every assignment, even when the same object is set again.
                UpdateParam();
            }
        }

        private void UpdateParam()
        {
            // Null data leaves the buttons bound to whatever they held before.
            if (_sigCViewData != null)
            {
                for (int index = 0; index < _flowLayoutPanelRouters.Count; index++)
                {
                    // Buttons past Mix's first dimension keep their old Value; with 16 rows,
                    // buttons 16 to 31 are not rebound.
                    if (index < _sigCViewData.Mix.GetLength(0))
                        _flowLayoutPanelRouters[index].Value =(INotifyValue)(_sigCViewData.Mix[index, CurrentIoView.CurrentOutNumber]);
                }
            }
        }

        #region ViewData

        /// <summary>
        /// 实际值
        /// </summary>
        public override IViewData ViewData
        {
            get { return SigCViewData; }
            // A value of another IViewData type throws InvalidCastException; null passes through
            // and UpdateParam then skips binding.
            set { SigCViewData = (SigViewData)value; }
        }

        #endregion

        #region  Methods

        private void ViewInit()
        {
            // Indices 0 to 15 are shown against InChnnNum and 16 to 31 against InDigitChnNum in
            // UpdateViewData.
            for (var index = 0; index < 32; index++)
            {
                var checkedButton = new CheckedButton
                {
                    Font = new System.Drawing.Font("微软雅黑", 9F),
                    ForeColor = System.Drawing.Color.Black,
                    Margin = new Padding(4, 0, 0, 0),
                    Padding = new Padding(4, 0, 0, 0),
                    MyText = index.ToString(),
                    Name = "radioCheckButton_RouterOuter" + index,
                    Size = new System.Drawing.Size(62, 30),
                    TabIndex = index,
                    Tag = index,
                    CheckedBackPic = Resources.chl_on,
                    UnCheckedBackPic = Resources.chl_off,
                    ShowPic = true,
                    ShowText = false,
                    CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144),
                    UnCheckedColor = System.Drawing.Color.DarkGray
                };
                PageFlowLayoutPanel.AddControl(checkedButton);
                _flowLayoutPanelRouters.Add(checkedButton);
            }
            PageFlowLayoutPanel.IsAutoMargin = true;
            PageFlowLayoutPanel.IsUserOld = false;
            PageFlowLayoutPanel.UpdatePanelStatus();
        }

        public void UpdateViewData(int wd)
        {
            var tempWith = 0;
            // Buttons are removed and re-added in index order, so the panel order follows the
            // list.
            PageFlowLayoutPanel.Controls.Clear();
            for (int index = 0; index < _flowLayoutPanelRouters.Count; index++)
            {
                if (index < 16)
                {
                    // In this case only 0 to 3 and 8 to 15 show, and 8 to 15 shift left four
                    // slots: index 8 lands at 264, right after index 3 at 198.
                    if (BasicConfig.ModuleInfo.IsUnNormal && BasicConfig.ModuleInfo.InChnnNum < 16)
                    {
                        var index1 = index >= 8 ? index - 4 : index;
                        _flowLayoutPanelRouters[index].Location = new System.Drawing.Point(tempWith + index1 * 66, 0);
                        _flowLayoutPanelRouters[index].Visible = ((index < 4)||( index >= 8)) && _flowLayoutPanelRouters[index].TabIndex < 16;
                    }
                    else
                    {
                        // The 66 px step is the 62 px button width plus the 4 px left margin.
                        _flowLayoutPanelRouters[index].Location = new System.Drawing.Point(tempWith + index * 66, 0);
                        _flowLayoutPanelRouters[index].Visible = _flowLayoutPanelRouters[index].TabIndex < BasicConfig.ModuleInfo.InChnnNum;
                    }
                }
                else
                {
                    // Digital buttons start right after the last analog slot: with InChnnNum 8,
                    // index 16 sits at (16 - 8) * 66 = 528, after index 7 at 462.
                    _flowLayoutPanelRouters[index].Location = new System.Drawing.Point(tempWith + (index - (16 - (int)BasicConfig.ModuleInfo.InChnnNum)) * 66, 0);
                    // With InDigitChnNum 4, only indices 16 to 19 show.
                    _flowLayoutPanelRouters[index].Visible = _flowLayoutPanelRouters[index].TabIndex - 16 < BasicConfig.ModuleInfo.InDigitChnNum;

                }
                if (_flowLayoutPanelRouters[index].Visible)
                {
                    PageFlowLayoutPanel.AddControl(_flowLayoutPanelRouters[index]);
                }
            }
        }
        #endregion
    }
}
