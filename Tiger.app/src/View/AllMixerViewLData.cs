/*
 * Carries the same mixer state as AllMixerViewData and adds per-channel InIndex and OutIndex
 * integers. CanPaste accepts only another AllMixerViewLData. Paste changes nothing. Clone returns
 * a new instance in which only ExtBypass is allocated. The other arrays are null until code
 * elsewhere fills them.
 */
using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View.SimpleView.DanteView
{
    /// <summary>
    /// 系统配置视图数据
    /// </summary>
    public class AllMixerViewLData : ViewData<AllMixerViewLData>
    {
        public NotifyValue<bool>[][] MixerValues;//输入通道配置
        public NotifyValue<bool>[][] ExtMixer;//扩展通道配置
        /// <summary>
        /// Has a fixed length of four, and its elements are null until assigned.
        /// </summary>
        public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];//扩展通道旁通
        public NotifyValue<short>[][] Gain;//输入通道增益

        public NotifyValue<string>[] InputChanName;//输入通道名称

        public NotifyValue<string>[] OutputChanName;//输出通道名称
        /// <summary>
        /// These two arrays, like the other jagged arrays, are declared without being allocated, so
        /// they are null until assigned.
        /// </summary>
        public NotifyValue<int>[] InIndex;//输入MIC线路输入切换
        public NotifyValue<int>[] OutIndex;


        #region IViewData 成员
        
        /// <summary>
        /// 检查是否可以粘贴
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        public override bool CanPaste(IViewData viewData)
        {
            AllMixerViewLData viewData1 = viewData as AllMixerViewLData;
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
            // No fields are copied, so the clone's arrays are unset except for its own fresh
            // ExtBypass.
            AllMixerViewLData viewData1 = new AllMixerViewLData();
            return viewData1;
        }

        #endregion
    }
}
