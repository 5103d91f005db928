using System;

namespace Tiger.bas
{
    /// <summary>
    /// Marks which members InitCompileDic collects. It also sets each member's field index, its
    /// display precision and whether it is sent to the device.
    /// </summary>
    public class CompileAttribute : Attribute
    {
        /// <summary>
        /// NotifyData中的索引
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 结构的参数类型
        /// </summary>
        public object type { get; set; }
        /// <summary>
        /// 对象文件名
        /// </summary>
        public string ObjectFileName { get; set; }
        /// <summary>
        /// 结构体文件名
        /// </summary>
        public string StructFileName { get; set; }
        /// <summary>
        /// 结构体参数索引
        /// </summary>
        public UInt32 StructFieldIndex { get; set; }
        /// <summary>
        /// 不发送到设备
        /// </summary>
        public bool NotSendToDevice { get; set; }
        /// <summary>
        /// 显示的小数点后几位
        /// </summary>
        public int DisplayDecimalOffset = -1;
    }
}
