namespace Tiger.bas.DspParams
{
    /// <summary>
    /// 混音器类型 (set from Tiger.dsp.xml, property Type)
    /// </summary>
    public enum eMixerType
    {
        AllMixer,
        INAFCMixer,
        INDuckerMixer,
        OutMixer,
    }

    /// <summary>
    /// 路由器类型 (set from Tiger.dsp.xml, property Type); it fixes the input and output counts
    /// </summary>
    public enum eRouterType
    {
        InRouter,
        InAGCRouter,
        InDuckerRouter,
        InAllMixerRouter,
        OutGainRouter,
        OutputRouter,
        Dante1616InRouter,
    }

    /// <summary>
    /// 信号发生器类型 (SignalGen_t.SignalGenType); the aliases are the callers' spellings
    /// </summary>
    public enum GenType
    {
        None = 0,
        Off = 0,
        Disable = 0,
        Sin = 1,
        Sine = 1,
        SineWave = 1,
        Pink = 2,
        PinkNoise = 2,
        PinkNosie = 2,
        White = 3,
        WhiteNoise = 3,
    }
}
