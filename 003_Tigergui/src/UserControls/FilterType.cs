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
        /// <summary>No filter</summary>
        NONETYPE,
        /// <summary>High shelf</summary>
        HSFTYPE,
        /// <summary>Special (Linkwitz-Riley like) filter</summary>
        SPECIALTYPE,
        // Other spellings the views use.
        ButterWorth = Butterworth,
        Linkwitz = Linkwitz_Riley,
    }
}
