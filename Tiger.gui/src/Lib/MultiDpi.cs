/*
 * Shrinks the fonts of a control tree so that text keeps its 96-DPI point size when the screen
 * runs at another DPI. CreatCurrentDpi must run first: it stores the form's horizontal DPI, and
 * ChangeDpi does nothing while that value is still zero. ChangeDpi then walks the control and all
 * its descendants. On first sight of each control it records the font size under the control's
 * name, in one dictionary per control kind. Later calls rescale from that recorded size, so
 * calling ChangeDpi repeatedly does not shrink fonts again and again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Tiger.gui.Lib
{
    public class MultiDpi
    {
        /// <summary>
        /// Reference DPI. Sizes are scaled by defaultDpi / CurrentDpi, so a DPI of 96 needs no
        /// change.
        /// </summary>
        static float defaultDpi = 96f;
        public static bool IsUnAutoSizeWithDpi { get; set; }
        /// <summary>
        /// Stays 0 until CreatCurrentDpi runs, and ChangeDpi's guard skips all work while it is 0.
        /// </summary>
        private static float CurrentDpi { get; set; }
        /// <summary>
        /// Reads DpiX from a Graphics created on the form and disposes it straight away. Only the
        /// horizontal DPI is kept.
        /// </summary>
        public static void CreatCurrentDpi(Form frm)
        {
            System.Drawing.Graphics g = frm.CreateGraphics();
            CurrentDpi = g.DpiX;
            g.Dispose();
        }
        /// <summary>
        /// Each dictionary maps a control name to the font size first seen for it. Controls of the
        /// same kind that share a name share the first recorded size.
        /// </summary>
        private static Dictionary<string, float> LabelDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> ToolStripDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> UserControlDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> ButtonDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> CheckBoxDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> GroupBoxDictionary = new Dictionary<string, float>();
        public static void ChangeDpi(Control control)
        {
            // All work, including the walk into children, happens only when auto-size is switched
            // off by IsUnAutoSizeWithDpi, a DPI has been captured, and that DPI is not 96.
            if (IsUnAutoSizeWithDpi && CurrentDpi > 0 && CurrentDpi != defaultDpi)
            {
                // Only the first matching kind is handled. Other control kinds keep their font but
                // are still walked for children below.
                if (control is Label)
                {
                    // Records the size only on first sight of this name, so later calls scale from
                    // the original size and not from the already scaled one.
                    if (LabelDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        LabelDictionary.Add(control.Name, control.Font.Size);
                    }
                    // Example at 144 DPI: a label first seen at 9pt becomes 9 × 96 / 144 = 6pt.
                    // The same 6pt results on every later call.
                    control.Font = new System.Drawing.Font(control.Font.FontFamily, LabelDictionary[control.Name] * defaultDpi / CurrentDpi);
                }
                else if (control is UserControl)
                {
                    if (UserControlDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        UserControlDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new System.Drawing.Font(control.Font.FontFamily, UserControlDictionary[control.Name] * defaultDpi / CurrentDpi);
                }
                else if (control is ToolStrip)
                {
                    if (ToolStripDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        ToolStripDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new System.Drawing.Font(control.Font.FontFamily, ToolStripDictionary[control.Name] * defaultDpi / CurrentDpi);
                }
                else if (control is Button)
                {
                    if (ButtonDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        ButtonDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new System.Drawing.Font(control.Font.FontFamily, ButtonDictionary[control.Name] * defaultDpi / CurrentDpi);
                }
                else if (control is CheckBox)
                {
                    if (CheckBoxDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        CheckBoxDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new System.Drawing.Font(control.Font.FontFamily, CheckBoxDictionary[control.Name] * defaultDpi / CurrentDpi);
                }
                else if (control is GroupBox)
                {
                    if (GroupBoxDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        GroupBoxDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new System.Drawing.Font(control.Font.FontFamily, GroupBoxDictionary[control.Name] * defaultDpi / CurrentDpi);
                }
                // Recursion runs for every control, whether or not its own font was changed, so
                // controls nested inside panels are reached too.
                if (control.Controls.Count > 0)
                {
                    foreach (Control item in control.Controls)
                    {
                        ChangeDpi(item);
                    }
                }
            }
        }

    }
}
