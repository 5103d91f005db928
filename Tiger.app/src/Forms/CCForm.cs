/*
 * Builds hex command strings from a category, a command, up to two channel choices and a typed
 * value, and shows each with a one-byte checksum appended. Load fills the category list and
 * selects the first entry, which starts a chain of selection events: the category refills the
 * command list, the command rebuilds the channel lists and value box, and every change to those
 * controls reruns the encoder, which reads the chosen c_data row and the current control values.
 * The table c_data and the display names in cdis_data are indexed in parallel by category and
 * command, so their orders must match. The constructor scales fonts after InitializeComponent, and
 * Load must read all resource lists before it selects the first category.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;

namespace Tiger.app.Forms
{
    public class CCForm : Form
    {
        /// <summary>
        /// Filled from resources. scene_lan prefixes the scene entries of the second channel list,
        /// and seg_lan is appended to each band number in the band lists.
        /// </summary>
        string scene_lan, seg_lan;
        /// <summary>
        /// Used once, with the screen device context, to read the DPI that drives font scaling.
        /// </summary>
        [DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int Index);
        /// <summary>
        /// Sets the fixed texts, scales every child font for the screen DPI, reads the first three
        /// category names as channel-list prefixes, and attaches the value-box filter.
        /// </summary>
        public CCForm()
        {
            InitializeComponent();
            myThemeLabel2.Text = Tiger.app.Properties.Resources.CCForm_Type;
            myThemeLabel1.Text = Tiger.app.Properties.Resources.CCForm_Command;
            button1.Text = Tiger.app.Properties.Resources.DevsetForm_Close;
            // A zero window handle asks for the device context of the whole screen, so DpiSize is
            // the screen's DPI, not the form's.
            IntPtr hdc = GetDC(IntPtr.Zero);
            // Index 90 is LOGPIXELSY, the vertical DPI of the screen.
            DpiSize = GetDeviceCaps(hdc, 90);
            // This must follow InitializeComponent, because the recursion only reaches controls
            // that have already been added to the form.
            ChangeFontSize((Control)this);
            // Empty entries are dropped, so a resource with fewer than three non-empty entries
            // throws at the index reads below.
            cn_data = Tiger.app.Properties.Resources.CCForm_NFCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            scene_lan = cn_data[0];
            input_lan = cn_data[1];
            output_lan = cn_data[2];
            this.customButton1.Text = Tiger.app.Properties.Resources.CCForm_Help2;
            // The designer already attached OnCombo3SelChange to this event, so code generation
            // runs before this filter. Reverting the text raises the event again and regenerates
            // the code from the reverted value.
            m_cbParam.TextChanged += new EventHandler(textBox1_TextChanged);
        }
        /// <summary>
        /// Filters typing into the value box. Any text starting with "-" is let through so a
        /// negative number can be typed. Text not matching the signed-decimal pattern is replaced
        /// by the last accepted text, with the caret moved to the end.
        /// </summary>
        void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text is cleared. That change raises TextChanged again and ends up
            // here with empty text.
            if (m_cbParam.Text.Trim() == "")
            {
                m_cbParam.Text = "";
                param1 = "";
                return;
            }
            // The text is non-empty here because whitespace-only text returned above. Text after
            // the sign is not checked here. It is only parsed when the encoder converts it, and a
            // failure there is logged.
            if(m_cbParam.Text.ElementAt(0) == '-')
            {
                param1 = m_cbParam.Text;
                return;
            }
            // The second alternative of the pattern is unanchored, so any text that contains a "-"
            // anywhere also matches. "+5" and "5." match the first alternative, but ".5" matches
            // neither and is reverted.
            Match match = Regex.Match(m_cbParam.Text, pattern);
            if (!match.Success)
            {
                m_cbParam.Text = param1;
                // Assigning Text moves the caret to the start, so it is put back at the end to let
                // typing continue where it was.
                m_cbParam.SelectionStart = m_cbParam.Text.Length;
            }
            else
            {
                // param1 always holds the last text that passed, which is what a rejected edit is
                // reverted to.
                param1 = m_cbParam.Text;
            }
        }

        private void GetFontSize(Control parent)
        {
                
        }
        /// <summary>
        /// Scales every descendant control's font by 96/DPI. For example, at 120 DPI a 9 pt font
        /// becomes 7.2 pt. The form's own font is left as is, and AutoScaleMode is None so WinForms
        /// adds no scaling of its own.
        /// </summary>
        private void ChangeFontSize(Control parent)
        {
            if (parent.Controls != null)
            {
                foreach (Control c in parent.Controls)
                {
                    // Children are rescaled before their parent. Once a child's Font is assigned
                    // explicitly it no longer follows its parent, so setting the parent's font
                    // afterwards does not scale the child a second time.
                    if (c.Controls.Count > 0)
                        ChangeFontSize(c);
                    // SizeInPoints is a float, so the division keeps fractions. At 96 DPI the size
                    // is unchanged.
                    c.Font = new Font(c.Font.FontFamily, c.Font.SizeInPoints * 96 / DpiSize, c.Font.Style);
                }
            }
        }

        private void CCForm_Load(object sender, EventArgs e)
        {
            this.Text = Tiger.app.Properties.Resources.CCForm_Title;
            label1.Text = Tiger.app.Properties.Resources.CCForm_Command;
            label2.Text = Tiger.app.Properties.Resources.CCForm_Param1;
            label3.Text = Tiger.app.Properties.Resources.CCForm_Param2;
            label4.Text = Tiger.app.Properties.Resources.CCForm_Param3;
            label5.Text = Tiger.app.Properties.Resources.CCForm_Code;
            label6.Text = Tiger.app.Properties.Resources.CCForm_Intro1;
            label7.Text = Tiger.app.Properties.Resources.CCForm_Intro;
            label8.Text = Tiger.app.Properties.Resources.CCForm_Intro2;
            label9.Text = Tiger.app.Properties.Resources.CCForm_Intro3;
            label10.Text = Tiger.app.Properties.Resources.CCForm_Intro4;
            m_cbCommand.Items.Clear();
            m_cbCommand1.Items.Clear();
            m_cbCommand2.Items.Clear();
            // The first three entries of this resource are the scene, input and output labels. The
            // constructor reads them too, because controls can be filled before Load runs.
            cn_data = Tiger.app.Properties.Resources.CCForm_NFCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // cdis_data[i] lists the command names shown for category i. Its order and length must
            // match row i of c_data, because the selected index is used directly in both.
            cdis_data[0] = Tiger.app.Properties.Resources.CCForm_NSCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[1] = Tiger.app.Properties.Resources.CCForm_INCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[2] = Tiger.app.Properties.Resources.CCForm_OUTCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[3] = Tiger.app.Properties.Resources.CCForm_MIXCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[4] = Tiger.app.Properties.Resources.CCForm_PEQCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[5] = Tiger.app.Properties.Resources.CCForm_GEQCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[6] = Tiger.app.Properties.Resources.CCForm_EXPCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[7] = Tiger.app.Properties.Resources.CCForm_COMPCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[8] = Tiger.app.Properties.Resources.CCForm_MTCCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[9] = Tiger.app.Properties.Resources.CCForm_DELAYCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[10] = Tiger.app.Properties.Resources.CCForm_DIVCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            cdis_data[11] = Tiger.app.Properties.Resources.CCForm_LIMCCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Three prefixes, one for each group of the "hex" option list. OnCombo1SelChange reads
            // indices 0 to 2 when it builds that list.
            Div_data = Tiger.app.Properties.Resources.CCForm_DICCData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            BypassSting[0] = Tiger.app.Properties.Resources.AGCView_ByPass_UnChecked;
            BypassSting[1] = Tiger.app.Properties.Resources.AGCView_ByPass_Checked;
            // The whole resource is used as one suffix, not split, so band entries read like "3"
            // followed by this text.
            seg_lan = Tiger.app.Properties.Resources.CCForm_SEQCCData;
            // The category names are also the first-level indices into c_data and cdis_data.
            // Selected index i therefore picks row i, and the resource needs as many entries as
            // c_data has rows, in the same order.
            for(int i = 0; i < cn_data.Length; i ++)
            {
                m_cbCommand1.Items.Add(cn_data[i]);
            }
            // Selecting the first category cascades: command list, channel lists, value box, then
            // the code.
            m_cbCommand1.SelectedIndex = 0;
            // These are assigned again after the cascade above. The lists just built used the
            // values the constructor read from the same resource.
            scene_lan = cn_data[0];
            input_lan = cn_data[1];
            output_lan = cn_data[2];
        }
        /// <summary>
        /// 0xA3 is WM_NCLBUTTONDBLCLK. Swallowing it stops a title-bar double-click from resizing
        /// the window.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0xA3)
            {
                return;
            }
            base.WndProc(ref m); //继续执行
        }
        /// <summary>
        /// Appends a one-byte checksum: the sum, modulo 256, of the five bytes held in characters 4
        /// to 13. For example, "A5AB0231010100" sums 02+31+01+01+00 = 35, giving
        /// "A5AB023101010035". Shorter input is returned unchanged.
        /// </summary>
        string CalcCheckSum(string buf)
        {
            // Byte arithmetic in C# is unchecked by default, so the += below wraps modulo 256
            // instead of throwing.
            byte ckbyte = 0;
            if(buf.Length < 14)
            {
                return buf;
            }
            // The first two bytes (characters 0 to 3) are never summed. Byte addition wraps
            // instead of throwing, so large sums just roll over.
            for (int i = 4; i < 14; i += 2)
            {
                // Only the digits 0-9 and upper-case A-F add anything. Any other character counts
                // as zero.
                if (buf.ElementAt(i) >= '0' && buf.ElementAt(i) <= '9')
                    ckbyte += Convert.ToByte(Convert.ToByte((buf.ElementAt(i) - '0')) << 4);
                else if (buf.ElementAt(i) >= 'A' && buf.ElementAt(i) <= 'F')
                    ckbyte += Convert.ToByte(Convert.ToByte((buf.ElementAt(i) - 'A' + 10)) << 4);

                if (buf.ElementAt(i + 1) >= '0' && buf.ElementAt(i + 1) <= '9')
                    ckbyte += Convert.ToByte((buf.ElementAt(i + 1) - '0'));
                else if (buf.ElementAt(i + 1) >= 'A' && buf.ElementAt(i + 1) <= 'F')
                    ckbyte += Convert.ToByte((buf.ElementAt(i + 1) - 'A' + 10));
            }
            // "X2" always gives two upper-case digits, so the result is exactly two characters
            // longer than the input.
            return buf + ckbyte.ToString("X2");
        }

        private void CCForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        /// <summary>
        /// Encodes the current selection into the output box. It is called for every change to the
        /// first channel list directly, and for changes to the second channel list and the value
        /// box through OnCombo3SelChange. Every field is re-read each time, so the result never
        /// depends on which control changed.
        /// </summary>
        private void OnCombo2SelChange(object sender, EventArgs e)
        {
            int f_index = m_cbCommand1.SelectedIndex;
            int s_index = m_cbCommand2.SelectedIndex;
            // Each row of c_data is the fixed hex header followed by '$'-separated fields: "1="
            // and "2=" name the kind of channel list, "3=" the value spec, "0=" the label. The
            // header itself has no '=' and matches no branch, so it only seeds t_str.
            string[] orders = c_data[f_index][s_index].Split(new char[]{'$'}, StringSplitOptions.RemoveEmptyEntries);
            string t_str = orders[0];
            // d_type records the kind of the first channel list and index its 1-based choice. The
            // "2=" field uses both to check that a range end is not below its start.
            string d_type = "";
            int index = 0;
            // Fields are appended in the order they appear in the row. For example, row
            // "A5AB0231$1=in$2=in$3=00" with channels 1 and 5 gives "A5AB0231" + "01" + "05" +
            // "00" = "A5AB0231010500", which is 14 characters and so gets a checksum.
            foreach (string val in orders)
            {
                string[] valarr = val.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (valarr[0] == "1")
                {
                    d_type = valarr[1];
                    index = 0;
                    if (valarr[1] == "in" || valarr[1] == "exin" || valarr[1] == "out" || valarr[1] == "scene")
                    {
                        // Channels are 1-based on the wire. The four extra "exin" entries (indices
                        // 16-19) therefore encode as 11 to 14.
                        t_str += (m_cbChannel.SelectedIndex + 1).ToString("X2");
                        index = m_cbChannel.SelectedIndex + 1;
                    }
                    else if (valarr[1].Length == 2)
                    {
                        // A two-character literal is copied as is. For example, scene rows use
                        // "1=01", so the body is the header, "01", the scene number and "00".
                        t_str += valarr[1];
                    }
                    else if (valarr[1] == "n")
                    {

                    }
                    else if (valarr[1] == "seg2")
                    {
                        // For seg2, bands 1-16 are one hex digit after the header. Bands 17-31
                        // bump the header's seventh character by one and restart the digit at 0.
                        // For example, band 21 (index 20) on "A5AB094" gives "A5AB0954".
                        if (m_cbChannel.SelectedIndex <= 15)
                        {
                            // Unlike seg, this digit is the 0-based index, so band 1 encodes as 0
                            // and band 16 as F. Seven header characters plus this digit, two
                            // channel digits and a four-digit value make 14 characters.
                            t_str += (m_cbChannel.SelectedIndex).ToString("X1");
                        }
                        else
                        {
                            // Character 6 is the last digit of a seven-character header such as
                            // "A5AB094". Only the values 2, 4 and 6 are remapped.
                            string tt = t_str.Substring(6, 1);
                            switch (tt)
                            {
                                case "2":
                                    t_str = t_str.Replace("A5AB092", "A5AB093");
                                    break;
                                case "4":
                                    t_str = t_str.Replace("A5AB094", "A5AB095");
                                    break;
                                case "6":
                                    t_str = t_str.Replace("A5AB096", "A5AB097");
                                    break;
                                default:
                                    break;
                            }
                            // Indices 16 to 30 give digits 0 to E after the header bump.
                            t_str += (m_cbChannel.SelectedIndex - 16).ToString("X1");
                        }
                    }
                    else if (valarr[1] == "seg")
                    {
                        // seg headers have seven characters. This single digit (band 1-5)
                        // completes the fourth byte, so the body still reaches 14 characters.
                        t_str += (m_cbChannel.SelectedIndex+1).ToString("X1");
                    }
                }
                else if (valarr[0] == "2")
                {
                    if (valarr[1] == "in" || valarr[1] == "out" || valarr[1] == "exin" || valarr[1] == "scene")
                    {
                        // The second channel is the end of a range. When it has the same kind as
                        // the start, it is appended only if it is not below the start. Otherwise
                        // the body stays short and no code is shown.
                        if (valarr[1] != d_type || index <= (m_cbChannel2.SelectedIndex + 1))
                        {
                            t_str += (m_cbChannel2.SelectedIndex + 1).ToString("X2");
                        }
                    }
                    else if (valarr[1].Length == 2)
                    {
                        // Literals here tell apart rows that share a header. For example, the four
                        // "A5AB0635" rows differ only in the "2=" value 01 to 04.
                        t_str += valarr[1];
                    }
                    else if (valarr[1] == "n")
                    {

                    }
                    else if (valarr[1] == "seg")
                    {
                        t_str += (m_cbChannel2.SelectedIndex + 1).ToString("X1");
                    }
                    else if (valarr[1] == "bypass")
                    {
                        // The bypass index is 0 for off and 1 for on, padded with "00" to fill the
                        // two-byte field.
                        t_str += (m_cbChannel2.SelectedIndex).ToString("X2");
                        t_str += "00";
                    }
                    else if (valarr[1] == "hex")
                    {
                        // The first 16 entries are two groups of eight 6 dB steps: the group is
                        // encoded, then the step 01-08. The last four are 12 dB steps, so they
                        // encode group 03 with the step doubled. For example, index 17 gives
                        // "0304".
                        if (m_cbChannel2.SelectedIndex < 16)
                        {
                            // For example, index 9, the second step of the second group, gives
                            // "0202".
                            t_str += ((m_cbChannel2.SelectedIndex / 8) + 1).ToString("X2");
                            t_str += ((m_cbChannel2.SelectedIndex % 8) + 1).ToString("X2");
                        }
                        else
                        {
                            t_str += ((m_cbChannel2.SelectedIndex / 8) + 1).ToString("X2");
                            t_str += ((((m_cbChannel2.SelectedIndex % 8)+1)*2)).ToString("X2");
                        }
                    }
                    else
                    {
                        Console.WriteLine("");
                    }
                }
                else if (valarr[0] == "3")
                {
                    if (valarr[1].Length == 2)
                    {
                        t_str += valarr[1];
                    }
                    else if (valarr[1] == "n")
                    {

                    }
                    else if (m_cbParam.Text != "")
                    {
                        try
                        {
                            // A lone "-" or other partial text throws here. The exception is
                            // logged and the field contributes nothing.
                            Double param = Convert.ToDouble(m_cbParam.Text);
                            // A value spec reads "default|format|min|max". Index 0 is only used to
                            // prefill the box.
                            string[] para = valarr[1].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                            if (para[1] == "hex")
                            {
                                // "hex" input must be exactly three characters: 1-3, then 0, then
                                // 1-8. Anything else leaves the field empty.
                                if (m_cbParam.Text.Length != 3)
                                {
                                    return;
                                }
                                if (m_cbParam.Text.ElementAt(0) > '0' && m_cbParam.Text.ElementAt(0) <= '3' && m_cbParam.Text.ElementAt(1) == '0' && m_cbParam.Text.ElementAt(2) > '0' && m_cbParam.Text.ElementAt(2) <= '8')
                                {
                                    // The three characters are read as a decimal number and
                                    // written as four hex digits. For example, "208" gives "00D0".
                                    // This path runs before the min..max check, so no range
                                    // applies to it.
                                    Int16 iiv = Convert.ToInt16(Math.Ceiling(param));
                                    t_str += iiv.ToString("X4");
                                }
                                continue;
                            }
                            // Values outside min..max append nothing, which blanks the code.
                            if (param < Convert.ToDouble(para[2]) || param > Convert.ToDouble(para[3]))
                            {
                                continue;
                            }
                            if (para[1] == "i")
                            {
                                // Ceiling, then one signed byte in two's complement. For example,
                                // -60 gives "C4". Values outside -128..127 would throw in the
                                // conversion.
                                sbyte iv = Convert.ToSByte(Math.Ceiling(param));
                                t_str += iv.ToString("X2");
                                continue;
                            }
                            else if (para[1] == "f1")
                            {
                                // Tenths in one byte. For example, 2.5 gives 25, which is "19".
                                // The 0-25.5 range keeps it at most FF.
                                Int16 iiv = Convert.ToInt16(Math.Ceiling(Math.Round(param*10, 6)));
                                t_str += iiv.ToString("X2");
                                continue;
                            }
                            else if (para[1] == "f2")
                            {
                                // Hundredths as a signed 16-bit value. For example, -72.00 gives
                                // -7200, which is "E3E0".
                                Int16 iiv = Convert.ToInt16(Math.Ceiling(Math.Round(param*100, 6)));
                                t_str += iiv.ToString("X4");
                                continue;
                            }
                            else if (para[1] == "ix")
                            {
                                // The spec ranges go up to 20000, inside Int16's 32767. For
                                // example, 1000 gives "03E8" and 20000 gives "4E20".
                                Int16 iiv = Convert.ToInt16(Math.Ceiling(param));
                                t_str += iiv.ToString("X4");
                                continue;
                            }
                            else if (para[1] == "b")
                            {
                                // One byte followed by "00", the same layout as the bypass field.
                                Int16 iiv = Convert.ToInt16(Math.Ceiling(param));
                                // For example, a value of 1 gives "01" then "00".
                                t_str += iiv.ToString("X2");
                                t_str += "00";
                                continue;
                            }
                            else if(para[1] == "ff1")
                            {
                                // Tenths as 16 bits. For example, -15.0 gives -150, which is
                                // "FF6A".
                                Int16 iiv = Convert.ToInt16(Math.Ceiling(Math.Round(param * 10, 6)));
                                t_str += iiv.ToString("X4");
                                continue;
                            }
                        }
                        catch (Exception exp)
                        {
                            Console.WriteLine(exp);
                        }
                    }
                }
            }
            // Only a complete 14-character body gets a code. When a field appends nothing (a value
            // out of range, a bad "hex" entry, or an end channel below the start channel), the box
            // is cleared rather than showing a partial command.
            if (t_str.Length == 14)
            {
                textBox1.Text = CalcCheckSum(t_str);
            }
            else
            {
                textBox1.Text = "";
            }

        }
        /// <summary>
        /// Handles both the second channel list and the value box. Both need the whole code
        /// rebuilt, which the encoder does from all current values.
        /// </summary>
        private void OnCombo3SelChange(object sender, EventArgs e)
        {
            OnCombo2SelChange(sender, e);
        }

        /// <summary>
        /// Refills the command list for a category and selects its first entry, which raises the
        /// event that rebuilds the channel fields.
        /// </summary>
        private void AddCombox2(int index)
        {
            m_cbCommand2.Items.Clear();
            for(int i = 0; i < cdis_data[index].Length; i ++)
            {
                m_cbCommand2.Items.Add(cdis_data[index][i]);
            }
            m_cbCommand2.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the channel lists and the value box for the chosen command. Setting each
        /// SelectedIndex and the box text raises the events that regenerate the code, so the last
        /// field handled decides the shown result.
        /// </summary>
        private void OnCombo1SelChange(object sender, EventArgs e)
        {
            int f_index = m_cbCommand1.SelectedIndex;
            int s_index = m_cbCommand2.SelectedIndex;
            m_cbChannel.Items.Clear();
            m_cbChannel2.Items.Clear();
            // This uses the same '$' and '=' row format as the encoder. Here only the list kinds
            // and the value spec matter, and the header and label match no branch.
            string[] orders = c_data[f_index][s_index].Split(new char[] { '$' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string val in orders)
            {
                string[] valarr = val.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (valarr[0] == "1")
                {
                    if (valarr[1] == "in")
                    {
                        // Sixteen channels are listed. The encoder adds 1, so entries map to 01-10
                        // hex.
                        for (int i = 0; i < 16; i++)
                        {
                            // Entries read as the input prefix plus a 1-based number. The encoder
                            // ignores the text and uses only SelectedIndex + 1.
                            m_cbChannel.Items.Add(input_lan + (i + 1).ToString());
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (valarr[1] == "exin")
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            m_cbChannel.Items.Add(input_lan + (i + 1).ToString());
                        }
                        // These four follow the 16 inputs, at indices 16 to 19.
                        m_cbChannel.Items.Add("AM");
                        m_cbChannel.Items.Add("AFC");
                        m_cbChannel.Items.Add("ANS");
                        m_cbChannel.Items.Add("AEC");
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (valarr[1] == "out")
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            m_cbChannel.Items.Add(output_lan + (i + 1).ToString());
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (valarr[1] == "seg")
                    {
                        // Five bands, which the encoder writes as one 1-based hex digit, 1 to 5.
                        for (int i = 0; i < 5; i++)
                        {
                            m_cbChannel.Items.Add((i+1).ToString()+ seg_lan);
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else if (valarr[1] == "seg2")
                    {
                        // 31 bands. Indices above 15 take the header-bump path in the encoder.
                        for (int i = 0; i < 31; i++)
                        {
                            m_cbChannel.Items.Add((i + 1).ToString() + seg_lan);
                        }
                        m_cbChannel.Enabled = true;
                        m_cbChannel.SelectedIndex = 0;
                    }
                    else
                    {
                        // For literal or "n" kinds the list is emptied and disabled. The encoder
                        // then appends the literal, or nothing, without reading the list.
                        m_cbChannel.Enabled = false;
                    }
                }
                else if (valarr[0] == "2")
                {
                    if (valarr[1] == "in")
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            m_cbChannel2.Items.Add(input_lan + (i + 1).ToString());
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if (valarr[1] == "out")
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            m_cbChannel2.Items.Add(output_lan + (i + 1).ToString());
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if (valarr[1] == "scene")
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            m_cbChannel2.Items.Add(scene_lan + (i + 1).ToString());
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if (valarr[1] == "bypass")
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            m_cbChannel2.Items.Add(BypassSting[i]);
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else if(valarr[1] == "hex")
                    {
                        // Twenty entries in three groups. Each group's text starts with the
                        // matching Div_data prefix, so the first entry reads Div_data[0] + "6dB".
                        // The entry order must match the group and step arithmetic in the encoder.
                        for (int i = 0; i < 8; i++)
                        {
                            m_cbChannel2.Items.Add(Div_data[0] + ((i+1) * 6).ToString() + "dB");
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            m_cbChannel2.Items.Add(Div_data[1] + ((i + 1) * 6).ToString() + "dB");
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            m_cbChannel2.Items.Add(Div_data[2] + ((i + 1) * 12).ToString() + "dB");
                        }
                        m_cbChannel2.Enabled = true;
                        m_cbChannel2.SelectedIndex = 0;
                    }
                    else
                    {
                        // This covers "n", literals such as "01", and any unlisted kind. The
                        // encoder does not read the list for these.
                        m_cbChannel2.Enabled = false;
                    }
                }
                else if (valarr[0] == "3")
                {
                    // Two hex digits or "n" are fixed values, so the box is disabled and emptied.
                    // Otherwise it gets the spec's default.
                    if (valarr[1].Length == 2 || valarr[1] == "n")
                    {
                        m_cbParam.Enabled = false;
                        m_cbParam.Text = "";
                    }
                    else
                    {
                        m_cbParam.Enabled = true;
                        string[] para = valarr[1].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        // Setting the default raises TextChanged, so a new command shows a code at
                        // once. For example, "A5AB0233" with channels 1 and 1 and default "1" (f1,
                        // so 10, "0A") gives "A5AB023301010A". Its checksum is 02+33+01+01+0A =
                        // 41, so the box shows "A5AB023301010A41".
                        m_cbParam.Text = para[0];
                    }
                }
            }
        }


        /// <summary>
        /// The command list must be refilled before the channel fields are rebuilt, because
        /// OnCombo1SelChange reads the new command index.
        /// </summary>
        private void m_cbCommand1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = m_cbCommand1.SelectedIndex;
            AddCombox2(index);
            OnCombo1SelChange(sender, e);
        }

        private void m_cbCommand2_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnCombo1SelChange(sender, e);
        }

        /// <summary>
        /// The width toggles between the compact 330 and the 810 that reveals the usage notes to
        /// the right. 400 is the threshold between the two.
        /// </summary>
        private void customButton1_Click(object sender, EventArgs e)
        {
            if (this.Width < 400)
            {
                this.Width = 810;
            }
            else
            {
                this.Width = 330;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Twelve rows, one per category, each holding one entry per command in the same order as
        /// that category's display names. The "0=" text is never shown, because the lists display
        /// the cdis_data names. Headers have eight characters, or seven for seg and seg2 rows, and
        /// each row's fields must bring the body to exactly 14 characters, or no code appears.
        /// </summary>
        string[][] c_data = 
        {
            new string[]{
                "A5AB0130$1=01$2=scene$3=00$0=场景加载",
                "A5AB0140$1=01$2=scene$3=00$0=场景保存"  },
            new string[]{
                "A5AB0231$1=in$2=in$3=00$0=输入静音设置",
                "A5AB0232$1=in$2=in$3=00$0=输入静音取消",
                "A5AB0233$1=in$2=in$3=1|f1|0.0|25.5$0=输入音量增加",
                "A5AB0234$1=in$2=in$3=1|f1|0.0|25.5$0=输入音量减小",
                "A5AB023B$1=in$2=in$3=00$0=输入幻象打开",
                "A5AB023C$1=in$2=in$3=00$0=输入幻象关闭",
                "A5AB0238$1=in$2=in$3=0|i|-60|0$0=输入灵敏度设置",
                "A5AB0237$1=in$2=n$3=0|f2|-72.00|12.00$0=输入音量设置"  },
            new string[]{
                "A5AB0331$1=out$2=out$3=00$0=输出静音设置",
                "A5AB0332$1=out$2=out$3=00$0=输出静音取消",
                "A5AB0333$1=out$2=out$3=1|f1|0.0|25.5$0=输出音量增加",
                "A5AB0334$1=out$2=out$3=1|f1|0.0|25.5$0=输出音量减小",
                "A5AB0337$1=out$2=n$3=0|f2|-72.00|12.00$0=输出音量设置"  },
            new string[]{
                "A5AB0435$1=exin$2=out$3=00$0=混音设置",
                "A5AB0436$1=exin$2=out$3=00$0=混音取消",
                "A5AB0635$1=in$2=01$3=00$0=反馈输入设置",
                "A5AB0636$1=in$2=01$3=00$0=反馈输入取消",
                "A5AB0635$1=in$2=03$3=00$0=回声本地输入设置",
                "A5AB0636$1=in$2=03$3=00$0=回声本地输入取消",
                "A5AB0635$1=in$2=04$3=00$0=回声远程输入设置",
                "A5AB0636$1=in$2=04$3=00$0=回声远程输入取消",
                "A5AB0635$1=in$2=02$3=00$0=噪声输入设置",
                "A5AB0636$1=in$2=02$3=00$0=噪声输入取消"  },
            new string[]{
                "A5AB080$1=seg$2=in$3=0|b|0|1$0=参量均衡直通",
                "A5AB084$1=seg$2=in$3=20|ix|20|20000$0=参量均衡中心频率",
                "A5AB082$1=seg$2=in$3=0|ff1|-15.0|15.0$0=参量均衡增益",
                "A5AB086$1=seg$2=in$3=0.02|f2|0.02|4.00$0=参量均衡带宽"  },
            new string[]{
                "A5AB0920$1=out$2=bypass$3=n$0=图示均衡直通",
                "A5AB094$1=seg2$2=out$3=0|ff1|-15.0|15.0$0=图示均衡增益",
                "A5AB0960$1=out$2=n$3=0|b|0|2|$0=图示带宽"  },
            new string[]{
                "A5AB0A01$1=in$2=bypass$3=n$0=扩展器直通",
                "A5AB0A06$1=in$2=n$3=0|ff1|-56.0|0.0$0=扩展器阈值",
                "A5AB0A04$1=in$2=n$3=1|ff1|1.0|20.0$0=扩展器比率",
                "A5AB0A02$1=in$2=n$3=1|ix|1|1000$0=扩展器启动时间",
                "A5AB0A03$1=in$2=n$3=1|ix|1|1000$0=扩展器恢复时间"  },
            new string[]{
                "A5AB0B01$1=in$2=bypass$3=n$0=压缩器直通",
                "A5AB0B05$1=in$2=n$3=0|ff1|-48.0|0.0$0=压缩器阈值",
                "A5AB0B06$1=in$2=n$3=1|ff1|1.0|20.0$0=压缩器比率",
                "A5AB0B02$1=in$2=n$3=1|ix|1|1000$0=压缩器启动时间",
                "A5AB0B03$1=in$2=n$3=1|ix|1|1000$0=压缩器恢复时间",
                "A5AB0B04$1=in$2=n$3=24.00|f2|-24.00|30.00$0=压缩器输出"  },
            new string[]{
                "A5AB0C01$1=in$2=bypass$3=n$0=自动增益直通",
                "A5AB0C06$1=in$2=n$3=-30.00|ff1|-60.0|-20.0$0=自动增益阈值",
                "A5AB0C04$1=in$2=n$3=0|ff1|-48.0|0.0$0=自动增益目标电平",
                "A5AB0C07$1=in$2=n$3=1|ff1|1.0|20.0$0=自动增益比率",
                "A5AB0C02$1=in$2=n$3=1|ix|1|1000$0=自动增益启动时间",
                "A5AB0C03$1=in$2=n$3=1|ix|1|1000$0=自动增益恢复时间"  },
            new string[]{
                "A5AB0D01$1=out$2=bypass$3=n$0=延时器直通",
                "A5AB0D02$1=out$2=n$3=1|ix|1|2000$0=延时器时间",
                "A5AB0D03$1=out$2=n$3=1|ix|1|680$0=延时器距离"  },
            new string[]{
                "A5AB0E01$1=out$2=bypass$3=n$0=分频器直通",
                "A5AB0E03$1=out$2=hex$3=n$0=分频器低通类型",
                "A5AB0E04$1=out$2=n$3=20|ix|20|20000$0=分频器低通频率",
                "A5AB0E05$1=out$2=hex$3=n$0=分频器高通类型",
                "A5AB0E06$1=out$2=n$3=20|ix|20|20000$0=分频器高通频率",
                "A5AB0E08$1=out$2=bypass$3=n$0=分频器高通直通",
                "A5AB0E09$1=out$2=bypass$3=n$0=分频器低通直通"  },
            new string[]{
                "A5AB0F01$1=out$2=bypass$3=n$0=限幅器直通",
                "A5AB0F05$1=out$2=n$3=0|ff1|-48.0|0.0$0=限幅器阈值",
                "A5AB0F03$1=out$2=n$3=1|ix|1|1000$0=限幅器恢复时间"  } };

        /// <summary>
        /// Twelve slots, one per category row in c_data.
        /// </summary>
        string[][] cdis_data = new string[12][];
        /// <summary>
        /// Defaults that the constructor replaces with the second and third category names from
        /// resources.
        /// </summary>
        string input_lan = "输入", output_lan="输出";
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.customButton1 = new System.Windows.Forms.Button();
            this.uPanel1 = new Tiger.gui.UserControls.UPanel();
            this.myGroupBox1 = new Tiger.gui.Controls.MyGroupBox();
            this.label2 = new Tiger.gui.UserControls.MyThemeLabel();
            this.m_cbParam = new System.Windows.Forms.TextBox();
            this.m_cbChannel2 = new Tiger.gui.Controls.MyDropDownList();
            this.m_cbChannel = new Tiger.gui.Controls.MyDropDownList();
            this.label4 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label3 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label1 = new Tiger.gui.Controls.MyGroupBox();
            this.m_cbCommand1 = new Tiger.gui.Controls.MyDropDownList();
            this.m_cbCommand2 = new Tiger.gui.Controls.MyDropDownList();
            this.myThemeLabel2 = new Tiger.gui.UserControls.MyThemeLabel();
            this.myThemeLabel1 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label7 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label10 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label9 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label8 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label6 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label5 = new Tiger.gui.UserControls.MyThemeLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.m_cbCommand = new Tiger.gui.Controls.MyDropDownList();
            this.uPanel1.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.label1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            button1.BackColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(239, 333);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(63, 23);
            button1.TabIndex = 1;
            button1.Text = "关闭";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            // 
            // customButton1
            // 
            this.customButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customButton1.BackColor = System.Drawing.Color.White;
            this.customButton1.Location = new System.Drawing.Point(170, 333);
            this.customButton1.Name = "customButton1";
            this.customButton1.Size = new System.Drawing.Size(63, 23);
            this.customButton1.TabIndex = 1;
            this.customButton1.Text = "帮助";
            this.customButton1.UseVisualStyleBackColor = true;
            this.customButton1.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.uPanel1.Controls.Add(this.myGroupBox1);
            this.uPanel1.Controls.Add(this.label1);
            this.uPanel1.Controls.Add(this.label7);
            this.uPanel1.Controls.Add(this.label10);
            this.uPanel1.Controls.Add(this.label9);
            this.uPanel1.Controls.Add(this.label8);
            this.uPanel1.Controls.Add(this.label6);
            this.uPanel1.Controls.Add(this.label5);
            this.uPanel1.Controls.Add(this.textBox1);
            this.uPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.IsDisplay3DBoder = true;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(12, 12);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(290, 315);
            this.uPanel1.TabIndex = 16;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.myGroupBox1.Controls.Add(this.label2);
            this.myGroupBox1.Controls.Add(this.m_cbParam);
            this.myGroupBox1.Controls.Add(this.m_cbChannel2);
            this.myGroupBox1.Controls.Add(this.m_cbChannel);
            this.myGroupBox1.Controls.Add(this.label4);
            this.myGroupBox1.Controls.Add(this.label3);
            this.myGroupBox1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.myGroupBox1.Location = new System.Drawing.Point(18, 121);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(255, 144);
            this.myGroupBox1.TabIndex = 17;
            this.myGroupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(11, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "参数一";
            // 
            // m_cbParam
            // 
            this.m_cbParam.BackColor = System.Drawing.Color.White;
            this.m_cbParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_cbParam.ForeColor = System.Drawing.Color.Black;
            this.m_cbParam.Location = new System.Drawing.Point(88, 101);
            this.m_cbParam.Name = "m_cbParam";
            this.m_cbParam.Size = new System.Drawing.Size(150, 21);
            this.m_cbParam.TabIndex = 8;
            this.m_cbParam.TextChanged += new System.EventHandler(this.OnCombo3SelChange);
            // 
            // m_cbChannel2
            // 
            this.m_cbChannel2.BackColor = System.Drawing.Color.Black;
            this.m_cbChannel2.ForeColor = System.Drawing.Color.White;
            this.m_cbChannel2.FormattingEnabled = true;
            this.m_cbChannel2.Location = new System.Drawing.Point(88, 57);
            this.m_cbChannel2.Name = "m_cbChannel2";
            this.m_cbChannel2.Size = new System.Drawing.Size(150, 22);
            this.m_cbChannel2.TabIndex = 3;
            this.m_cbChannel2.SelectedIndexChanged += new System.EventHandler(this.OnCombo3SelChange);
            // 
            // m_cbChannel
            // 
            this.m_cbChannel.BackColor = System.Drawing.Color.Black;
            this.m_cbChannel.ForeColor = System.Drawing.Color.White;
            this.m_cbChannel.FormattingEnabled = true;
            this.m_cbChannel.Location = new System.Drawing.Point(88, 18);
            this.m_cbChannel.Name = "m_cbChannel";
            this.m_cbChannel.Size = new System.Drawing.Size(150, 22);
            this.m_cbChannel.TabIndex = 3;
            this.m_cbChannel.SelectedIndexChanged += new System.EventHandler(this.OnCombo2SelChange);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(11, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "参数三";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(11, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "参数二";
            // 
            // label1
            // 
            this.label1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.label1.Controls.Add(this.m_cbCommand1);
            this.label1.Controls.Add(this.m_cbCommand2);
            this.label1.Controls.Add(this.myThemeLabel2);
            this.label1.Controls.Add(this.myThemeLabel1);
            this.label1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.label1.Location = new System.Drawing.Point(18, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(255, 100);
            this.label1.TabIndex = 16;
            this.label1.TabStop = false;
            // 
            // m_cbCommand1
            // 
            this.m_cbCommand1.BackColor = System.Drawing.SystemColors.InfoText;
            this.m_cbCommand1.ForeColor = System.Drawing.Color.White;
            this.m_cbCommand1.FormattingEnabled = true;
            this.m_cbCommand1.Location = new System.Drawing.Point(87, 20);
            this.m_cbCommand1.Name = "m_cbCommand1";
            this.m_cbCommand1.Size = new System.Drawing.Size(151, 22);
            this.m_cbCommand1.TabIndex = 9;
            this.m_cbCommand1.SelectedIndexChanged += new System.EventHandler(this.m_cbCommand1_SelectedIndexChanged);
            // 
            // m_cbCommand2
            // 
            this.m_cbCommand2.BackColor = System.Drawing.Color.Black;
            this.m_cbCommand2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.m_cbCommand2.ForeColor = System.Drawing.Color.White;
            this.m_cbCommand2.FormattingEnabled = true;
            this.m_cbCommand2.Location = new System.Drawing.Point(88, 62);
            this.m_cbCommand2.Name = "m_cbCommand2";
            this.m_cbCommand2.Size = new System.Drawing.Size(150, 22);
            this.m_cbCommand2.TabIndex = 10;
            this.m_cbCommand2.SelectedIndexChanged += new System.EventHandler(this.m_cbCommand2_SelectedIndexChanged);
            // 
            // myThemeLabel2
            // 
            this.myThemeLabel2.AutoSize = true;
            this.myThemeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel2.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel2.Location = new System.Drawing.Point(12, 25);
            this.myThemeLabel2.Name = "myThemeLabel2";
            this.myThemeLabel2.Size = new System.Drawing.Size(29, 12);
            this.myThemeLabel2.TabIndex = 2;
            this.myThemeLabel2.Text = "类别";
            // 
            // myThemeLabel1
            // 
            this.myThemeLabel1.AutoSize = true;
            this.myThemeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel1.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel1.Location = new System.Drawing.Point(12, 65);
            this.myThemeLabel1.Name = "myThemeLabel1";
            this.myThemeLabel1.Size = new System.Drawing.Size(29, 12);
            this.myThemeLabel1.TabIndex = 2;
            this.myThemeLabel1.Text = "命令";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(300, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "简要说明";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(300, 230);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(484, 43);
            this.label10.TabIndex = 11;
            this.label10.Text = "4、“混音设置”：参数一为输入通道，参数二为输出通道，表示从参数一通道路由到参数二通道，“混音取消”与此雷同。";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(300, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(484, 43);
            this.label9.TabIndex = 12;
            this.label9.Text = "3、“输入音量设置”：参数三为设置音量大小值，该值范围为（-72.0dB 至 12.0dB），“输出音量设置”与此雷同；";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(300, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(484, 54);
            this.label8.TabIndex = 13;
            this.label8.Text = "2、“输入音量增加”：参数三为音量增加步长值，步长范围为（0.1dB 至 25.5dB)，非本范围值将无中控代码显示，“输入音量减小”、“输出音量增加”、“输出音量减小”与此雷同；";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(300, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(484, 81);
            this.label6.TabIndex = 14;
            this.label6.Text = "1、凡是参数一、二、三都有效的，表示参数一起始通道，参数二为截止通道，参数三为具体参数值，例如：命令“输入静音设置”，参数一选择“通道1”，参数二选择“通道5”，表示设置通道1至通道5为静音。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(27, 276);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "中控代码";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(104, 271);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(152, 23);
            this.textBox1.TabIndex = 5;
            this.textBox1.WordWrap = false;
            // 
            // m_cbCommand
            // 
            this.m_cbCommand.FormattingEnabled = true;
            this.m_cbCommand.Location = new System.Drawing.Point(12, 333);
            this.m_cbCommand.Name = "m_cbCommand";
            this.m_cbCommand.Size = new System.Drawing.Size(121, 22);
            this.m_cbCommand.TabIndex = 3;
            this.m_cbCommand.Visible = false;
            this.m_cbCommand.SelectedIndexChanged += new System.EventHandler(this.OnCombo1SelChange);
            
            // 
            // CCForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(314, 359);
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.customButton1);
            this.Controls.Add(this.m_cbCommand);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "CCForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "中控命令生成器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CCForm_FormClosing);
            this.Load += new System.EventHandler(this.CCForm_Load);
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.label1.ResumeLayout(false);
            this.label1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Button button1;
        private gui.Controls.MyDropDownList m_cbCommand;
        private gui.UserControls.MyThemeLabel label2;
        /// <summary>
        /// Start channel, or band for seg rows. Its change event goes straight to the encoder.
        /// </summary>
        private gui.Controls.MyDropDownList m_cbChannel;
        private gui.UserControls.MyThemeLabel label3;
        private gui.UserControls.MyThemeLabel label4;
        private gui.UserControls.MyThemeLabel label5;
        /// <summary>
        /// Read-only output holding the 14-character body plus two checksum digits, or empty when
        /// the body is incomplete.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Value box. Its TextChanged runs the encoder first and then the input filter, because the
        /// designer handler was attached before the constructor added the filter.
        /// </summary>
        private System.Windows.Forms.TextBox m_cbParam;
        private System.Windows.Forms.Button customButton1;
        private gui.UserControls.MyThemeLabel label7;
        private gui.UserControls.MyThemeLabel label10;
        private gui.UserControls.MyThemeLabel label9;
        private gui.UserControls.MyThemeLabel label8;
        private gui.UserControls.MyThemeLabel label6;
        private gui.UserControls.UPanel uPanel1;
        /// <summary>
        /// End channel, scene, bypass state or "hex" option, depending on the row's "2=" kind.
        /// </summary>
        private gui.Controls.MyDropDownList m_cbChannel2;
        /// <summary>
        /// Category list, filled from cn_data in Load.
        /// </summary>
        private gui.Controls.MyDropDownList m_cbCommand1;
        /// <summary>
        /// Command list for the selected category, filled from cdis_data.
        /// </summary>
        private gui.Controls.MyDropDownList m_cbCommand2;
        /// <summary>
        /// Group box holding the category and command lists and their captions.
        /// </summary>
        private gui.Controls.MyGroupBox label1;
        private gui.UserControls.MyThemeLabel myThemeLabel2;
        private gui.UserControls.MyThemeLabel myThemeLabel1;
        private gui.Controls.MyGroupBox myGroupBox1;
        /// <summary>
        /// Index 0 holds the unchecked label and index 1 the checked label, matching the encoded
        /// values 00 and 01.
        /// </summary>
        string[] BypassSting = new string[2];
        /// <summary>
        /// Accepts an optional sign, digits and an optional fraction, or a lone "-".
        /// </summary>
        string pattern = "^[+-]?\\d+\\.?\\d*$|-";
        #endregion
        /// <summary>
        /// Returns a device context for a window handle. A zero handle gives the whole screen, as
        /// used in the constructor.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr ptr);
        /// <summary>
        /// 96 is the DPI at which ChangeFontSize leaves sizes unchanged. The constructor overwrites
        /// it before scaling.
        /// </summary>
        int DpiSize = 96;
        string[] Div_data;
        /// <summary>
        /// Last text accepted by the value-box filter, restored when an edit fails the pattern.
        /// </summary>
        string param1 = "";
        /// <summary>
        /// Category names from resources. The first three also serve as the scene, input and output
        /// prefixes.
        /// </summary>
        string[] cn_data;
    }
}
