/*
 * Holds the state and display settings for a two-state button and keeps its Checked flag in step
 * with an INotifyValue. Assigning Value unhooks the old value's PropertyChanged, hooks the new one
 * and reads it at once, so Checked is true only when the value equals its Max. Setting Checked to
 * a new state writes Max or Min back through SetValue when IsSyncToValue is on, then raises
 * CheckedChanged. The background-image setters copy into the _real image fields and call
 * UpdataRealImage, which has an empty body.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Tiger.bas.NetData;

namespace Tiger.gui.UserControls
{
    public class MixButtonBase
    {
        private string _checkText;

        private string _unCheckText;

        private string _unEnableText;

        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;

        public StringAlignment TextVAlign { get; set; } = StringAlignment.Center;

        public StringAlignment TextHAlign { get; set; } = StringAlignment.Center;

        private bool _showText = true;

        private bool _showMytext = true;

        private bool _showRound = false;

        private bool _showPic = false;

        private bool _showCheckedPic = true;

        private Color _checkedColor = Color.FromArgb(231, 217, 144);

        public Color UnCheckedColor { get; set; } = Color.FromArgb(131, 186, 253);

        public Color UnEnabledColor { get; set; } = Color.FromArgb(133, 146, 159);

        /// <summary>
        /// Stays null until UnEnabledColors is assigned.
        /// </summary>
        private List<Color> _unEnabledColors;

        private Image _checkedPic;

        private Image _unCheckedPic;

        private Image _unEnablePic;

        private int _imageLeftRightSpiltWidth = 5;

        private bool _isAutoSpiltStretchGb;

        private Image _realCheckedPic;

        private Image _realUnCheckedPic;

        public bool LabelStyle;

        /// <summary>
        /// When false, Checked changes are not written to Value, but changes of Value still update
        /// Checked.
        /// </summary>
        public bool IsSyncToValue = true;

        private bool _mChecked;

        public MixButtonBase()
        {
            this.UpdataRealImage();
        }

        public string CheckText
        {
            get
            {
                return this._checkText;
            }
            set
            {
                this._checkText = value;
            }
        }

        public string UnCheckText
        {
            get
            {
                return this._unCheckText;
            }
            set
            {
                this._unCheckText = value;
            }
        }

        public string UnEnableText
        {
            get
            {
                return this._unEnableText;
            }
            set
            {
                this._unEnableText = value;
            }
        }

        public ContentAlignment TextAlign
        {
            get
            {
                return this._textAlign;
            }
            set
            {
                this._textAlign = value;
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>
        /// Both the owner and Value_Changed set this; only a real change runs Checked_Changed and
        /// then CheckedChanged, in that order.
        /// </summary>
        public virtual bool Checked
        {
            get
            {
                return this._mChecked;
            }
            set
            {
                // If the write-back in Checked_Changed makes the value report a change,
                // Value_Changed assigns the state already held, and this guard stops it from
                // running again.
                if (this._mChecked != value)
                {
                    this._mChecked = value;
                    this.Checked_Changed();
                    if (this.CheckedChanged != null)
                    {
                        this.CheckedChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Copied onto Value.IsSetp only for the length of one write in SetValue.
        /// </summary>
        public bool IsSetp { get; set; }

        /// <summary>
        /// Example: with Min 0 and Max 1, checking writes 1 and unchecking writes 0, provided a
        /// Value is bound and IsSyncToValue is true.
        /// </summary>
        protected virtual void Checked_Changed()
        {
            if (this.Value != null && this.IsSyncToValue)
            {
                this.SetValue(this.Checked ? this.Value.Max : this.Value.Min);
            }
        }

        /// <summary>
        /// Saves the bound value's own IsSetp, puts this button's flag in place for the write, then
        /// puts the saved flag back. Does nothing when no Value is bound.
        /// </summary>
        protected void SetValue(object value)
        {
            if (this.Value != null)
            {
                bool isSetp = this.Value.IsSetp;
                this.Value.IsSetp = this.IsSetp;
                this.Value.Value = value;
                this.Value.IsSetp = isSetp;
            }
        }

        /// <summary>
        /// Ignores which property changed, so any notification recomputes Checked, and BindToValue
        /// can call it with null event args. Expects Value and its Value to be non-null; any value
        /// other than Max, Min included, leaves the button unchecked.
        /// </summary>
        protected void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            this.Checked = this.Value.Value.Equals(this.Value.Max);
        }

        public bool ShowText
        {
            get
            {
                return this._showText;
            }
            set
            {
                this._showText = value;
            }
        }

        public bool ShowMytext
        {
            get
            {
                return this._showMytext;
            }
            set
            {
                this._showMytext = value;
            }
        }

        public bool ShowRound
        {
            get
            {
                return this._showRound;
            }
            set
            {
                this._showRound = value;
            }
        }

        public bool ShowPic
        {
            get
            {
                return this._showPic;
            }
            set
            {
                this._showPic = value;
            }
        }

        public bool ShowCheckedPic
        {
            get
            {
                return this._showCheckedPic;
            }
            set
            {
                this._showCheckedPic = value;
            }
        }

        public Color CheckedColor
        {
            get
            {
                return this._checkedColor;
            }
            set
            {
                this._checkedColor = value;
            }
        }

        public List<Color> UnEnabledColors
        {
            get
            {
                return this._unEnabledColors;
            }
            set
            {
                this._unEnabledColors = value;
            }
        }

        public Image CheckedBackPic
        {
            get
            {
                return this._checkedPic;
            }
            set
            {
                this._checkedPic = value;
                // The _real fields take the new image unchanged; UpdataRealImage alters none of
                // them.
                this._realCheckedPic = this._checkedPic;
                this.UpdataRealImage();
            }
        }

        public Image UnCheckedBackPic
        {
            get
            {
                return this._unCheckedPic;
            }
            set
            {
                this._unCheckedPic = value;
                this._realUnCheckedPic = this._unCheckedPic;
                this.UpdataRealImage();
            }
        }

        public Image UnEnablePic
        {
            get
            {
                return this._unEnablePic;
            }
            set
            {
                this._unEnablePic = value;
                // Unlike the two background-image setters, this one keeps no _real copy.
                this.UpdataRealImage();
            }
        }

        /// <summary>
        /// Zero or negative widths are ignored and the previous width, 5 by default, is kept.
        /// </summary>
        public int ImageLeftRightSpiltWidth
        {
            get
            {
                return this._imageLeftRightSpiltWidth;
            }
            set
            {
                if (value > 0)
                {
                    this._imageLeftRightSpiltWidth = value;
                    this.UpdataRealImage();
                }
            }
        }

        public bool IsAutoSpiltStretchGb
        {
            get
            {
                return this._isAutoSpiltStretchGb;
            }
            set
            {
                this._isAutoSpiltStretchGb = value;
                this.UpdataRealImage();
            }
        }

        /// <summary>
        /// Has its own storage, separate from IsAutoSpiltStretchGb, and setting it does not call
        /// UpdataRealImage.
        /// </summary>
        public bool IsAutoSpiltStretchGB { get; set; }

        /// <summary>
        /// Has no body, so the calls from the constructor and the image setters change nothing.
        /// </summary>
        private void UpdataRealImage()
        {
        }

        /// <summary>
        /// Subscribes before the first read, so the button's state comes from the value it was just
        /// bound to, and later changes keep it in step.
        /// </summary>
        private void BindToValue()
        {
            if (this._value != null)
            {
                this._value.PropertyChanged += this.Value_Changed;
                // Syncs Checked to the new value at once; if that changes Checked, Checked_Changed
                // may write Max or Min back to the value.
                this.Value_Changed(this.Value, null);
            }
        }

        private void UnBindToValue()
        {
            if (this._value != null)
            {
                this._value.PropertyChanged -= this.Value_Changed;
            }
        }

        private INotifyValue _value;

        /// <summary>
        /// Hidden from the property grid and not serialized by the designer, so the binding is made
        /// in code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual INotifyValue Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Assigning the same instance does nothing, which keeps Value_Changed from being
                // subscribed twice to one value.
                if (this._value != value)
                {
                    // The old value is unhooked first so it no longer changes Checked after being
                    // replaced.
                    this.UnBindToValue();
                    this._value = value;
                    this.BindToValue();
                }
            }
        }

        private bool _isMouseDown;
    }
}
