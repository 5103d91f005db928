/*
 * Builds a hexadecimal control-code string from three inputs: a command picked through two linked
 * drop-downs, up to two channel or option selections, and a numeric value. Each command is a
 * template in _cData whose slots say what each selector adds to the code, and whose category and
 * position line up with the display names loaded from resources into _cdisData. Choosing a
 * category refills the command list, choosing a command rebuilds the channel lists and the value
 * box, and any change to those controls reassembles the code. A finished frame of exactly 14 hex
 * characters gets a one-byte checksum appended before it is shown; any other length clears the
 * output box.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;

namespace Tiger.app.ThemeForm
{
    public partial class CcForm : Form
    {
        /// <summary>
        /// Walks the control tree depth-first, giving every control the font family of
        /// DevManager.GlobalFont while keeping that control's own point size.
        /// </summary>
        private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control parentControl in parent)
            {
                // A fresh Font is built from the family and the existing size, so labels of
                // different sizes keep their relative scale.
                parentControl.Font = new Font(DevManager.GlobalFont.FontFamily, parentControl.Font.Size);
                if (parentControl.HasChildren)
                {
                    ChangeFontSize(parentControl.Controls);
                }
            }
        }
        /// <summary>
        /// Two labels for the bypass choices; the index of the chosen label is the byte value
        /// OnCombo2SelChange writes, 00 or 01.
        /// </summary>
        readonly string[] _bypassSting = new string[2];
        /// <summary>
        /// Command templates, one row per category in the order of the category list. Each entry is
        /// a hex prefix followed by $-separated slots: 1= and 2= say what the first and second
        /// selectors add, 3= says what the value box adds, and 0= is a name the code never reads. A
        /// slot value is a two-character literal, n for nothing, a channel kind, or for slot 3 a
        /// default|type|min|max spec. Row and entry order must match _cdisData and the category
        /// names, because both are indexed by the same selected positions.
        /// </summary>
        readonly string[][] _cData ={new[] { "A5AB0130$1=01$2=scene$3=1|is|1|255$0=场景加载", "A5AB0140$1=01$2=scene$3=1|is|1|255$0=场景保存" },
                                            new[] { "A5AB0231$1=in$2=in$3=00$0=输入静音设置", "A5AB0232$1=in$2=in$3=00$0=输入静音取消", 
                                                "A5AB0233$1=in$2=in$3=1|f1|0.0|25.5$0=输入音量增加","A5AB0234$1=in$2=in$3=1|f1|0.0|25.5$0=输入音量减小", 
                                                "A5AB023B$1=in$2=in$3=00$0=输入幻象打开", "A5AB023C$1=in$2=in$3=00$0=输入幻象关闭", 
                                                "A5AB0238$1=in$2=in$3=0|i|-60|0$0=输入灵敏度设置", 
                                                "A5AB0237$1=in$2=n$3=0|f2|-72.00|12.00$0=输入音量设置", 
                                                "A5AB0241$1=in$2=maxmin$3=0|c1|-72|12$0=输入音量约束", "A5AB0004$1=n$2=n$3=nnn$0=输入电平" },
                                            new[] { "A5AB0331$1=out$2=out$3=00$0=输出静音设置", "A5AB0332$1=out$2=out$3=00$0=输出静音取消", 
                                                "A5AB0333$1=out$2=out$3=1|f1|0.0|25.5$0=输出音量增加", "A5AB0334$1=out$2=out$3=1|f1|0.0|25.5$0=输出音量减小",
                                                "A5AB0337$1=out$2=n$3=0|f2|-72.00|12.00$0=输出音量设置", "A5AB0341$1=out$2=maxmin$3=0|c1|-72|12$0=输出音量约束",
                                                "A5AB0005$1=n$2=n$3=nnn$0=输出电平" },
                                            new[] { "A5AB0435$1=exin$2=out$3=00$0=混音设置", "A5AB0436$1=exin$2=out$3=00$0=混音取消", "A5AB0635$1=in$2=01$3=00$0=反馈输入设置", 
                                                "A5AB0636$1=in$2=01$3=00$0=反馈输入取消", "A5AB0635$1=in$2=03$3=00$0=回声本地输入设置", "A5AB0636$1=in$2=03$3=00$0=回声本地输入取消", 
                                                "A5AB0635$1=in$2=04$3=00$0=回声远程输入设置", "A5AB0636$1=in$2=04$3=00$0=回声远程输入取消", 
                                                "A5AB0635$1=in$2=02$3=00$0=噪声输入设置","A5AB0636$1=in$2=02$3=00$0=噪声输入取消", 
                                                "A5AB0437$1=in$2=out$3=0|i|-72|12$0=混音音量设置" },
                                            new[] { "A5AB080$1=seg$2=in$3=0|b|0|1$0=参量均衡直通", "A5AB084$1=seg$2=in$3=20|ix|20|20000$0=参量均衡中心频率", 
                                                "A5AB082$1=seg$2=in$3=0|ff1|-15.0|15.0$0=参量均衡增益", "A5AB086$1=seg$2=in$3=0.02|f2|0.02|4.00$0=参量均衡带宽" },
                                            new[] { "A5AB0920$1=out$2=bypass$3=n$0=图示均衡直通", 
                                                "A5AB094$1=seg2$2=out$3=0|ff1|-15.0|15.0$0=图示均衡增益", "A5AB0960$1=out$2=n$3=0|b|0|2|$0=图示带宽" },
                                            new[] { "A5AB0A01$1=in$2=bypass$3=n$0=扩展器直通", "A5AB0A06$1=in$2=n$3=0|ff1|-56.0|0.0$0=扩展器阈值", 
                                                "A5AB0A04$1=in$2=n$3=1|ff1|1.0|20.0$0=扩展器比率", "A5AB0A02$1=in$2=n$3=1|ix|1|1000$0=扩展器启动时间", 
                                                "A5AB0A03$1=in$2=n$3=1|ix|1|1000$0=扩展器恢复时间" },
                                            new[] { "A5AB0B01$1=in$2=bypass$3=n$0=压缩器直通", "A5AB0B05$1=in$2=n$3=0|ff1|-48.0|0.0$0=压缩器阈值", 
                                                "A5AB0B06$1=in$2=n$3=1|ff1|1.0|20.0$0=压缩器比率", "A5AB0B02$1=in$2=n$3=1|ix|1|1000$0=压缩器启动时间", 
                                                "A5AB0B03$1=in$2=n$3=1|ix|1|1000$0=压缩器恢复时间", "A5AB0B04$1=in$2=n$3=24.00|f2|-24.00|30.00$0=压缩器输出" },
                                            new[] { "A5AB0C01$1=in$2=bypass$3=n$0=自动增益直通", "A5AB0C06$1=in$2=n$3=-30.00|ff1|-60.0|-20.0$0=自动增益阈值",
                                                "A5AB0C04$1=in$2=n$3=0|ff1|-48.0|0.0$0=自动增益目标电平", "A5AB0C07$1=in$2=n$3=1|ff1|1.0|20.0$0=自动增益比率", 
                                                "A5AB0C02$1=in$2=n$3=1|ix|1|1000$0=自动增益启动时间", "A5AB0C03$1=in$2=n$3=1|ix|1|1000$0=自动增益恢复时间" },
                                            new[] { "A5AB0D01$1=out$2=bypass$3=n$0=延时器直通", "A5AB0D02$1=out$2=n$3=1|ix|1|2000$0=延时器时间", 
                                                "A5AB0D03$1=out$2=n$3=1|ix|1|680$0=延时器距离" },
                                            new[] { "A5AB0E01$1=out$2=bypass$3=n$0=分频器直通", "A5AB0E03$1=out$2=hex$3=n$0=分频器低通类型", 
                                                "A5AB0E04$1=out$2=n$3=20|ix|20|20000$0=分频器低通频率", "A5AB0E05$1=out$2=hex$3=n$0=分频器高通类型", 
                                                "A5AB0E06$1=out$2=n$3=20|ix|20|20000$0=分频器高通频率", "A5AB0E08$1=out$2=bypass$3=n$0=分频器高通直通", 
                                                "A5AB0E09$1=out$2=bypass$3=n$0=分频器低通直通" },
                                            new []{ "A5AB0F01$1=out$2=bypass$3=n$0=限幅器直通", "A5AB0F05$1=out$2=n$3=0|ff1|-48.0|0.0$0=限幅器阈值", 
                                                "A5AB0F03$1=out$2=n$3=1|ix|1|1000$0=限幅器恢复时间" },
                                            new[]{ "A5AB063A$1=n$2=n$3=0|ia|0|3$0=获取回声等级", "A5AB0638$1=n$2=n$3=0|ia|0|3$0=设置回声等级", 
                                                "A5AB063B$1=n$2=n$3=0|ia|0|5$0=获取降噪等级", "A5AB0637$1=n$2=n$3=0|ia|0|5$0=设置降噪等级" },
                                            new []{ "A5AB063C$1=n$2=n$3=1|ia|1|5$0=获取降噪等级", "A5AB063D$1=n$2=n$3=1|ia|1|5$0=设置降噪等级" }};
        /// <summary>
        /// Display names of the commands, one array per category, filled in CCForm_Load from
        /// resources and kept parallel to the rows of _cData.
        /// </summary>
        readonly string[][] _cdisData = new string[14][];
        /// <summary>
        /// Prefix for input channel names; the constructor and CCForm_Load replace this default
        /// with an entry from the category names.
        /// </summary>
        string _inputLan = "输入";
        string _outputLan = "输出";
        /// <summary>
        /// The first alternative accepts a whole signed decimal such as 12 or -3.5, but not 1.2.3
        /// or .5; the unanchored second alternative matches any text that contains a minus sign.
        /// </summary>
        readonly string _pattern = "^[+-]?\\d+\\.?\\d*$|-";
        /// <summary>
        /// Number of input and output channels listed; channel codes therefore run from 01 to 40 in
        /// hex.
        /// </summary>
        readonly int inputNum = 64;
        readonly int outputNum = 64;
        /// <summary>
        /// Localizes the fixed captions, takes the scene, input and output prefixes from the
        /// category list, and adds a second TextChanged handler to the value box.
        /// </summary>
        public CcForm()
        {
            InitializeComponent();
            myThemeLabel2.Text = Resources.CCForm_Type;
            myThemeLabel1.Text = Resources.CCForm_Command;
            button1.Text = Resources.DevsetForm_Close;
            // The category list must have at least three comma-separated entries, since its first
            // three double as the scene, input and output name prefixes.
            _cnData = Resources.CCForm_NFCCData.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            _sceneLan = _cnData[0];
            _inputLan = _cnData[1];
            _outputLan = _cnData[2];
            customButton1.Text = Resources.CCForm_Help2;
            // This handler runs after OnCombo3SelChange, which the designer attached first, so the
            // code is rebuilt before the text is filtered. When the filter restores an earlier
            // value, that assignment raises TextChanged again and the code is rebuilt once more.
            m_cbParam.TextChanged += textBox1_TextChanged;
            // Runs after InitializeComponent so that every designer-created control already
            // exists.
            ChangeFontSize(Controls);
        }
        string[] _cnData;
        string[] _divData;
        string _maxMinString;
        /// <summary>
        /// Last value-box text the filter accepted; it is used to roll back a rejected edit.
        /// </summary>
        string _param1;
        string _sceneLan;
        /// <summary>
        /// Suffix for equalizer band names such as 1 plus this text, set in CCForm_Load.
        /// </summary>
        string _segLan;
        /// <summary>
        /// Filters typing in the value box so that it holds a number, a comma-separated pair, text
        /// starting with a minus sign, or nothing.
        /// </summary>
        void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Blank or all-space text is turned into an empty string and the remembered value is
            // reset.
            if (m_cbParam.Text.Trim() == "")
            {
                m_cbParam.Text = "";
                _param1 = "";
                return;
            }
            // A leading minus is accepted as typed, so that a lone "-" can stand while a negative
            // number is entered.
            if (m_cbParam.Text.ElementAt(0) == '-')
            {
                _param1 = m_cbParam.Text;
                return;
            }
            var regexObj = new Regex(_pattern);
            var match = regexObj.Match(m_cbParam.Text);
            // Text containing a comma skips the numeric check, so a pair like -10,5 for a
            // constraint command can be typed.
            if (!match.Success && !m_cbParam.Text.Contains(","))
            {

                // Rejected text is replaced by the last accepted value, for example 12a goes back
                // to 12. The caret is moved to the end because the assignment resets it to the
                // start.
                m_cbParam.Text = _param1;
                m_cbParam.SelectionStart = m_cbParam.Text.Length;

                return;
            }
            _param1 = m_cbParam.Text;
        }

        /// <summary>
        /// Loads the localized captions and the per-category command names, then selects the first
        /// category, which starts the cascade that fills every other control.
        /// </summary>
        private void CCForm_Load(object sender, EventArgs e)
        {
            label1.Text = Resources.CCForm_Command;
            label2.Text = Resources.CCForm_Param1;
            label3.Text = Resources.CCForm_Param2;
            label4.Text = Resources.CCForm_Param3;
            label5.Text = Resources.CCForm_Code;
            label6.Text = Resources.CCForm_Intro1;
            label7.Text = Resources.CCForm_Intro;
            label8.Text = Resources.CCForm_Intro2;
            label9.Text = Resources.CCForm_Intro3;
            label10.Text = Resources.CCForm_Intro4;
            m_cbCommand.Items.Clear();
            m_cbCommand1.Items.Clear();
            m_cbCommand2.Items.Clear();
            var separator = new[] { ',' };
            // Every list splits on commas with empty entries dropped, so a trailing comma in a
            // resource string adds no blank item.
            _cnData = Resources.CCForm_NFCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[0] = Resources.CCForm_NSCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[1] = Resources.CCForm_INCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[2] = Resources.CCForm_OUTCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[3] = Resources.CCForm_MIXCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[4] = Resources.CCForm_PEQCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[5] = Resources.CCForm_GEQCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[6] = Resources.CCForm_EXPCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[7] = Resources.CCForm_COMPCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[8] = Resources.CCForm_MTCCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[9] = Resources.CCForm_DELAYCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[10] = Resources.CCForm_DIVCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[11] = Resources.CCForm_LIMCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[12] = Resources.CCForm_AECCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _cdisData[13] = Resources.CCForm_ANSCCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            // Prefixes for the 20 filter-type choices that OnCombo1SelChange builds for hex slots.
            _divData = Resources.CCForm_DICCData.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            _bypassSting[0] = Resources.AGCView_ByPass_UnChecked;
            _bypassSting[1] = Resources.AGCView_ByPass_Checked;
            _segLan = Resources.CCForm_SEQCCData;
            // The category names are the visible choices; their positions must match the rows of
            // _cData and _cdisData.
            for (int i = 0; i < _cnData.Length; i++)
            {
                m_cbCommand1.Items.Add(_cnData[i]);
            }
            // The list was just cleared, so its index is -1 and setting 0 raises
            // SelectedIndexChanged, which refills the commands, channels and code. The resource
            // arrays above have to be loaded before this line.
            m_cbCommand1.SelectedIndex = 0;
            _maxMinString = Resources.CCForm_MaxMin;
            _sceneLan = _cnData[0];
            _inputLan = _cnData[1];
            _outputLan = _cnData[2];

        }


        /// <summary>
        /// Swallows window message 163 before the base form sees it; every other message is handled
        /// as usual.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 163) { return; }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Appends a checksum byte: the hex pairs at positions 4 to 13, the five bytes after the
        /// first four characters, are summed into a byte. In the default unchecked context the sum
        /// wraps modulo 256. For example A5AB0231010500 sums 02+31+01+05+00 to 39 and becomes
        /// A5AB023101050039.
        /// </summary>
        string CalcCheckSum(string buf)
        {
            int i;
            byte byte1 = 0;
            // Text shorter than 14 characters is returned unchanged, without a checksum.
            if (buf.Length < 14)
            {
                return buf;
            }
            // Only upper-case hex digits count; any other character, including lower-case a to f,
            // adds nothing to the sum.
            for (i = 4; i < 14; i += 2)
            {
                if ((buf.ElementAt(i) >= '0') && (buf.ElementAt(i) <= '9'))
                {
                    byte1 += Convert.ToByte((Convert.ToByte(buf.ElementAt(i) - '0') << 4));
                }
                else if ((buf.ElementAt(i) >= 'A') && (buf.ElementAt(i) <= 'F'))
                {
                    byte1 += Convert.ToByte((Convert.ToByte(buf.ElementAt(i) - 'A') + 10) << 4);
                }
                if ((buf.ElementAt(i + 1) >= '0') && (buf.ElementAt(i + 1) <= '9'))
                {
                    byte1 += Convert.ToByte(buf.ElementAt(i + 1) - '0');
                }
                else if ((buf.ElementAt(i + 1) >= 'A') && (buf.ElementAt(i + 1) <= 'F'))
                {
                    byte1 += Convert.ToByte(buf.ElementAt(i + 1) - 'A' + 10);
                }
            }

            // X2 yields exactly two upper-case digits, so the result is always two characters
            // longer than the input.
            return buf + byte1.ToString("X2");
        }
        /// <summary>
        /// Rebuilds the code from the selected template and the current control values. It walks
        /// the slots in order, appending hex text to the prefix, and shows the result only if
        /// exactly 14 characters result. Both selected positions must be valid indices into _cData,
        /// so it expects the command list to be filled.
        /// </summary>
        void OnCombo2SelChange(object sender, EventArgs e)
        {
            int i;
            var str1 = "";
            int my = 0;
            short word1;
            sbyte byte1;
            sbyte byte2;
            sbyte byte3;
            double num;
            var suffs1 = new string[0];
            var sel1 = m_cbCommand1.SelectedIndex;
            int sel2 = m_cbCommand2.SelectedIndex;
            // data1[0] is the prefix; it has no '=', so the loop below passes over it, just as it
            // passes over the 0= name slot.
            string[] data1 = _cData[sel1][sel2].Split(new[] { '$' }, StringSplitOptions.RemoveEmptyEntries);
            string buf = data1[0];
            Console.WriteLine(@"buf=============" + buf);
            for (i = 0; i < data1.Length; i++)
            {
                String[] suffs = data1[i].Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (suffs[0] == "1")
                {
                    str1 = suffs[1];
                    my = 0;
                    // Channel kinds write the one-based channel as two digits: the fifth input
                    // gives 05. The number is kept in my so slot 2 can compare it with the end
                    // channel.
                    if ((suffs[1] == "in") || (suffs[1] == "exin") || (suffs[1] == "out") || (suffs[1] == "scene"))
                    {
                        buf += (m_cbChannel.SelectedIndex + 1).ToString("X2");
                        my = m_cbChannel.SelectedIndex + 1;
                    }
                    else if (suffs[1].Length == 2)
                    {
                        // A two-character literal such as 01 is copied into the code unchanged.
                        buf += suffs[1];
                    }
                    else if (suffs[1] == "n")
                    {
                    }
                    else if (suffs[1] == "seg2")
                    {
                        // The 31 graphic-EQ bands do not fit one hex digit. Bands 0 to 15 go
                        // straight after the prefix, and higher bands raise the prefix digit at
                        // position 6 by one and restart the count. For example, index 3 gives
                        // A5AB0943, while index 20 turns A5AB094 into A5AB095 and appends 4.
                        if (m_cbChannel.SelectedIndex <= 15)
                        {
                            buf += m_cbChannel.SelectedIndex.ToString("X1");
                        }
                        else
                        {
                            string com2 = buf.Substring(6, 1);
                            if (com2 == "2")
                            {
                                buf = buf.Replace("A5AB092", "A5AB093");
                            }
                            else if (com2 == "4")
                            {
                                buf = buf.Replace("A5AB094", "A5AB095");
                            }
                            else if (com2 == "6")
                            {
                                buf = buf.Replace("A5AB096", "A5AB097");
                            }
                            buf += (m_cbChannel.SelectedIndex - 16).ToString("X1");

                        }
                      
                    }
                    else if (suffs[1] == "seg")
                    {
                        // Parametric EQ bands use one digit, one-based: the third band appends 3.
                        buf += (m_cbChannel.SelectedIndex + 1).ToString("X1");
                    }
                }
                else if (suffs[0] == "2")
                {
                    if ((suffs[1] == "in") || (suffs[1] == "out") || (suffs[1] == "exin"))
                    {

                        // When both slots are the same channel kind, the end channel is written
                        // only if it is not below the start channel. Start 5 with end 3 writes
                        // nothing, the code stays short and the output is cleared. Different
                        // kinds, as in mixing exin to out, are always written.
                        if ((suffs[1] != str1) ||
                            (my <= (m_cbChannel2.SelectedIndex + 1)))
                        {
                            buf += (m_cbChannel2.SelectedIndex + 1).ToString("X2");
                        }
                    }
                    else if (suffs[1].Length == 2)
                    {
                        buf += suffs[1];
                    }
                    else if (suffs[1] == "n")
                    {
                    }
                    else if (suffs[1] == "seg")
                    {
                        buf += (m_cbChannel2.SelectedIndex + 1).ToString("X1");
                    }
                    else if (suffs[1] == "bypass")
                    {
                        // Bypass writes the selected choice, 00 or 01, followed by a padding byte
                        // 00.
                        buf += m_cbChannel2.SelectedIndex.ToString("X2");
                        buf += "00";
                    }
                    else if (suffs[1] == "hex")
                    {
                        // The first 16 filter types come in two groups of eight: index 10 gives
                        // group 02 and step 03. The last four are a third group whose step is
                        // doubled, so index 17 gives 03 and 04.
                        if (m_cbChannel2.SelectedIndex < 16)
                        {
                            buf += ((m_cbChannel2.SelectedIndex / 8) + 1).ToString("X2");
                            buf += ((m_cbChannel2.SelectedIndex % 8) + 1).ToString("X2");
                        }
                        else
                        {
                            buf += ((m_cbChannel2.SelectedIndex / 8) + 1).ToString("X2");

                            buf += ((((m_cbChannel2.SelectedIndex % 8) + 1) * 2)).ToString("X2");
                        }
                    }
                    else
                    {
                        // Slot values not matched above, such as scene or maxmin, add nothing for
                        // the second selector.
                        Console.WriteLine(@"");
                    }

                }
                else if (suffs[0] == "3")
                {
                    if (suffs[1].Length == 2)
                    {
                        buf += suffs[1];
                    }
                    else if (suffs[1] == "n")
                    {
                    }
                    else if (suffs[1] == "nnn")
                    {
                        // Level-readout commands use a fixed FFFF-padded tail instead of a user
                        // value.
                        buf += "00FFFF";
                    }
                    else if (m_cbParam.Text != "")
                    {
                        try
                        {
                            // A comma pair is only valid for c1 specs. Both numbers must lie
                            // within min..max, and each is rounded up and written as a signed
                            // byte, so -10,5 gives F6 and 05. Otherwise nothing is appended.
                            if (m_cbParam.Text.Contains(","))
                            {
                                string[] param = m_cbParam.Text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                if (param.Length >= 2)
                                {
                                    double d1 = Convert.ToDouble(param[0]);
                                    double d2 = Convert.ToDouble(param[1]);
                                    string[] suffs2 = suffs[1].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                                    if (d1 >= Convert.ToDouble(suffs2[2]) && d1 <= Convert.ToDouble(suffs2[3]) && d2 >= Convert.ToDouble(suffs2[2]) && d2 <= Convert.ToDouble(suffs2[3]) && suffs2[1] == "c1")
                                    {
                                        byte1 = Convert.ToSByte(Math.Ceiling(d1));
                                        buf += byte1.ToString("X2");
                                        byte2 = Convert.ToSByte(Math.Ceiling(d2));
                                        buf += byte2.ToString("X2");

                                    }
                                }
                                // Leaves the slot loop; slot 3 is the last slot that writes
                                // anything, so no later output is skipped.
                                break;
                            }


                            // The spec splits into default, type, min and max; values outside
                            // min..max append nothing, which leaves the code short and blank.
                            num = Convert.ToDouble(m_cbParam.Text);
                            suffs1 = suffs[1].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                            // A hex type takes only a three-character value whose first digit is 1
                            // to 3, middle 0 and last 1 to 8, written as four digits. Other
                            // lengths return at once and leave the previous code on screen.
                            if (suffs1[1] == "hex")
                            {
                                if (m_cbParam.Text.Length == 3)
                                {
                                    if (m_cbParam.Text.ElementAt(0) > '0' && m_cbParam.Text.ElementAt(0) <= '3' && m_cbParam.Text.ElementAt(1) == '0' && m_cbParam.Text.ElementAt(2) > '0' && m_cbParam.Text.ElementAt(2) <= '8')
                                    {
                                        word1 = Convert.ToInt16(Math.Ceiling(num));
                                        buf += word1.ToString("X4");
                                    }
                                }
                                else
                                {
                                    return;
                                }

                            }
                            else
                            {
                                if (num >= Convert.ToDouble(suffs1[2]) && num <= Convert.ToDouble(suffs1[3]))
                                {
                                    if (suffs1[1] == "i")
                                    {
                                        // Whole value rounded up as a signed byte: -30 becomes E2.
                                        byte1 = Convert.ToSByte(Math.Ceiling(num));
                                        buf += byte1.ToString("X2");
                                    }
                                    else if (suffs1[1] == "f1")
                                    {
                                        // Tenths: 2.5 becomes 25, written 19. Rounding to six
                                        // places first keeps a product like 11.000000000000002 at
                                        // 11 before the ceiling.
                                        word1 = Convert.ToInt16(Math.Ceiling(Math.Round(num * 10, 6)));
                                        buf += word1.ToString("X2");
                                    }
                                    else if (suffs1[1] == "f2")
                                    {
                                        // Hundredths in four digits of a 16-bit value: -10.5
                                        // becomes -1050, written FBE6.
                                        word1 = Convert.ToInt16(Math.Ceiling(Math.Round(num * 100, 6)));
                                        buf += word1.ToString("X4");
                                    }
                                    else if (suffs1[1] == "ix")
                                    {
                                        // Whole number in four digits: 1000 becomes 03E8.
                                        word1 = Convert.ToInt16(Math.Ceiling(num));
                                        buf += word1.ToString("X4");
                                    }
                                    else if (suffs1[1] == "b")
                                    {
                                        // A 0-or-1 flag in one byte, padded with 00.
                                        word1 = Convert.ToInt16(Math.Ceiling(num));
                                        buf += word1.ToString("X2");
                                        buf += "00";
                                    }
                                    else if (suffs1[1] == "ff1")
                                    {
                                        // Tenths in four digits, so negative gains stay signed:
                                        // -15.0 becomes -150, written FF6A.
                                        word1 = Convert.ToInt16(Math.Ceiling(Math.Round(num * 10, 6)));
                                        buf += word1.ToString("X4");
                                    }
                                    else if (suffs1[1] == "is")
                                    {
                                        // Parses as an unsigned byte and then reinterprets it, so
                                        // 200 becomes the signed byte -56 and prints C8, followed
                                        // by a padding byte.
                                        byte3 = unchecked((sbyte)Convert.ToByte(Math.Ceiling(num)));
                                        buf += byte3.ToString("X2");
                                        buf += "00";
                                    }
                                    else if (suffs1[1] == "ia")
                                    {
                                        // One signed byte followed by two padding bytes, filling
                                        // the frame to 14 characters.
                                        byte2 = Convert.ToSByte(Math.Ceiling(num));
                                        buf += byte2.ToString("X2");
                                        buf += "00";
                                        buf += "00";
                                    }
                                }
                            }

                        }
                        catch (Exception ex)
                        {

                            // Parse failures and out-of-range conversions from Convert land here
                            // and are only logged, so slot 3 adds nothing.
                            Console.WriteLine(ex);
                        }
                    }
                }
            }
            // A complete frame is 7 bytes; for example 8 prefix characters plus three two-digit
            // fields makes 14.
            if (buf.Length == 14)
            {
                textBox1.Text = CalcCheckSum(buf);
            }
            else
            {
                textBox1.Text = "";
            }
        }
        /// <summary>
        /// Shared handler for the second channel list and the value box; it just rebuilds the code.
        /// </summary>
        void OnCombo3SelChange(object sender, EventArgs e)
        {
            OnCombo2SelChange(sender, e);
        }
        /// <summary>
        /// Replaces the command list with the names of one category. Selecting item 0 raises
        /// SelectedIndexChanged, because Clear left the index at -1, so the channel controls are
        /// rebuilt from here. The category's name array is expected to hold at least one entry.
        /// </summary>
        void AddCombox2(int index)
        {
            int i;
            m_cbCommand2.Items.Clear();
            for (i = 0; i < _cdisData[index].Length; i++)
            {
                m_cbCommand2.Items.Add(_cdisData[index][i]);
            }
            m_cbCommand2.SelectedIndex = 0;
        }
        /// <summary>
        /// Reconfigures the two channel lists and the value box for the selected command: each
        /// channel kind fills its list with generated names and enables it, while other slot values
        /// disable it. Every SelectedIndex assignment here raises its own change event and rebuilds
        /// the code from partly filled controls.
        /// </summary>
        void OnCombo1SelChange(object sender, EventArgs e)
        {
            int i;
            int k;
            int m;
            int n;
            int num;
            int step;
            int sel1 = m_cbCommand1.SelectedIndex;
            int sel2 = m_cbCommand2.SelectedIndex;
            // Clearing both lists resets their indices to -1; a list left disabled keeps no items.
            m_cbChannel.Items.Clear();
            m_cbChannel2.Items.Clear();
            string[] data1 = _cData[sel1][sel2].Split(new[] { '$' }, StringSplitOptions.RemoveEmptyEntries);
            for (i = 0; i < data1.Length; i++)
            {
                string[] suffs = data1[i].Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries);

                if (suffs[0] == "1")
                {
                    if (suffs[1] == "in")
                    {
                        for (k = 0; k < inputNum; k++)
                        {
                            m_cbChannel.Items.Add(_inputLan + (k + 1));
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "exin")
                    {
                        // Mixing sources list every input plus four extra sources, which occupy
                        // indices 64 to 67 and so are written as 41 to 44.
                        for (k = 0; k < inputNum; k++)
                        {
                            m_cbChannel.Items.Add(_inputLan + (k + 1));
                        }
                        m_cbChannel.Items.Add("AM");
                        m_cbChannel.Items.Add("AFC");
                        m_cbChannel.Items.Add("ANS");
                        m_cbChannel.Items.Add("AEC");

                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "out")
                    {
                        for (m = 0; m < outputNum; m++)
                        {
                            m_cbChannel.Items.Add(_outputLan + (m + 1));
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "seg")
                    {
                        // Five parametric bands and 31 graphic bands are listed, named with the
                        // band number followed by the band suffix.
                        for (n = 0; n < 5; n++)
                        {
                            m_cbChannel.Items.Add((n + 1) + _segLan);
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "seg2")
                    {
                        for (n = 0; n < 31; n++)
                        {
                            m_cbChannel.Items.Add((n + 1) + _segLan);
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else
                    {
                        // Literal or empty first slots, such as the 01 of scene commands, need no
                        // selection.
                        m_cbChannel.Enabled = false;
                    }

                }
                else if (suffs[0] == "2")
                {
                    if (suffs[1] == "in")
                    {
                        for (num = 0; num < inputNum; num++)
                        {
                            m_cbChannel2.Items.Add(_inputLan + (num + 1));
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "out")
                    {
                        for (num = 0; num < outputNum; num++)
                        {
                            m_cbChannel2.Items.Add(_outputLan + (num + 1));
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "scene")
                    {
                        m_cbChannel2.Enabled = false;
                    }
                    else if (suffs[1] == "bypass")
                    {
                        // Two bypass labels, whose positions are the values written into the code.
                        for (num = 0; num < 2; num++)
                        {
                            m_cbChannel2.Items.Add(_bypassSting[num]);
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "hex")
                    {
                        // Twenty filter types: eight of each of the first two families at 6 dB
                        // steps, then four of the third at 12 dB steps, matching the index mapping
                        // in OnCombo2SelChange.
                        for (step = 0; step < 8; step++)
                        {
                            m_cbChannel2.Items.Add(_divData[0] + ((step + 1) * 6) + "dB");
                        }
                        for (step = 0; step < 8; step++)
                        {
                            m_cbChannel2.Items.Add(_divData[1] + ((step + 1) * 6) + "dB");
                        }
                        for (step = 0; step < 4; step++)
                        {
                            m_cbChannel2.Items.Add(_divData[2] + ((step + 1) * 12) + "dB");
                        }

                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if (suffs[1] == "maxmin")
                    {
                        // A single fixed entry; the numbers for a constraint command come from the
                        // comma pair in the value box.
                        m_cbChannel2.Items.Add(_maxMinString);
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else
                    {
                        m_cbChannel2.Enabled = false;
                    }
                }
                else if (suffs[0] == "3")
                {
                    // Only value specs enable the value box; literal and n slots disable it, since
                    // they need no input.
                    if ((suffs[1].Length != 2) && (suffs[1] != "n"))
                    {
                        m_cbParam.Enabled = true;
                        string[] suffs1 = suffs[1].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        // Pre-fills the spec's default, for example 1 for scene commands; this
                        // raises TextChanged, which rebuilds the code and runs the input filter.
                        m_cbParam.Text = suffs1[0];
                    }
                    else
                    {
                        m_cbParam.Enabled = false;
                        m_cbParam.Text = "";
                    }
                }
            }
            // Rebuilds once more after every control is configured, since the rebuilds raised
            // during the changes above may have seen half-filled lists.
            OnCombo2SelChange(null, null);
        }

        /// <summary>
        /// Refills the command list for the new category, which already triggers a rebuild, then
        /// rebuilds again for the selected command.
        /// </summary>
        private void m_cbCommand1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sel1 = m_cbCommand1.SelectedIndex;
            AddCombox2(sel1);
            OnCombo1SelChange(sender, e);
        }

        /// <summary>
        /// A different command within the same category only needs the channel controls and code
        /// rebuilt.
        /// </summary>
        private void m_cbCommand2_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnCombo1SelChange(sender, e);
        }

        /// <summary>
        /// Toggles between the narrow form and a wide one. The panel is anchored on all sides, so
        /// widening the form shows the help labels placed at x 300 and beyond.
        /// </summary>
        private void customButton1_Click(object sender, EventArgs e)
        {
            if (Width < 400)
            {
                Width = 810;
            }
            else
            {
                Width = 333;
            }
        }

        /// <summary>
        /// Closes the form; the built code is only displayed and not returned from here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
