/*
 * Coordinates selection across named groups of ISelectedable items, with all state static and
 * shared by the whole process. Binding puts items into a group, makes them selectable and
 * subscribes to their change event. The handler keeps SelectedList in sync and raises
 * SelectedChanged whenever that list changes. Selecting an item clears every group that does not
 * contain it; before clearing, it saves that group's selected items so RevertLastSelectedGroup can
 * restore them. It also makes the item's group current and, unless Ctrl or Shift is held or a
 * multi-select is under way, clears the other items of that group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiger.gui.UserControls;
using System.Windows.Forms;

namespace Tiger.gui.Lib
{
    public class SelectedBinding
    {
        /// <summary>
        /// Group name to bound items. An item may belong to several groups, and an item bound twice
        /// appears twice.
        /// </summary>
        static public Dictionary<string, List<ISelectedable>> SelectedGroupDic = new Dictionary<string, List<ISelectedable>>();
        /// <summary>
        /// For each group, the items that were selected when selection moved to another group. An
        /// entry is dropped once its group holds the selection again.
        /// </summary>
        static private Dictionary<string, List<ISelectedable>> LastSelectedGroupDic = new Dictionary<string, List<ISelectedable>>();
        static private List<ISelectedable> selectedList = new List<ISelectedable>();
        /// <summary>
        /// Set only while SelectedItem runs, so selecting many items at once does not deselect
        /// their siblings.
        /// </summary>
        static private bool isMultipleSelectModle = false;
        static public List<ISelectedable> SelectedList
        {
            get
            {
                return selectedList;
            }
            
        }
        /// <summary>
        /// Group of the most recently selected item. It is null before any selection and empty once
        /// SelectedList becomes empty.
        /// </summary>
        static public string CurrentGroupName { get; private set; }
        static public event EventHandler SelectedChanged;

        static public void ClearSelected()
        {
            // Loops over a snapshot because RemoveSelectedItem edits SelectedList when an item's
            // change reaches this class.
            var selectedArray = SelectedList.ToArray();
            foreach (var item in selectedArray)
            {
                item.IsSelected = false;
            }
        }

        static public void RevertLastSelectedGroup(string groupName)
        {
            if (LastSelectedGroupDic.ContainsKey(groupName))
            {
                // Loops over a copy, since the handler removes this group's saved entry as soon as
                // one of its items is selected.
                SelectedItem(LastSelectedGroupDic[groupName].ToList());
            }
            else
            {
                // When nothing was saved, listeners are still notified so they can refresh.
                if (SelectedChanged != null)
                {
                    SelectedChanged( null, EventArgs.Empty);
                }
            }
        }

        static public void CurrentGroupSelectAll()
        {
            // Selects the whole current group. With no current group, it only notifies listeners.
            if (!string.IsNullOrEmpty(CurrentGroupName))
            {
                SelectedItem(SelectedGroupDic[CurrentGroupName]);
            }
            else
            {
                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }

        static public void SelectedItem(List<ISelectedable> selectedList)
        {
            // The parameter hides the selectedList field. The flag stays set for the whole loop so
            // that siblings remain selected.
            isMultipleSelectModle = true;
            selectedList.ForEach(sb => sb.IsSelected = true);
            isMultipleSelectModle = false;
        }
        static public void Binding(string groupName ,params ISelectedable[] selecteds)
        {
            // The group is created on first use. Items are not checked for duplicates, and each
            // call adds one more subscription per item.
            if (!SelectedGroupDic.ContainsKey(groupName))
            {
                SelectedGroupDic.Add(groupName, new List<ISelectedable>());
            }
            SelectedGroupDic[groupName].AddRange(selecteds);
            foreach (var item in selecteds)
            {
                item.CanSelected = true;
                item.SelectedChanged += new SelectedChangedEventHandler(s_SelectedChanged);
            }
        }
        static public void UnBinding(string groupName, ISelectedable[] selecteds)
        {
            // An unknown group is ignored, so its items stay selectable.
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                foreach (var item in selecteds)
                {
                    item.CanSelected = false;
                    SelectedGroupDic[groupName].Remove(item);
                    // Removing an item from the selection raises SelectedChanged and can clear
                    // CurrentGroupName when the list empties.
                    RemoveSelectedItem(item);
                    // Unsubscribing works with a new delegate because delegates to the same static
                    // method compare equal.
                    item.SelectedChanged -= new SelectedChangedEventHandler(s_SelectedChanged);
                    if (LastSelectedGroupDic.Keys.Contains(groupName) && LastSelectedGroupDic[groupName].Contains(item))
                    {
                        LastSelectedGroupDic[groupName].Remove(item);
                    }
                }
            }
        }
        static public void UnBinding(string groupName, ISelectedable s)
        {
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                s.CanSelected = false;
                SelectedGroupDic[groupName].Remove(s);
                RemoveSelectedItem(s);
                s.SelectedChanged -= new SelectedChangedEventHandler(s_SelectedChanged);
                if (LastSelectedGroupDic.Keys.Contains(groupName) && LastSelectedGroupDic[groupName].Contains(s))
                {
                    LastSelectedGroupDic[groupName].Remove(s);
                }
            }
        }
        static public void UnBinding(string groupName)
        {
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                // Snapshot, because the loop below removes items from this same list.
                ISelectedable[] selectedArray = SelectedGroupDic[groupName].ToArray();
                UnBinding(groupName, selectedArray);
            }
        }

        static void s_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            ISelectedable selected = sender as ISelectedable;
            SelectedItemSelectedChanged(selected,e.IsMultipleSelect);
        }

        static void SelectedItemSelectedChanged(ISelectedable item, bool isMultipleSelect)
        {
            // Deselection only updates the list. Group rules apply when an item becomes selected.
            if (!item.IsSelected)
            {
                RemoveSelectedItem(item);
            }
            else
            {
                AddSelectedItem(item);
                foreach (var group in SelectedGroupDic)
                {
                    if (!group.Value.Contains(item))
                    {
                        //将选中的记入LastSelectedGroupDic
                        var lastList = group.Value.Where(s => s.IsSelected).ToList();
                        // Empty results are not saved, so an earlier saved selection for that
                        // group is not overwritten with nothing.
                        if (lastList.Count != 0)
                        {
                            LastSelectedGroupDic[group.Key] = lastList;
                        }
                        //不包含的组全部设为Flase;
                        group.Value.ForEach(s => s.IsSelected = false);
                    }
                    else
                    {
                        // The group that now holds the selection has nothing to restore, so its
                        // saved entry is dropped.
                        if (LastSelectedGroupDic.ContainsKey(group.Key))
                        {
                            LastSelectedGroupDic.Remove(group.Key);
                        }
                        // For an item in several groups, the last group enumerated becomes
                        // current.
                        CurrentGroupName = group.Key;
                        // Exclusive selection applies only when neither the event nor SelectedItem
                        // marks a multi-select.
                        if (!isMultipleSelect && !isMultipleSelectModle)
                        {
                            //控制键开启时可以多组同时选择
                            if (Control.ModifierKeys == Keys.Control)
                            {
                                // Only Ctrl alone counts. Ctrl+Shift matches neither check, so it
                                // falls through to exclusive selection.
                                continue;
                            }                           
                            //shift开启时进行框选
                            if (Control.ModifierKeys == Keys.Shift)
                            {
                                continue;
                            }
                           
                            //包含的组除去自身的都设为False
                            foreach (var s in group.Value)
                            {
                                if (s != item)
                                {
                                    s.IsSelected = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Notifies only when the item is newly added, so reselecting an item raises no event.
        /// </summary>
        private static void AddSelectedItem(ISelectedable sb)
        {
            if (!SelectedList.Contains(sb))
            {
                SelectedList.Add(sb);
                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }

        private static void RemoveSelectedItem(ISelectedable sb)
        {
            if (SelectedList.Remove(sb))
            {
                // An empty selection means no current group.
                if (selectedList.Count == 0)
                {
                    CurrentGroupName = string.Empty;
                }
                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }
    }

    /// <summary>
    /// Carries whether the change is part of a multi-select. The parameterless constructor leaves
    /// it false.
    /// </summary>
    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs() { }

        public bool IsMultipleSelect { get; set; }
        
        
        public SelectedChangedEventArgs(bool isMultipleSelect)
        {
            this.IsMultipleSelect = isMultipleSelect;
        }
    }
}
