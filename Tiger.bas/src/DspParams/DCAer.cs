/*
 * Holds one DCA group's settings as change-notifying values and converts them to and from the
 * DCACtrl_t struct. InitParam sets ranges and defaults and builds the channel flags. The copy
 * constructor and Clone need InitParam to run before SetParamValue, because SetParamValue only
 * assigns values into entries that already exist. FillAudioStruct packs gain, name bytes, type,
 * mute and one byte per channel flag, and FillParams reads them back. Each field carries its
 * struct field index in its Compile attribute.
 */
using System;
using System.Collections.Generic;
using Tiger.bas.Core.Topo_S;
using Tiger.bas.NetData;

namespace Tiger.bas.DspParams
{
    /// <summary>
    /// DCA控制
    /// </summary>
    [RelaType(typeof(DCACtrl_t))]
    public class DCAer : BaseParam
    {
        #region 封装属性


        /// <summary>
        /// DCA分类标志，MT3000使用，MT3000显示时按标志分类显示 0:MAIN 1:PGM 2:MONO 3:PST
        /// </summary>
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<int> ChanType = new   NotifyValue<int>();//标识类型

        /// <summary>
        /// DCA组的名称
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<string> DCAName = new NotifyValue<string>();//显示在矩阵里的名称

        /// <summary>
        ///  DCA增益0-100
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();//增益信号

        /// <summary>
        /// 全0表示无设备，(7，6，5，4，3，2，1，0)
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public List<NotifyValue<bool>> ChanValueList = new List<NotifyValue<bool>>();//通道号，思想是：16个16路输出总线，只需要256个处理器，这上面的8个对应1~8通道，下面的8个对应9~16通道，就可以给每一个处理器分派最多的号了。

        /// <summary>
        /// Mute 置位
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();//Mute静音状态

        #endregion



        public DCAer()
        { }

        public override void InitParam()
        {
            #region 初始化参数值
            // Gain is a percentage limited to 0..100, and it starts at full scale (100).
            this.Gain.Max = 100;
            this.Gain.Min = 0;
            this.Gain.Value = 100;

            DCAName.Value = "";

            // ChanType is limited to 0..3, matching the four categories in the field comment, and
            // defaults to 0.
            ChanType.Min = 0;
            ChanType.Max = 3;
            ChanType.Value = 0;

            Mute.Value = false;
            // The list is replaced rather than cleared. Sixteen flags are created, and
            // FillAudioStruct writes one procID byte for each of them.
            ChanValueList = new List<NotifyValue<bool>>();
            for (int i = 0; i < 16; i++)
            {
                ChanValueList.Add(new NotifyValue<bool>());
                ChanValueList[i].Min = false;
                ChanValueList[i].max = false;
                ChanValueList[i].Value = false;
            }
            #endregion
        }

        public DCAer(DCAer param)
            : base(param)
        {
            // InitParam must run first. SetParamValue only sets .Value on existing entries, and it
            // loops over this object's own channel list.
            InitParam();
            SetParamValue(param);
        }


        public override void SetParamValue(BaseParam param)
        {
            // param is expected to be a DCAer whose ChanValueList has at least as many entries as
            // this one, because the loop indexes it by this list's count.
            DCAer value = param as DCAer;
            DCAName.Value = value.DCAName.Value;
            this.Gain.Value = value.Gain.Value;
            Mute.Value = value.Mute.Value;
            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                this.ChanValueList[i].Value = value.ChanValueList[i].Value;
            }
            ChanType.Value = value.ChanType.Value;
        }

        public override object Clone()
        {
            return new DCAer(this);
        }

        public override object FillAudioStruct()
        {
            DCACtrl_t result = new DCACtrl_t(1);
            result.gainPercent = this.Gain.Value;
            // The name is UTF-8 encoded and copied into the fixed name buffer. Bytes beyond
            // result.name.Length are dropped, and a shorter name leaves the rest of the buffer
            // untouched.
            byte[] names = System.Text.Encoding.UTF8.GetBytes(DCAName.Value);
            Array.Copy(names, result.name, Math.Min(names.Length, result.name.Length));
            result.type = ChanType.Value;
            // Booleans become byte 1 or 0, both for mute and for each channel flag below.
            result.Mute = Convert.ToByte(Mute.Value);

            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                result.procID[i] = Convert.ToByte(ChanValueList[i].Value);
            }
            return result;
        }

        public override void FillParams(object Aud_struct)
        {
            DCACtrl_t param = (DCACtrl_t)Aud_struct;
            this.Gain.Value = param.gainPercent;
            // NUL padding from the fixed-size buffer is trimmed from both ends, so a short name
            // comes back without padding.
            DCAName.Value = System.Text.Encoding.UTF8.GetString(param.name).Trim('\0');
            ChanType.Value = param.type;
            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                // Any nonzero procID byte reads back as true.
                ChanValueList[i].Value = Convert.ToBoolean(param.procID[i]);
            }
            Mute.Value = Convert.ToBoolean(param.Mute);
        }
    }
}
