/*
 * Holds plain state for one mix button: label text, a rectangle, input and output indexes, enabled
 * and visible flags, a checked flag, background images per state and a list of disabled colours;
 * it has no drawing or event code of its own.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Tiger.app.View.SimpleView
{
    public class MixButton
    {
        private bool _isChecked = false;

        public bool IsChecked
        {
            get { return _isChecked; }
            // Assigns only when the value differs and raises no notification, so it behaves like a
            // plain field.
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                }
            }
        }
        public string MyText;
        /// <summary>
        /// InIndex and OutIndex both start at 0 and are not range-checked here.
        /// </summary>
        public int InIndex = 0;
        public Rectangle MixRect;
        public bool Enabled = true;
        public bool Visible = true;
        public int OutIndex = 0;

        private Image _checkedPic = null;
        /// <summary>
        /// 选中时候的图片
        /// </summary>
        public Image CheckedBackPic
        {
            get { return _checkedPic; }
            set { _checkedPic = value; }
        }

        private Image _unCheckedPic = null;

        /// <summary>
        /// 未选中时候的图片
        /// </summary>
        public Image UnCheckedBackPic
        {
            get { return _unCheckedPic; }
            set { _unCheckedPic = value; }
        }
        private Image _unEnablePic = null;
        /// <summary>
        /// 未使能时候的图片
        /// </summary>
        public Image UnEnablePic
        {
            get { return _unEnablePic; }
            set { _unEnablePic = value; }
        }
        /// <summary>
        /// 控件被禁用的时候显示的颜色
        /// </summary>
        public List<Color> UnEnabledColors { get; set; }
    }
}
