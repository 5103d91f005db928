/*
 * Copy and paste contracts for view data: an IPasteable view lists its copyable items and accepts
 * a clipboard list, while each cloneable IViewData item checks, pastes and resets itself. The file
 * also declares small enums for checkbox state and signal state, and a struct of matrix counts and
 * current indexes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tiger.gui;

namespace Tiger.app.View.SimpleView
{
    public interface IPasteable
    {
        List<IViewData> CopyViewDataList { get; }
        bool CanPaste(List<IViewData> clipboardDataList);
        void Paste(List<IViewData> clipboardDataList);
    }

    public interface IViewData : ICloneable
    {
        bool CanPaste(IViewData viewData);
        void Paste(IViewData viewData);
        void Reset(EViewType inOrOut);
    }

    /// <summary>
    /// Indicates the state of the check for this within a CheckBox
    /// </summary>
    public enum SelectedStatus
    {
        Selected,
        NoSelected,
        Indeterminate,
    }

    /// <summary>
    /// Indicates only for wave
    /// </summary>
    internal enum SingalType
    {
        Mute,
        Singal,
        Clipped,
    }

    public struct MatrixParm
    {
        public int TotalInNum;
        public int TotalOutnum;
        public int CurInIndex;
        public int CurOutIndex;
    }
}
