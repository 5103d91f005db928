/*
 * Keeps one process-wide clipboard of cloned view data and tracks whether the current selection
 * can be copied or pasted. The static constructor hooks SelectedBinding.SelectedChanged, so every
 * selection change recomputes CanCopy and CanPaste. Their setters raise CanCopyChanged or
 * CanPasteChanged only when the value actually changes. Copy fills the shared list from the
 * selected views, and Paste hands that same list to each selected view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tiger.app.View.SimpleView;
using Tiger.gui.Lib;

namespace Tiger.app.Lib
{
    public class ClipboardOperate
    {
        /// <summary>
        /// 数据标识
        /// </summary>
        const string DataFormatString = "ViewDataList";
        /// <summary>
        /// Shared by Copy, IsCanPaste and Paste. It starts empty, so nothing can be pasted until a
        /// copy has happened.
        /// </summary>
        static List<IViewData> _clipboardData;
        static bool _canCopy;
        static bool _canPaste;
        static ClipboardOperate()
        {
            _clipboardData = new List<IViewData>();
            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged);
        }

        static void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            // Both flags go through their property setters so that listeners are notified only on
            // a real change.
            CanCopy = IsCanCopy();
            CanPaste = IsCanPaste();
        }
        /// <summary>
        /// 判断是否可复制
        /// </summary>
        private static bool IsCanCopy()
        {
            // A single selected view is always copyable, whatever its type. With none selected,
            // control falls through to false.
            if (SelectedBinding.SelectedList.Count == 1)
            {
                return true;
            }
            else if (SelectedBinding.SelectedList.Count > 1)
            {
                // A multi-selection is copyable only if it holds no InputView and no OutputView.
                // For example, two views where one is an OutputView gives false.
                if (
                    !SelectedBinding.SelectedList.Exists(vb => (vb) is View.InputView))
                {
                    if (
                        !SelectedBinding.SelectedList.Exists(vb => (vb) is OutputView))
                    {
                        return true;
                    }
                } 
            }
            return false;
        }

        /// <summary>
        /// 判断是否可粘贴
        /// </summary>
        private static bool IsCanPaste()
        {
            if (_clipboardData == null || _clipboardData.Count == 0)
            {
                return false;
            }
            // Every selected view must accept the clipboard contents. With an empty selection the
            // loop never runs, so a non-empty clipboard yields true.
            foreach (var displayView in SelectedBinding.SelectedList)
            {
                if (!(displayView as BaseView).CanPaste(_clipboardData))
                {
                    return false;
                }
            }
            return true;
        }

        public static void Copy()
        {
            if (IsCanCopy())
            {
                List<IViewData> alist = new List<IViewData>();
                foreach (var displayView in SelectedBinding.SelectedList)
                {
                    if ((displayView as BaseView).CopyViewDataList != null && (displayView as BaseView).CopyViewDataList != null && alist != null)
                    {
                        // A view whose copy list contains any null element adds nothing at all,
                        // not just its non-null items.
                        if((displayView as BaseView).CopyViewDataList.All(d => d!=null))
                        {
                            // Each item is cloned, so later edits to the source view do not change
                            // what was copied.
                            alist.AddRange((displayView as BaseView).CopyViewDataList.Select(vd => (vd.Clone() as IViewData)).ToList());
                        }
                    }
                }
                // The clipboard is replaced even when the list ends up empty; CanPaste is
                // refreshed against the current selection.
                _clipboardData = alist;
                CanPaste = IsCanPaste();
            }
        }
        
        /// <summary>
        /// 粘贴
        /// </summary>
        public static void Paste()
        {
            // Uses the cached flag from the last selection change or copy; it is not recomputed
            // here.
            if (!CanPaste)
            {
                return;
            }
            // Every selected view receives the same stored list instance.
            foreach (var view in SelectedBinding.SelectedList)
            {
                (view as BaseView).Paste(_clipboardData);
            }
        }

        public static bool CanCopy 
        { 
            get { return _canCopy; } 
            set 
            {
                if (value != _canCopy)
                {
                    _canCopy = value;
                    // Raised with a null sender, since the class is static.
                    if (CanCopyChanged != null)
                    {
                        CanCopyChanged(null, EventArgs.Empty);
                    }
                }
            } 
        }
        public static bool CanPaste 
        {
            get { return _canPaste; }
            set 
            {
                if (value != _canPaste)
                {
                    _canPaste = value;
                    if (CanPasteChanged != null)
                    {
                        CanPasteChanged(null, EventArgs.Empty);
                    }
                }
            } 
        }
        public static event EventHandler CanCopyChanged;
        public static event EventHandler CanPasteChanged;
    }
}
