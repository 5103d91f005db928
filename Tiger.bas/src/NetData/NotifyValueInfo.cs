/*
 * Links a notify value to its parameter and struct field. Equality uses the parameter's
 * CompileIndex and the field info and ignores the value itself.
 */
using System;
using Tiger.bas.DspParams;

namespace Tiger.bas.NetData
{
    public class NotifyValueInfo
    {
        public INotifyValue Value { get; set; }
        public BaseParam Param { get; set; }
        public StructFieldInfo FieldInfo { get; set; }

        /// <summary>
        /// Only Value is set here; Param and FieldInfo stay null until they are assigned.
        /// </summary>
        public NotifyValueInfo(INotifyValue value)
        {
            this.Value = value;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is NotifyValueInfo))
            {
                return false;
            }

            NotifyValueInfo info = obj as NotifyValueInfo;

            // Two null Params pass on to the FieldInfo check, while one null and one set Param are
            // unequal.
            if (this.Param == null && info.Param != null || this.Param != null && info.Param == null)
            {
                return false;
            }

            if (info.Param != null && this.Param.CompileIndex != info.Param.CompileIndex)
            {
                return false;
            }

            // A null FieldInfo makes an instance unequal even to itself.
            return this.FieldInfo != null && this.FieldInfo.Equals(info.FieldInfo);
        }

        public override int GetHashCode()
        {
            // Equality requires equal FieldInfo, so hashing FieldInfo alone keeps equal instances
            // together.
            if (this.FieldInfo != null)
            {
                return this.FieldInfo.GetHashCode();
            }
            else
            {
                return base.GetHashCode(); 
            }
        }

        public override string ToString()
        {
            // Param, FieldInfo and Value must all be set, or this throws NullReferenceException.
            return this.Param.Name + "." + this.FieldInfo.FieldName + ":" + this.Value.Value.ToString();
        }
    }
}
