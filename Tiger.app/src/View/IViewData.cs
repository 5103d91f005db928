/*
 * Defines two generic bases for view data, a plain one and one with a channel number, along with a
 * limiter view data class built on the channel base. The bases fix the CanPaste, Paste and Clone
 * contract that concrete classes override. Reset on either base fetches a backup instance of T
 * from ViewDataService and pastes it into this object, so the subclass's Paste decides which
 * fields a reset restores. The InitCloneData helpers hand Clone overrides fresh arrays of the same
 * shape, which Paste then fills.
 */
using System;
using Tiger.bas;
using Tiger.bas.NetData;
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using Tiger.gui;
using DspParams = Tiger.bas.DspParams;


namespace Tiger.app.View
{
	/// <summary>
	/// ViewData的基类，为了便于抽象化ViewData
    /// ViewData是所谓的可自克隆对象
    /// 由于不知道ViewData的实际类型，调用Clone时返回object
	/// </summary>
    public class ViewData<T> : IViewData, ICloneable where T : class, IViewData, new()
    {
        /// <summary>
        /// 判断自己是否可以从viewData类型拷贝内存
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        public virtual bool CanPaste(IViewData viewData)
        {
            return false;
        }
        /// <summary>
        /// 从viewData读取数值，覆盖自身内存中的数值，在CanPaste之后进行
        /// 假设本方法可以转换了viewData参数为同类型后进行
        /// </summary>
        /// <param name="viewData"></param>
        public virtual void Paste(IViewData viewData)
        {
        }
        /// <summary>
        /// The backup here is fetched without any channel number, and the outcome depends entirely
        /// on the subclass's Paste.
        /// </summary>
        public void Reset(int inOrOut)
        {
            this.Paste(ViewDataService.GetBackUpViewData<T>());
        }
        public void Reset(EViewType inOrOut)
        {
            Reset((int)inOrOut);
        }
        /// <summary>
        /// 克隆自身，返回类型为object，其实应该返回自身的类型
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            return new ViewData<T>();
        }

        /// <summary>
        /// Returns an array of the same length holding new default NotifyValue objects, without
        /// copying any values; ValueS must not be null because its Length is read.
        /// </summary>
        protected NotifyValue<T1>[] InitCloneData<T1>(NotifyValue<T1>[] ValueS)
        {
            int len = ValueS.Length;
            NotifyValue<T1>[] tempValueS = new NotifyValue<T1>[len];
            for (int i = 0; i < len; i++)
            {
                tempValueS[i] = new NotifyValue<T1>();
            }
            return tempValueS;
        }
    }
    /// <summary>
    /// 带通道号的ViewData,为了给ViewData新增ChanNumber属性
    /// </summary>
    public class ChanViewData<T> : IViewData, ICloneable where T : class, IViewData, new()
    {
        /// <summary>
        /// 对应dsp中的通道号
        /// </summary>
        int chanNumber = -1;
        /// <summary>
        /// Starts at -1. Reset passes it to the backup lookup, which is why Clone overrides copy
        /// it.
        /// </summary>
        public int ChanNumber
        {
            get { return chanNumber; }
            set { chanNumber = value; }
        }
        public NotifyValue<string> ChannelName = new NotifyValue<string>();

        /// <summary>
        /// 判断自己是否可以从viewData类型拷贝内存
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        public virtual bool CanPaste(IViewData viewData)
        {
            return false;
        }
        /// <summary>
        /// 从viewData读取数值，覆盖自身内存中的数值，在CanPaste之后进行
        /// </summary>
        /// <param name="viewData"></param>
        public virtual void Paste(IViewData viewData)
        {
        }
        public void Reset(int inOrOrt)
        {
            // Looks up the backup for this ChanNumber and the given selector, then pastes it, so
            // ChanNumber must be set before Reset is called.
            this.Paste(ViewDataService.GetBackUpViewData<T>(this.ChanNumber, inOrOrt));
        }
        public void Reset(EViewType inOrOut)
        {
            Reset((int)inOrOut);
        }
        public virtual object Clone()
        {
            return new ViewData<T>();
        }

        protected NotifyValue<T1>[] InitCloneData<T1>(NotifyValue<T1>[] ValueS)
        {
            int len = ValueS.Length;
            NotifyValue<T1>[] tempValueS = new NotifyValue<T1>[len];
            for (int i = 0; i < len; i++)
            {
                tempValueS[i] = new NotifyValue<T1>();
            }
            return tempValueS;
        }

        /// <summary>
        /// Two-dimensional form: a 2 by 3 source yields a 2 by 3 array with six new default
        /// objects.
        /// </summary>
        protected NotifyValue<T1>[,] InitCloneData<T1>(NotifyValue<T1>[,] ValueS)
        {
            int r = ValueS.GetLength(0);
            int c = ValueS.GetLength(1);
            NotifyValue<T1>[,] tempValueS = new NotifyValue<T1>[r, c];
            for (int i = 0; i < r; i++)
            {
                for (int j = 0; j < c; j++)
                {
                    tempValueS[i, j] = new NotifyValue<T1>();
                }
            }
            return tempValueS;
        }
    }
}

namespace Tiger.app.View.SimpleView
{
    public class LimiterViewData : ChanViewData<LimiterViewData>
    {
        /// <summary>
        /// Paste does not copy limiter fields one by one; it hands the whole parameter set to
        /// Limiter.SetParamValue.
        /// </summary>
        public DspParams.Limiter LimParam = new DspParams.Limiter();
        public override bool CanPaste(IViewData viewData)
        {
            LimiterViewData dw = viewData as LimiterViewData;
            return dw != null;
        }
        public override void Paste(IViewData viewData)
        {
            LimiterViewData dw = viewData as LimiterViewData;
            this.LimParam.SetParamValue(dw.LimParam);
        }
        public override object Clone()
        {
            // The clone gets its limiter through Limiter.Clone instead of Paste, and ChanNumber is
            // copied afterwards.
            LimiterViewData d = new LimiterViewData()
            {
                LimParam = (DspParams.Limiter)this.LimParam.Clone(),
            };
            d.ChanNumber = this.ChanNumber;
            return d;
        }
    }
}
