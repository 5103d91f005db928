/*
 * Tracks the current in and out channel numbers and, for each named group of ICurrentView
 * controls, which single control is current. Binding adds views to a group and subscribes to their
 * CurrentChanged events. When a bound view becomes current, the handler records it as that group's
 * entry in CurrentView, raises the static CurrentChanged event and sets IsCurrent to false on the
 * group's other members. All state is static, so a group name refers to the same group from every
 * page that uses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiger.gui.Lib;

namespace Tiger.app.Service
{
    /// <summary>
    /// 记录当前通道页面InOrOutChannel，以便选中当前IO时使用
    /// </summary> 
    public class CurrentIoView
    {
        /// <summary>
        /// Raised with a null sender and null args whenever either channel number is assigned, even
        /// if the value does not change.
        /// </summary>
        public static event EventHandler InOrOutChannelChange;

        private static int _CurrentInNumber = 0;
        public  static int CurrentInNumber
        {
            get { return _CurrentInNumber; }
            set
            {
                _CurrentInNumber = value;
                if (InOrOutChannelChange != null)
                {
                    InOrOutChannelChange(null, null);
                }
            }
        }

        private static int _CurrentOutNumber = 0;
        public static int CurrentOutNumber
        {
            get { return _CurrentOutNumber; }
            set { _CurrentOutNumber = value;
            if (InOrOutChannelChange != null)
            {
                InOrOutChannelChange(null, null);
            }
            }
        }

        //记录各个页面选中状态
        static Dictionary<string, List<ICurrentView>> SelectedGroupDic =
            new Dictionary<string, List<ICurrentView>>();

        static Dictionary<string, ICurrentView> currentView = new Dictionary<string, ICurrentView>();
        public static Dictionary<string, ICurrentView> CurrentView
        {
            get { return currentView; }
        }   
                
        
        public static event EventHandler CurrentChanged;


        /// <summary>
        /// 清除IO的页面选中状态
        /// </summary>
        public static void ClearSelected()
        {
            // Copies the values first so the loop does not enumerate the dictionary while the
            // views change.
            ICurrentView[] dics = CurrentView.Values.ToArray();
            foreach (ISelectedable iv in dics)
            {
                iv.IsSelected = false;
            }
        }
        /// <summary>
        /// 绑定视图
        /// </summary>
        public static void Binding(string groupName,params ICurrentView[] selecteds)
        {
            // A group is created on its first use, so the group name needs no registration
            // beforehand.
            if (!SelectedGroupDic.ContainsKey(groupName))
            {
                SelectedGroupDic.Add(groupName, new List<ICurrentView>());
            }            
            // The same view bound twice is added twice and subscribed twice, so each UnBinding
            // call undoes only one of those.
            SelectedGroupDic[groupName].AddRange(selecteds);
            foreach (ICurrentView item in selecteds)
            {
                item.CanCurrent = true;
                item.CurrentChanged += new EventHandler(s_CurrentChanged);
            }
        }

        /// <summary>
        /// 解绑视图
        /// </summary>
        public static void UnBinding(string groupName, params ICurrentView[] selecteds)
        {
            // Unbound views are removed from the group list, so lookups no longer find them.
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                foreach (ICurrentView item in selecteds)
                {
                    item.CurrentChanged -= new EventHandler(s_CurrentChanged);
                    SelectedGroupDic[groupName].Remove(item);
                }
            }
        }

        /// <summary>
        /// 传入的参数为所选择的组件
        /// </summary>
        static void s_CurrentChanged(object sender, EventArgs e)
        {
            ICurrentView item = sender as ICurrentView;
            SelectedItemCurrentChangedd(item);
        }

        /// <summary>
        /// 设置内部变量
        /// </summary>
        static void SelectedItemCurrentChangedd(ICurrentView item)
        {
            // When no group contains the item, FirstOrDefault returns a default pair whose Value
            // is null, and the method does nothing; a sender that is not an ICurrentView ends up
            // the same way.
            var file = SelectedGroupDic.FirstOrDefault((kvp => kvp.Value.Contains(item)));   
           //在字典中找对到这个控件 
            if (file.Value != null)
            {
                // Only a view that becomes current is handled; views turning off are ignored.
                if (!item.IsCurrent)
                {
                    return;
                }
                UpdateSelectedItem(file.Key, item);

                //把当前选择状态控件数组中除去传入控件其他控件的IsCurrent属性至False
                foreach (ICurrentView scell in file.Value)
                {
                    if (scell != item)
                    {
                        // Each of these assignments may re-enter this method through
                        // s_CurrentChanged, where the IsCurrent check returns early.
                        scell.IsCurrent = false;
                    }
                }               
            }
        }

        private static void UpdateSelectedItem(string groupName, ICurrentView sb)
        {
            if (CurrentView.ContainsKey(groupName))
            {
                // The view that was current before is set to show as current before it is
                // replaced; if sb is that same view, it is the one set.
                CurrentView[groupName].IsShowCurrent = true;
                CurrentView[groupName] = sb;
            }
            else
            {
                CurrentView.Add(groupName, sb);
            } 
            
            
            if (CurrentChanged != null)
            {
                CurrentChanged(null, EventArgs.Empty);
            } 
        }
    }
}
