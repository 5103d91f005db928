/*
 * Applies localized text from resources to a control and all its descendants, including ToolStrip
 * items and their drop-down menus. Resources are read from "<assembly name>.Properties.Resources"
 * in the control's own assembly, and one ResourceManager per assembly name is cached. The
 * container's title comes from "<container name>_Text". Every descendant's key is the container
 * name, an underscore, and the part of the control's name after its first underscore, with a
 * trailing numeric segment removed. When a key is missing or empty, the existing text stays as it
 * is.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace Tiger.gui.Lib
{
    public class Multilanguage
    {
        /// <summary>
        /// Suffixes appended to names to form resource keys: "_Text" for the container title, and
        /// "_Checked" / "_UnChecked" for the two extra texts of the custom buttons.
        /// </summary>
        private const string FormNameResNameSuffix = "_Text";
		private const string ButtonCheckedTextSuffix = "_Checked";
		private const string ButtonUnCheckedTextSuffix = "_UnChecked";

        /// <summary>
        /// Cache keyed by the assembly's simple name, so every control from one assembly reuses a
        /// single ResourceManager.
        /// </summary>
        private static Dictionary<string, ResourceManager> ResourceManagerDic = new Dictionary<string, ResourceManager>();
        private static ResourceManager GetResourceManager(Control form)
        {
            Assembly assembly = form.GetType().Assembly;
            var name = assembly.GetName().Name;
            if (!ResourceManagerDic.ContainsKey(name))
            {
                var resourceManager = new ResourceManager(name + ".Properties.Resources", assembly); 
                ResourceManagerDic.Add(name, resourceManager);
            }
            return ResourceManagerDic[name];
        }

        /// <summary>
        /// All three public overloads go to ChangeContainerLanguage. The Form and UserControl forms
        /// exist only for overload resolution.
        /// </summary>
        public static void ChangeLanguage(Form form)
        {
            ChangeContainerLanguage(form);
        }

        public static void ChangeLanguage(Control form)
        {
            ChangeContainerLanguage(form);
        }

        public static void ChangeLanguage(UserControl container)
        {
            ChangeContainerLanguage(container);
        }

        private static void ChangeContainerLanguage(Control container)
        {
            var resources = GetResourceManager(container);//自动获取应用程序调用者的资源管理器
            // Example: a form named "MainForm" reads "MainForm_Text". When the key is missing,
            // GetString gives null and the title stays.
            var containerText = resources.GetString(container.Name + FormNameResNameSuffix);
            if (containerText != null)
            {
                container.Text = containerText;
            }
            // The container's own name becomes the prefix for every descendant, however deeply
            // nested. Nested containers do not change the prefix.
            ChangeLanguage(resources, container.Name, container);
        }

        public static void ChangeLanguage(ResourceManager resources, string prefixText, Control control)
        {
            string text = GetResourcesText(resources, prefixText, control.Name);
            // A missing or empty resource leaves the current Text unchanged.
            control.Text = string.IsNullOrEmpty(text) ? control.Text : text;
			//处理button特殊text（Checked和UnChecked）
			if (control is Tiger.gui.UserControls.ButtonBase)
			{
				(control as Tiger.gui.UserControls.ButtonBase).MyText = string.IsNullOrEmpty(text) ? (control as Tiger.gui.UserControls.ButtonBase).MyText : text;
				//处理checked和unchecked
				string checkText = GetResourcesText(resources, prefixText , control.Name+ ButtonCheckedTextSuffix);
				// Example: button "btn_Run" in "MainForm" looks up "MainForm_Run_Checked" and
				// "MainForm_Run_UnChecked".
				string unCheckText = GetResourcesText(resources, prefixText , control.Name+ ButtonUnCheckedTextSuffix);
				// When either text is found, both are assigned, so a missing one is set to null.
				if (!string.IsNullOrEmpty(checkText) || !string.IsNullOrEmpty(unCheckText))
				{
					(control as Tiger.gui.UserControls.ButtonBase).CheckText = checkText;
					(control as Tiger.gui.UserControls.ButtonBase).UnCheckText = unCheckText;
				}
			}

			// A ToolStrip's items are handled as well as the controls it hosts (text and combo boxes).
			if (control.Controls.Count > 0)
            {
                // Recursion keeps the same prefix, so keys depend only on the top container and
                // the child's name.
                foreach (Control c in control.Controls)
                {
                    ChangeLanguage(resources, prefixText , c);
                }
            }
            //toolstrip
            if (control is ToolStrip)
            { //需要递归再处理
                // ToolStrip items are not in Controls, so they need this separate walk.
                var toolStrip = control as ToolStrip;
                foreach (var item in toolStrip.Items)
                {
                    SetToolStripText(resources, prefixText, item as ToolStripItem);
                }
            }
        }

        private static void SetToolStripText(ResourceManager resources, string prefixText ,ToolStripItem item)
        {
            var text = GetResourcesText(resources, prefixText, item.Name);
            if (!string.IsNullOrEmpty(text))
            {
                item.Text = text;
            }
            //递归处理下面的元素
            var dropDownItem = item as ToolStripDropDownItem;
            // Menu items with drop-downs are walked recursively so that submenus of any depth get
            // their text.
            if (dropDownItem != null)
            {
                foreach (var dropDown in dropDownItem.DropDownItems)
                {
                    SetToolStripText(resources, prefixText, dropDown as ToolStripItem);
                }
            }
        }

        private static string GetResourcesText(ResourceManager resources, string prefixText, string controlName)
        {
            // A name with no underscore yields no key, and its text is left alone.
            var firstIndexOf_ = controlName.IndexOf('_');
            if (firstIndexOf_ != -1)
            {//_后面的字符串
				string namekey = controlName.Substring(firstIndexOf_ + 1, controlName.Length - firstIndexOf_ - 1);
				//处理如npager_1_txt名称的控件用npager_txt判断资源
				var lastIndexOf_ = namekey.LastIndexOf('_');
				// Example: "txt_Name_2" gives namekey "Name_2". The trailing "2" parses as a
				// number, so "Name" remains, and in "MainForm" the key is "MainForm_Name". A
				// non-numeric last segment is kept.
				if (lastIndexOf_ != -1)
				{//判断是否是数字
					int number;
					if (int.TryParse(namekey.Substring(lastIndexOf_ + 1, namekey.Length - lastIndexOf_ - 1), out number))
					{
						namekey = namekey.Substring(0, lastIndexOf_);
					}
				}
                namekey = prefixText  + "_" + namekey;
                // For a key that does not exist, GetString returns null, and callers treat that as
                // "keep the current text".
                string text = resources.GetString(namekey);
                return text;
            }
            return null;
        }
    }
}
