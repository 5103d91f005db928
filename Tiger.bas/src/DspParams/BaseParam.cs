/*
 * Base class for every DSP parameter block. It carries the block's identity (Name, Path, compile
 * index and type, channel index, raw bytes), a lazily built list of compile fields, and default
 * conversions that subclasses override. The parameterless constructor calls the virtual InitParam,
 * so a subclass override runs after the subclass's field initializers but before its constructor
 * body. Copy, Paste and ResetParam are thin wrappers over Clone, SetParamValue and InitParam.
 */
using Tiger.bas.NetData;
using System;
using System.Collections.Generic;

namespace Tiger.bas.DspParams
{
    [Serializable]
    public class BaseParam : NotifyData, ICloneable
    {
        private List<NotifyValueInfo> compileFiledList;
        public string Name { get; set; }

        public int CompileIndex { get; set; }

        public int CompileType { get; set; }

        public int ChnnIndex { get; set; }

        /// <summary>
        /// Built from GetAllCompileFiledInfo on first read and cached for later reads, and
        /// XmlIgnore keeps it out of XML serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<NotifyValueInfo> CompileFiledList
        {
            get
            {
                if (compileFiledList == null)
                {
                    compileFiledList = GetAllCompileFiledInfo();
                }
                return compileFiledList;
            }
        }

        public BaseParam()
        {
            InitParam();
        }

        public virtual void InitParam()
        {
        }

        /// <summary>
        /// Default conversions: a block without its own struct yields a boxed 0 and ignores
        /// incoming data.
        /// </summary>
        public override object FillAudioStruct()
        {
            return 0;
        }

        public override void FillParams(object Aud_struct)
        {
        }

        public virtual void SetParamValue(BaseParam param)
        {
        }

        /// <summary>
        /// Raised by blocks that report their own property changes (InCompress, InEQ, OutLimiter).
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public virtual BaseParam Copy()
        {
            return (BaseParam)Clone();
        }

        public virtual void Paste(BaseParam param)
        {
            SetParamValue(param);
        }

        public virtual void ResetParam()
        {
            InitParam();
        }

        protected virtual List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            // Gathers the fields of kind Simple through InitCompileDic, then points each entry's
            // Param at this instance so entries can reach their owning block.
            List<NotifyValueInfo> compileList = InitCompileDic(new List<int>(), CompileFiledType.Simple);
            compileList.ForEach((NotifyValueInfo info) =>
            {
                info.Param = this;
            });
            return compileList;
        }

        // Copy rules
        protected BaseParam(BaseParam param)
        {
            // Unlike the parameterless constructor this does not call InitParam, so subclass copy
            // constructors call it themselves before copying values.
            this.Name = param.Name;
            this.Path = param.Path;
            this.CompileIndex = param.CompileIndex;
            this.CompileType = param.CompileType;
            this.ChnnIndex = param.ChnnIndex;
            this.BytesData = param.BytesData;
            // The cached field list is not shared with the source; the copy builds its own on
            // first access so its entries point to the copy.
            this.compileFiledList = null;
        }

        public virtual object Clone()
        {
            return new BaseParam(this);
        }
    }
}
