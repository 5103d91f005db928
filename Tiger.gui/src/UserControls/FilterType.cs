using Tiger.bas.NetData;
using Tiger.bas.Extensions;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 滤波器类型
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// Member order sets the underlying values 0 to 2, so keep the order if values are stored.
        /// </summary>
        Butterworth,
        Bessel,
        Linkwitz_Riley,
        // Other spellings the views use: the crossover view names the families 0, 1, 2 by the
        // FilterType_e codes NONE_FILTER, HSF, SPECIAL_FILTER.
        NONETYPE = Butterworth,
        HSFTYPE = Bessel,
        SPECIALTYPE = Linkwitz_Riley,
        ButterWorth = Butterworth,
        Linkwitz = Linkwitz_Riley,
    }
}
