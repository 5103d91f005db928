namespace Tiger.gui.Lib
{
    public delegate void SelectedChangedEventHandler(object sender, SelectedChangedEventArgs args);
    /// <summary>
    /// 可被选中的
    /// </summary>
    public interface ISelectedable
    {
        bool CanSelected { get; set; }
        bool IsSelected { get; set; }
        event SelectedChangedEventHandler SelectedChanged;
    }

    /// <summary>
    /// Group names are plain strings, so a literal spelled differently elsewhere will not match
    /// these.
    /// </summary>
    public static class SelectedGroup
    {
        public const string Details = "Details";
        public const string Inputs = "Inputs";
        public const string Outputs = "Outputs";
        public const string Tel = "Tel";
        public const string InDCAs = "InDCAs";
        public const string OutDCAs = "OutDCAs";
    }
}

namespace Tiger.gui
{
    /// <summary>
    /// Members up to AmAncDucker are numbered 0 to 7. New members added before None continue from 8
    /// and stay clear of 255.
    /// </summary>
    public enum EViewType
    {
        In,
        Out,
        NotInAndOut,
        CustType1,
        Mixer,
        MatrixMixer,
        AfcAesAns,
        AmAncDucker,
        Simple,
        Matrix,
        MixerMatrix,
        AllMixer,
        AutoMixerView,
        ChannelScaleSet,
        DuckView,
        EMainControlView,
        Expander,
        Four,
        One,
        Other,
        HaveNothing,
        InAnc,
        MixConsoleEditView,
        OutMixView,
        S,
        VT_Console,

        // Other spellings the views use for input and output.
        Input = In,
        InView = In,
        INVIEW = In,
        输入 = In,
        Output = Out,
        OUTPUT = Out,
        OutputView = Out,
        OUTVIEW = Out,
        OUT_VIEW = Out,
        输出 = Out,
        MIXER = Mixer,

        None = 255
    }
}
