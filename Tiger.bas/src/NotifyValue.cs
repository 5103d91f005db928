/*
 * Wraps one value of type TValue with range limits and change notification, exposed both typed and
 * as object through INotifyValue. Writes to Value are clamped to min..max when a usable range
 * exists. Only an actual change updates newValue and oldValue and raises PropertyChanging and then
 * PropertyChanged. The object-typed setters convert through MyConvert, so inputs of other types
 * become TValue first. Serialization keeps only the value and its two limits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections;
using Tiger.bas.Configuration;

namespace Tiger.bas.NetData
{
    [Serializable]
    public class NotifyValue<TValue> : INotifyValue, INotifyPropertyChanging, INotifyPropertyChanged, ICloneable, ISerializable
    {
        private TValue _value;
        public TValue Value
        {
            get { return _value; }
            set
            {
                // Clamping runs only when the current value is non-null, a max exists and max
                // differs from min. For an int with the default 0..100 range, setting 150 stores
                // 100 and setting -5 stores 0. Types without default limits, such as double, have
                // max equal to min and are never clamped.
                if (_value is IComparable && Max != null && !Max.Equals(Min))
                {
                    TValue nev = MyConvert.ConvertTo<TValue>(value);
                    TValue maxE = MyConvert.ConvertTo<TValue>(Max);
                    TValue minE = MyConvert.ConvertTo<TValue>(Min);
                    if (Comparer<TValue>.Default.Compare(nev, maxE) > 0)
                    {
                        value = maxE;
                    }
                    if (Comparer<object>.Default.Compare(nev, minE) < 0)
                    {
                        value = minE;
                    }
                }
                // Writing the value already held raises no events and leaves newValue and oldValue
                // as they were.
                if (null == _value || !_value.Equals(value))
                {
                    // newValue is set before PropertyChanging fires, and oldValue and _value only
                    // afterwards, so PropertyChanging handlers can read both the pending and the
                    // current value.
                    NewValue = value;
                    if (PropertyChanging != null)
                    {
                        PropertyChanging(this, new PropertyChangingEventArgs("Value"));
                    }
                    oldValue = _value;
                    _value = (TValue)NewValue;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                    }
                }
            }
        }
        /// <summary>
        /// 用于绘图的最大值放大
        /// </summary>
        public TValue max;
        /// <summary>
        /// 用于绘图的最小值放大
        /// </summary>
        public TValue min;
        /// <summary>
        /// 新的值
        /// </summary>
        public TValue newValue;
        /// <summary>
        /// 旧的值
        /// </summary>
        public TValue oldValue;

        /// <summary>
        /// int, uint, ushort and short get the range 0..100, and bool gets false..true; every other
        /// type keeps default limits.
        /// </summary>
        public NotifyValue()
        {
            Type tType = typeof(TValue);
            if (tType == typeof(int)
                || tType == typeof(uint)
                || tType == typeof(ushort)
                || tType == typeof(short))
            {
                max = (TValue)Convert.ChangeType(100, tType);
                min = (TValue)Convert.ChangeType(0, tType);
            }
            if (tType == typeof(bool))
            {
                max = (TValue)Convert.ChangeType(true, tType);
                min = (TValue)Convert.ChangeType(false, tType);
            }
        }

        /// <summary>
        /// Stores v directly, without clamping or raising events.
        /// </summary>
        public NotifyValue(TValue _min,TValue _max,TValue v)
        {
            max = _max;
            min = _min;
            _value = v;
        }

        public NotifyValue(TValue _min, TValue _max)
        {
            max = _max;
            min = _min;
        }

        public NotifyValue(TValue v)
        {
            Type tType = typeof(TValue);
            if (tType == typeof(int) 
                || tType == typeof(uint) 
                || tType == typeof(ushort)
                || tType == typeof(short))
            {
                max = (TValue)Convert.ChangeType(100, tType);
                min = (TValue)Convert.ChangeType(0, tType);
            }
            if (tType == typeof(bool)) 
            { 
                max = (TValue)Convert.ChangeType(true, tType);
                min = (TValue)Convert.ChangeType(false, tType);
            }
               
            _value = v;
        }

        /// <summary>
        /// Value is assigned last through the setter, so it is clamped to the copied limits. When
        /// it differs from TValue's default, the setter also replaces the copied newValue and
        /// oldValue.
        /// </summary>
        public object Clone()
        {
            NotifyValue<TValue> tmp = new NotifyValue<TValue>();

            tmp.min = this.min;
            tmp.max = this.max;
            tmp.newValue = this.newValue;
            tmp.oldValue = this.oldValue;
            tmp.Value = this.Value;
            return tmp;
        }

        #region ISerializable 成员
        /// <summary>
        /// newValue, oldValue and IsSetp are not serialized, so they come back at their defaults,
        /// and no events are raised.
        /// </summary>
        protected NotifyValue(SerializationInfo info, StreamingContext context)
        {
            _value = (TValue)info.GetValue("_value", typeof(TValue));
            this.max = (TValue)info.GetValue("max", typeof(TValue));
            this.min = (TValue)info.GetValue("min", typeof(TValue));
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_value", _value);
            info.AddValue("max", max);
            info.AddValue("min", min);
           
        }
        #endregion

        #region INotifyValue 成员
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        object INotifyValue.Value
        {
            get { return Value; }
            set
            {
                
                // A null current value always counts as a change.
                if (null == Value || !Value.Equals(value))
                {
                    // Converts the incoming object to TValue first, so the typed setter applies
                    // its clamping and change events to the converted value.
                    TValue nev = MyConvert.ConvertTo<TValue>(value);
                    Value = nev;
                }
            }
        }

        public object Max
        {
            get
            {
                return max;
            }
            set
            {
                // Converts the incoming object to TValue, so an int limit can be given for a short
                // value; a value that cannot convert throws here.
                max = MyConvert.ConvertTo<TValue>(value);
            }
        }

        public object Min
        {
            get
            {
                return min;
            }
            set
            {
                min = MyConvert.ConvertTo<TValue>(value);
            }
        }

        public object NewValue
        {
            get
            {
                return newValue;
             }
            set
            {
                newValue = MyConvert.ConvertTo<TValue>(value);
            }
        }

        public object OldValue
        {
            get { return oldValue; }
        }

        public bool IsSetp { get; set; }
         #endregion
    }
}
