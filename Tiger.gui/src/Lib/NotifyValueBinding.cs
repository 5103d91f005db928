/*
 * Keeps static registries of bindings that link INotifyValue objects to RadioCheckButton controls,
 * to other INotifyValue objects, or to plain PropertyChanged handlers. Each Binding call builds an
 * item whose constructor subscribes to the events, and adds that item to a static list. The
 * matching UnBinding call finds the item from its arguments, removes it and detaches its handlers.
 * Radio items depend on every item bound to the same target reacting to that target's
 * PropertyChanged, which is what unchecks the other buttons of a group. Value items copy or
 * transform values from source to target, and also back in TwoWay mode.
 */
using System;
using System.Collections.Generic;
using Tiger.bas.NetData;
using Tiger.bas.Extensions;
using Tiger.gui.UserControls;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// 提供数据绑定方法
    /// </summary>

    [Serializable]
    public class NotifyValueBinding
    {
        /// <summary>
        /// Holds every live radio binding, so each target, button and subscription stays reachable
        /// until UnBindingRadio removes it. Binding the same pair twice adds two items, and each
        /// UnBindingRadio call removes only the first match.
        /// </summary>
        static List<BindingRadioTiem> BindRadioItemList = new List<BindingRadioTiem>();

        /// <summary>
        /// 将数据绑定到RadioButton
        /// </summary>
        /// <param name="target"></param>
        /// <param name="radio"></param>
        public static void BindingRadio(INotifyValue target, RadioCheckButton radio)
        {
            BindingRadioTiem brb = new BindingRadioTiem(target, radio);
            BindRadioItemList.Add(brb);
        }

        /// <summary>
        /// 将数据绑定到RadioButton
        /// </summary>
        /// <param name="target"></param>
        /// <param name="radio"></param>
        public static void BindingRadio(INotifyValue target, RadioCheckButton radio, object unCheckedValue)
        {
            BindingRadioTiem brb = new BindingRadioTiem(target, radio, unCheckedValue);
            BindRadioItemList.Add(brb);
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <param name="target"></param>
        /// <param name="radio"></param>
        /// <returns>如果找到了制定绑定对象，返回true，否则返回false</returns>
        public static bool UnBindingRadio(INotifyValue target, RadioCheckButton radio)
        {
            // Matches on both Target and Radio, so the same pair given to BindingRadio must be
            // passed. When no item matches, nothing changes and false is returned.
            BindingRadioTiem brb = BindRadioItemList.Find(o => o.Target == target && o.Radio == radio);
            if (null != brb)
            {
                // Removing the item first drops the list's reference to it; UnBinding then
                // detaches both handlers, so neither side updates the other again.
                BindRadioItemList.Remove(brb);
                brb.UnBinding();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 将数据绑定到多个RadioButton
        /// </summary>
        /// <param name="target"></param>
        /// <param name="radios"></param>
        public static void BindingRadio(INotifyValue target, params RadioCheckButton[] radios)
        {
            // Each button gets its own item on the same target. Example: buttons A and B with
            // DesiredValue 1 and 2; pressing B sets Target.Value to 2, and each item's target
            // handler then sets A.Checked to false and B.Checked to true.
            foreach (var radio in radios)
            {
                BindingRadio(target, radio);
            }
        }

        /// <summary>
        /// 将数据绑定到多个RadioButton
        /// </summary>
        /// <param name="target"></param>
        /// <param name="unCheckedValue"></param>
        /// <param name="radios"></param>
        public static void BindingRadio(INotifyValue target, object unCheckedValue, params RadioCheckButton[] radios)
        {
            foreach (var radio in radios)
            {
                BindingRadio(target, radio, unCheckedValue);
            }
        }

        /// <summary>
        /// 绑定到多个radiobutton的解绑
        /// </summary>
        /// <param name="target"></param>
        /// <param name="radios"></param>
        public static void UnBindingRadio(INotifyValue target, params RadioCheckButton[] radios)
        {
            // The bool result of each single unbinding is dropped, so a button that was never
            // bound is skipped without notice.
            foreach (RadioCheckButton radio in radios)
            {
                UnBindingRadio(target, radio);
            }
        }

        /// <summary>
        /// 被绑定到RadioButton上的对象
        /// </summary>
        [Serializable]
        class BindingRadioTiem : ISerializable
        {
            /// <summary>
            /// Set while this item's own button is being updated from the target, so that the
            /// button's CheckedChanged does not write back into the target. Without it, when
            /// unchecking is allowed, button A being unchecked because the target became 2 would
            /// write AllUnCheckedValue over that 2.
            /// </summary>
            bool isMutuallyExclusiveChanged;

            /// <summary>
            /// Leaves Target and Radio null, so both must be assigned before BindEvent or UnBinding
            /// can run on an item built this way.
            /// </summary>
            public BindingRadioTiem()
            {
            }

            /// <summary>
            /// 要绑定的目标对象
            /// </summary>
            public INotifyValue Target { get; set; }
            /// <summary>
            /// 要绑定的RadioButton
            /// </summary>
            public RadioCheckButton Radio { get; set; }

            /// <summary>
            /// 允许全部未选中时，RadioButton取消选中后写入目标对象的值
            /// </summary>
            public object AllUnCheckedValue { get; set; }

            /// <summary>
            /// 是否允许将全部的与数据绑定的RadioButton设置为未选中
            /// </summary>
            public bool IsAllowUnChecked { get; set; }

            /// <summary>
            /// 绑定方法
            /// </summary>
            /// <param name="target">要绑定的目标对象</param>
            /// <param name="radio">要绑定的RadioButton</param>
            public BindingRadioTiem(INotifyValue target, RadioCheckButton radio)
            {
                this.Target = target;
                this.Radio = radio;
                // Handlers are attached before the initial sync below.
                BindEvent();
                // Initial sync from the target to the button. Target.Value must not be null here,
                // because Equals is called on it. This runs before the unchecked-value constructor
                // sets IsAllowUnChecked, so this first sync never writes AllUnCheckedValue into
                // the target.
                Radio.Checked = Target.Value.Equals(Radio.DesiredValue);
            }

            /// <summary>
            /// 绑定方法
            /// </summary>
            /// <param name="target">要绑定的目标对象</param>
            /// <param name="radio">要绑定的RadioButton</param>
            public BindingRadioTiem(INotifyValue target, RadioCheckButton radio, object unCheckedValue)
                : this(target, radio)
            {
                IsAllowUnChecked = true;
                AllUnCheckedValue = unCheckedValue;
                // Also lets the button itself leave the checked state when pressed, which is how
                // radio_IsCheckChanged reaches its AllUnCheckedValue branch.
                radio.IsAllowUnChecked = true;
            }

            /// <summary>
            /// 为目标对象和RadioButton绑定事件
            /// </summary>
            void BindEvent()
            {
                Target.PropertyChanged += target_PropertyChanged;
                Radio.CheckedChanged += radio_IsCheckChanged;
            }

            /// <summary>
            /// 解除对象绑定
            /// </summary>
            public void UnBinding()
            {
                Target.PropertyChanged -= target_PropertyChanged;
                Radio.CheckedChanged -= radio_IsCheckChanged;
            }

            /// <summary>
            /// RadioButton的IsCheck状态改变时，将与数据绑定的目标对象的数值状态改变
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void radio_IsCheckChanged(object sender, EventArgs e)
            {
                if (isMutuallyExclusiveChanged)
                {
                    return;
                }
                RadioCheckButton radio = (sender as RadioCheckButton);
                if (radio.Checked)
                {
                    // Writing DesiredValue raises the target's PropertyChanged, which resyncs
                    // every button bound to that target, this one included.
                    Target.Value = radio.DesiredValue;
                }
                else if (IsAllowUnChecked)
                {
                    // Reached only when the button is unchecked outside target_PropertyChanged.
                    // When unchecking is not allowed, an unchecked button leaves the target as it
                    // is.
                    Target.Value = AllUnCheckedValue;
                }
            }

            /// <summary>
            /// 目标对象的状态改变时，将绑定了该目标对象的RadioButton的IsCheck属性改变
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void target_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Runs for any property name the target reports. It reads Target.Value rather than
                // the sender, and object.Equals tolerates null on either side. The flag covers
                // only this item's own button.
                isMutuallyExclusiveChanged = true;
                INotifyValue value = sender as INotifyValue;
                Radio.Checked = object.Equals(Target.Value, Radio.DesiredValue);
                isMutuallyExclusiveChanged = false;
            }

            #region 序列化处理
            /// <summary>
            /// Restores only Target and Radio and reattaches the handlers. IsAllowUnChecked and
            /// AllUnCheckedValue are not stored, and the restored item is neither added to
            /// BindRadioItemList nor synced.
            /// </summary>
            protected BindingRadioTiem(SerializationInfo info, StreamingContext context)
            {
                this.Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                this.Radio = (RadioCheckButton)info.GetValue("Radio", typeof(RadioCheckButton));
                this.BindEvent();
            }
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", this.Target);
                info.AddValue("Radio", this.Radio);
            }
            #endregion
        }
        #region 为将两个开关绑定而进行的特殊代码
        /// <summary>
        /// Plain value binding: source changes are copied unchanged to the target, and in TwoWay
        /// mode target changes are also copied to the source.
        /// </summary>
        public static void BindingValue(INotifyValue target, INotifyValue source, BindingMode mode)
        {
            BindingValueItem val = new BindingValueItem(target, source, mode);
            BindValueItemList.Add(val);
        }

        /// <summary>
        /// Matches only items whose two function slots are both null, which keeps it from matching
        /// items made by the generic overloads. Target, source and mode must all equal the ones
        /// that were bound.
        /// </summary>
        public static bool UnBindingValue(INotifyValue target, INotifyValue source, BindingMode mode)
        {
            var val = BindValueItemList.Find(o => o.Target == target && o.Source == source
                                               && o.Mode == mode
                                               && o.SourceToTargetFunc == null
                                               && o.TargetToSourceFunc == null);
            if (null != val)
            {
                BindValueItemList.Remove(val);
                val.UnBinding();
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Shared by plain and generic value items. Items are stored through IBindingValue so that
        /// items of any T1 and T2 fit in one list, and they stay alive until unbound.
        /// </summary>
        static List<IBindingValue> BindValueItemList = new List<IBindingValue>();

        /// <summary>
        /// 将两个INotifyValue绑定
        /// </summary>
        /// <typeparam name="T1">target的值类型</typeparam>
        /// <typeparam name="T2">source的值类型</typeparam>
        /// <param name="target">生效对象</param>
        /// <param name="source">原始对象</param>
        /// <param name="sourceToTargetFunc">source对象的值修改后由此函数转换对target的作用值，如:BindingValue&lt;float,float&gt;(us1.Val3Band, VUSlideValue1, (target, source) => (target+source)/2)</param>
        public static void BindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
        {
            // OneWay only, and nothing is written at binding time; the target changes on the
            // source's next PropertyChanged. Example with (t, s) => (t + s) / 2: a target of 4 and
            // a source set to 6 give a target of 5.
            BindingValueItem<T1, T2> val = new BindingValueItem<T1, T2>(target, source, sourceToTargetFunc);
            BindValueItemList.Add(val);
        }

        /// <summary>
        /// 解除指定两个INotifyValue的绑定
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="target"></param>
        /// <param name="source"></param>
        /// <param name="sourceToTargetFunc"></param>
        /// <returns></returns>
        public static bool UnBindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
        {
            // A null reverse function makes the mode OneWay, which matches items made by the
            // three-argument BindingValue<T1, T2>.
            return UnBindingValue(target, source, sourceToTargetFunc, null);
        }

        /// <summary>
        /// 将两个INotifyValue绑定
        /// </summary>
        /// <typeparam name="T1">target的值类型</typeparam>
        /// <typeparam name="T2">source的值类型</typeparam>
        /// <param name="target">生效对象</param>
        /// <param name="source">原始对象</param>
        /// <param name="sourceToTargetFunc">source对象的值修改后由此函数转换对target的作用值，如:BindingValue&lt;float,float&gt;(us1.Val3Band, VUSlideValue1, (target, source) => (target+source)/2)</param>
        /// <param name="targetToSourceFunc">target对象的值修改后由此函数转换对source的作用值，如:BindingValue&lt;float,float&gt;(us1.Val3Band, VUSlideValue1, (target, source)=>(onTarget-onSource*2),(target,source)=>(ontarget+onsource)/2)</param>
        public static void BindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
        {
            // TwoWay mode: the constructor also writes the source once, using targetToSourceFunc.
            BindingValueItem<T1, T2> val = new BindingValueItem<T1, T2>(target, source, sourceToTargetFunc, targetToSourceFunc);
            BindValueItemList.Add(val);
        }

        /// <summary>
        /// 解除指定两个INotifyValue的绑定
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="target"></param>
        /// <param name="source"></param>
        /// <param name="sourceToTargetFunc"></param>
        /// <returns></returns>
        public static bool UnBindingValue<T1, T2>(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
        {
            // Mode is derived the same way the two BindingValue<T1, T2> overloads choose it.
            // Functions are compared as delegates, so the same delegate objects given to
            // BindingValue must be passed; a lambda written again elsewhere is a different method
            // and does not match.
            BindingMode mode = targetToSourceFunc == null ? BindingMode.OneWay : BindingMode.TwoWay;
            var val = BindValueItemList.Find(o => o.Target == target
                                                                && o.Source == source
                                                                && o.Mode == mode
                                                                && (Func<T1, T2, T1>)o.SourceToTargetFunc == sourceToTargetFunc
                                                                && (Func<T1, T2, T2>)o.TargetToSourceFunc == targetToSourceFunc);
            if (null != val)
            {
                BindValueItemList.Remove(val);
                val.UnBinding();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 绑定的对象的接口
        /// </summary>
        interface IBindingValue
        {
            /// <summary>
            /// The functions are typed object so that both item classes share this interface
            /// whatever T1 and T2 are; the plain item's constructors leave them null.
            /// </summary>
            BindingMode Mode { get; set; }
            INotifyValue Target { get; set; }
            INotifyValue Source { get; set; }
            object TargetToSourceFunc { get; set; }
            object SourceToTargetFunc { get; set; }
            /// <summary>
            /// 解绑
            /// </summary>
            void UnBinding();
        }


        [Serializable]
        class BindingValueItem : IBindingValue, ISerializable
        {
            public INotifyValue Target { get; set; }
            public INotifyValue Source { get; set; }
            /// <summary>
            /// BindEvent reads Mode to decide which events to hook, and UnBinding reads it again to
            /// unhook them. Changing Mode between the two leaves handlers attached, or detaches
            /// handlers that were never added.
            /// </summary>
            public BindingMode Mode { get; set; }
            public object TargetToSourceFunc
            {
                get;
                set;
            }
            public object SourceToTargetFunc
            {
                get;
                set;
            }

            #region 序列化处理方法
            public BindingValueItem()
            {
            }

            public BindingValueItem(INotifyValue target, INotifyValue source, BindingMode mode)
            {
                this.Target = target;
                this.Source = source;
                this.Mode = mode;
                this.BindEvent();
                // The initial sync copies target into source, the opposite of the ongoing OneWay
                // direction. If setting Value raises PropertyChanged, Source_PropertyChanged then
                // writes the same value back into the target.
                source.Value = target.Value;
            }
            /// <summary>
            /// 将INotifyValue事件与绑定方法关联
            /// </summary>
            void BindEvent()
            {
                BindEvent(false);
            }

            public void BindEvent(bool isUnBinding)
            {
                // OneWay hooks only the source, TwoWay hooks both, and any other value hooks
                // nothing.
                switch (this.Mode)
                {
                    case BindingMode.OneWay:
                        if (isUnBinding)
                        {
                            Source.PropertyChanged -= Source_PropertyChanged;
                        }
                        else
                        {
                            Source.PropertyChanged += Source_PropertyChanged;
                        }
                        break;
                    case BindingMode.TwoWay:
                        if (isUnBinding)
                        {
                            Source.PropertyChanged -= Source_PropertyChanged;
                            Target.PropertyChanged -= Target_PropertyChanged;
                        }
                        else
                        {
                            Source.PropertyChanged += Source_PropertyChanged;
                            Target.PropertyChanged += Target_PropertyChanged;
                        }
                        break;
                    default:
                        break;
                }
            }

            public void UnBinding()
            {
                this.BindEvent(true);
            }

            /// <summary>
            /// This class has no guard flag. In TwoWay mode a target change writes the source,
            /// whose handler writes the same value back into the target; this stops only when a
            /// write raises no PropertyChanged.
            /// </summary>
            void Target_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                this.Source.Value = ((INotifyValue)sender).Value;
            }

            void Source_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                this.Target.Value = ((INotifyValue)sender).Value;
            }
            /// <summary>
            /// Rebinds from the stored Mode, without the initial copy that the main constructor
            /// makes and without adding itself to BindValueItemList.
            /// </summary>
            public BindingValueItem(SerializationInfo info, StreamingContext context)
            {
                Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                Source = (INotifyValue)info.GetValue("Source", typeof(INotifyValue));
                Mode = (BindingMode)info.GetValue("Mode", typeof(BindingMode));
                BindEvent();
            }
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", Target);
                info.AddValue("Source", Source);
                info.AddValue("Mode", Mode);
            }
            #endregion
        }

        [Serializable]
        class BindingValueItem<T1, T2> : IBindingValue, ISerializable
        {
            public BindingValueItem()
            {
            }

            public BindingValueItem(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc)
            {
                this.Target = target;
                this.Source = source;
                // OneWay: no value is written here, so the target waits for the source's next
                // change.
                this.Mode = BindingMode.OneWay;
                SourceToTargetFunc = sourceToTargetFunc;
                this.BindEvent();
            }

            public BindingValueItem(INotifyValue target, INotifyValue source, Func<T1, T2, T1> sourceToTargetFunc, Func<T1, T2, T2> targetToSourceFunc)
            {
                this.Target = target;
                this.Source = source;
                this.Mode = BindingMode.TwoWay;
                this.TargetToSourceFunc = targetToSourceFunc;
                this.SourceToTargetFunc = sourceToTargetFunc;
                this.BindEvent();
                // Handlers are attached first, so if this write raises PropertyChanged,
                // Source_ChangedEvent then recomputes the target from sourceToTargetFunc.
                // MyConvert.ConvertTo is used here, while the handlers cast directly.
                source.Value = targetToSourceFunc(MyConvert.ConvertTo<T1>(target.Value), MyConvert.ConvertTo<T2>(source.Value));
            }
            public INotifyValue Target { get; set; }
            public INotifyValue Source { get; set; }
            public BindingMode Mode { get; set; }
            Func<T1, T2, T2> TargetToSourceFunc
            {
                get;
                set;
            }
            Func<T1, T2, T1> SourceToTargetFunc
            {
                get;
                set;
            }

            /// <summary>
            /// 将INotifyValue事件与绑定方法关联
            /// </summary>
            public void BindEvent()
            {
                BindEvent(false);
            }

            public void BindEvent(bool isUnBinding)
            {

                switch (this.Mode)
                {
                    case BindingMode.OneWay:
                        if (isUnBinding)
                        {
                            Source.PropertyChanged -= Source_ChangedEvent;
                        }
                        else
                        {
                            Source.PropertyChanged += Source_ChangedEvent;
                        }
                        break;
                    case BindingMode.TwoWay:
                        if (isUnBinding)
                        {
                            Source.PropertyChanged -= Source_ChangedEvent;
                            Target.PropertyChanged -= Target_ChangedEvent;
                        }
                        else
                        {
                            Source.PropertyChanged += Source_ChangedEvent;
                            Target.PropertyChanged += Target_ChangedEvent;
                        }
                        break;
                    default:
                        break;
                }
            }

            public void UnBinding()
            {
                this.BindEvent(true);
            }

            /// <summary>
            /// Shared by both handlers: while one handler writes the other side, the echo back into
            /// this item returns at once. Example: the source changes, Target is written, and
            /// Target_ChangedEvent sees isChanging set and leaves Source alone.
            /// </summary>
            bool isChanging = false;

            void Source_ChangedEvent(object sender, PropertyChangedEventArgs e)
            {
                if (isChanging)
                {
                    return;
                }
                else
                    isChanging = true;
                // These are direct unboxing casts: Target.Value must hold exactly a boxed T1 and
                // Source.Value exactly a boxed T2. For example, a boxed int with T1 as float
                // throws InvalidCastException.
                Target.Value = SourceToTargetFunc((T1)Target.Value, (T2)Source.Value);
                isChanging = false;
            }

            void Target_ChangedEvent(object sender, PropertyChangedEventArgs e)
            {
                if (isChanging)
                {
                    return;
                }
                else
                    isChanging = true;
                // Reached only in TwoWay mode, the only mode that hooks Target_ChangedEvent and
                // sets TargetToSourceFunc.
                Source.Value = TargetToSourceFunc((T1)Target.Value, (T2)Source.Value);
                isChanging = false;
            }

            #region 序列化处理方法
            /// <summary>
            /// Reads the functions under the same key names that GetObjectData writes; the restored
            /// Mode decides which events BindEvent hooks.
            /// </summary>
            public BindingValueItem(SerializationInfo info, StreamingContext context)
            {
                Target = (INotifyValue)info.GetValue("Target", typeof(INotifyValue));
                Source = (INotifyValue)info.GetValue("Source", typeof(INotifyValue));
                Mode = (BindingMode)info.GetValue("Mode", typeof(BindingMode));
                TargetToSourceFunc = (Func<T1, T2, T2>)info.GetValue("TargetSourceFunc", typeof(object));
                SourceToTargetFunc = (Func<T1, T2, T1>)info.GetValue("SourceTargetFunc", typeof(object));
                BindEvent();
            }
            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                info.AddValue("Target", Target);
                info.AddValue("Source", Source);
                info.AddValue("Mode", Mode);
                info.AddValue("TargetSourceFunc", TargetToSourceFunc);
                info.AddValue("SourceTargetFunc", SourceToTargetFunc);
            }
            /// <summary>
            /// The setter uses as, so a delegate of any other type is stored as null.
            /// </summary>
            object IBindingValue.TargetToSourceFunc
            {
                get
                {
                    return TargetToSourceFunc;
                }
                set
                {
                    TargetToSourceFunc = value as Func<T1, T2, T2>;
                }
            }
            object IBindingValue.SourceToTargetFunc
            {
                get
                {
                    return SourceToTargetFunc;
                }
                set
                {
                    SourceToTargetFunc = value as Func<T1, T2, T1>;
                }
            }
            #endregion
        }

        /// <summary>
        /// 将前一个事件绑定到一个事件处理方法
        /// </summary>
        /// <param name="value"></param>
        /// <param name="e"></param>
        public static void BindingEvent(INotifyValue value, PropertyChangedEventHandler e)
        {
            // Each value gets its own list on first use. The same handler passed twice is attached
            // twice.
            if (!BindEventDic.ContainsKey(value))
            {
                BindEventDic[value] = new List<PropertyChangedEventHandler>();
            }
            value.PropertyChanged += e;
            BindEventDic[value].Add(e);
        }

        /// <summary>
        /// Does nothing for a value never passed to BindingEvent. Otherwise it detaches one
        /// attachment of e and leaves the recorded list unchanged.
        /// </summary>
        public static void UnBindingEvent(INotifyValue value, PropertyChangedEventHandler e)
        {
            if (BindEventDic.ContainsKey(value))
            {
                value.PropertyChanged -= e;
            }
        }
        /// <summary>
        /// Keys rely on the value type's own Equals and GetHashCode, and each list holds every
        /// handler passed to BindingEvent for that key.
        /// </summary>
        static Dictionary<INotifyValue, List<PropertyChangedEventHandler>> BindEventDic = new Dictionary<INotifyValue, List<PropertyChangedEventHandler>>();
    }
}
