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
    /// and stay clear of 255. MainView's flow string gives each group a number: 0 input, 1 output,
    /// 3 the AM and AFC groups (Mixer: no channel, enabled with the inputs), 4 the matrix (Four:
    /// read by matrix page; Matrix: left enabled by SetBtnPanel("All")).
    /// </summary>
    public enum EViewType
    {
        In,
        Out,
        NotInAndOut,
        CustType1,
        Four,
        MatrixMixer,
        AfcAesAns,
        AmAncDucker,
        AllMixer,
        AutoMixerView,
        ChannelScaleSet,
        EMainControlView,
        Expander,
        One,
        Other,
        HaveNothing,
        InAnc,
        MixConsoleEditView,
        OutMixView,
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
        Simple = Out,
        输出 = Out,

        // Group names; AncView and DuckerView keep their constructor type, so S and DuckView name
        // the AM group too.
        Mixer = CustType1,
        MIXER = Mixer,
        S = Mixer,
        DuckView = Mixer,
        Matrix = Four,
        MixerMatrix = Four,

        None = 255
    }
}
