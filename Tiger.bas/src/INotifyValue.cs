using System;
using System.ComponentModel;

namespace Tiger.bas.NetData
{
    /// <summary>
    /// 参数值操作接口，正常情况下，参数不可能去做一个接口类操作，也就是一个参数不需要是一个机遇接口的类，但是为了便于参数的管理操作，建议一个参数是基于参数接口的类。
    /// 同时还需要有一个聚合操作类作为参数的或者是结构的首类名。最后将聚合操作类注册到相应的容器中进行统一的调度。
    /// </summary>
    public interface INotifyValue : INotifyPropertyChanged, INotifyPropertyChanging, ICloneable
    {
        /// <summary>
        /// 操作值
        /// </summary>
        object Value { get; set; }

        /// <summary>
        /// 新值(这个值是用于参数的保存，例如保存一个编辑之前的一个与编辑之后的值,未提交前的值)
        /// </summary>
        object NewValue { get; set; }

        /// <summary>
        /// 旧值(这个值是用于参数的保存，例如保存一个编辑之前的一个与编辑之后的值,已提交后的值)
        /// </summary>
        object OldValue { get; }
        /// <summary>
        /// 设置最大值
        /// </summary>
        object Max { get; set; }
        /// <summary>
        /// 设置最小值
        /// </summary>
        object Min { get; set; }
        /// <summary>
        /// 设置值的最小粒度
        /// </summary>
        bool IsSetp { get; set; }
    }
}
