using System;
using System.Reflection;
using Tiger.bas.Core;
using Tiger.bas.DspParams;
using System.Xml.Serialization;

namespace Tiger.bas
{
    /// <summary>
    /// 与第三方系统交互的结构定义
    /// </summary>
    public class StructFieldInfo {

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 功能名
        /// </summary>
        public uint FieldIndex { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public CompileFiledType Type { get; set; }

        /// <summary>
        /// 如果Type是Simple ItemIndex为1 如果是Collection 为对应的下标
        /// </summary>
        public int[] ItemIndexs { get; set; }

        /// <summary>
        /// 显示的时候显示的小数点位数
        /// </summary>
        public int DisplayDecimalOffset = -1;

        /// <summary>
        /// 是否不用发送到设备
        /// </summary>
        public bool NotSendToDevice { get; set; }

        public override bool Equals(object obj) {
            if (obj == null || this.GetType() != obj.GetType()) {
                return false;
            }
            StructFieldInfo info = obj as StructFieldInfo;
            if (this.ItemIndexs == null && info.ItemIndexs != null ||
                this.ItemIndexs != null && info.ItemIndexs == null ||
                this.ItemIndexs != null && this.ItemIndexs.Length != info.ItemIndexs.Length) {
                return false;
            }
            if (this.ItemIndexs!=null) {
                for (int i = 0; i < this.ItemIndexs.Length; i++) {
                    if (this.ItemIndexs[i] != info.ItemIndexs[i])
                        return false;
                }
            }
            return (this.FieldName==info.FieldName
                && this.FieldIndex==info.FieldIndex
                && this.Type==info.Type
                && this.DisplayDecimalOffset==info.DisplayDecimalOffset
                && this.NotSendToDevice==info.NotSendToDevice
                );
        }

        public override int GetHashCode() {
            return this.FieldName.GetHashCode() ^ this.FieldIndex.GetHashCode() ^ this.Type.GetHashCode() ^ this.DisplayDecimalOffset.GetHashCode() ^this.NotSendToDevice.GetHashCode();
        }

        public override string ToString() {
            return this.FieldName + "[" + this.FieldIndex + "]";
        }
    }

#if OLD_GENERATION // second copy of NetData/NotifyValueInfo.cs, which is the one built
    /// <summary>
    /// 提供给第三方系统相应的属性
    /// </summary>
    public class NotifyValueInfo {

        /// <summary>
        /// 该参数属于那个参数类
        /// </summary>
        public Tiger.bas.DspParams.BaseParam Param { get; set; }

        /// <summary>
        /// 值得操作类，提供与第三方交互接口
        /// </summary>
        public INotifyValue Value { get; set; }
        /// <summary>
        /// 该值对应结构中的那一项
        /// </summary>
        public StructFieldInfo FieldInfo { get; set; }

        public NotifyValueInfo(INotifyValue value) {
            this.Value = value;
        }

        public override bool Equals(object obj) {
            if (obj == null || !(obj is NotifyValueInfo)) {
                return false;
            }
            NotifyValueInfo info = obj as NotifyValueInfo;
            if ((this.Param == null && info.Param != null) || (this.Param != null && info.Param == null)) {
                return false;
            }
            if (info.Param != null && this.Param.CompileIndex!=info.Param.CompileIndex) {
                return false;
            }
            return this.FieldInfo != null && this.FieldInfo.Equals(info.FieldInfo);
        }

        public override int GetHashCode() {
            if (this.FieldInfo != null)
                return this.FieldInfo.GetHashCode();
            return base.GetHashCode();
        }

        public override string ToString() {
            return Param.Name + "." + FieldInfo.FieldName + ":" + Value.Value.ToString();
        }
    }
#endif
}
