/*
 * Gathers the mixer state as jagged arrays of NotifyValue: routing flags for input and extension
 * channels, extension bypass, input gains and channel names. CanPaste accepts any
 * AllMixerViewData. Paste leaves this instance unchanged. Clone returns a new instance whose array
 * fields are unset apart from a fresh ExtBypass array.
 */
using Tiger.bas;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    /// <summary>
    /// 系统配置视图数据
    /// </summary>
    public class AllMixerViewData : ViewData<AllMixerViewData>
    {
        /// <summary>
        /// No array is created here, so this stays null until other code assigns it and picks its
        /// outer and inner lengths.
        /// </summary>
        public NotifyValue<bool>[][] MixerValues;//输入通道配置
        public NotifyValue<bool>[][] ExtMixer;//扩展通道配置
        /// <summary>
        /// Four slots are allocated, but each element stays null until it is assigned.
        /// </summary>
        public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];//扩展通道旁通
        public NotifyValue<short>[][] Gain;//输入通道增益

        public NotifyValue<string>[] InputChanName;//输入通道名称

        public NotifyValue<string>[] OutputChanName;//输出通道名称



        #region IViewData 成员

        /// <summary>
        /// 检查是否可以粘贴
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        public override bool CanPaste(IViewData viewData)
        {
            AllMixerViewData viewData1 = viewData as AllMixerViewData;
            if (viewData1 != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        /// <param name="viewData"></param>
        public override void Paste(IViewData viewData)
        {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            AllMixerViewData viewData1 = new AllMixerViewData();
            return viewData1;
        }

        #endregion
    }
}
