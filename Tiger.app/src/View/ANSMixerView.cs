/*
 * Holds per-channel view state for the mixer, input-source, DCA and Dante input panels as groups
 * of NotifyValue objects. Each class derives from ChanViewData, so it carries a ChanNumber and
 * inherits Reset, which pastes a backup instance into it. Every class keeps the same contract.
 * CanPaste accepts only its own type, Paste overwrites a chosen subset of values from the source,
 * and Clone builds a new instance and fills it through Paste or by cloning parameter objects.
 * Paste writes into the existing NotifyValue instances and only changes their Value, so fields
 * left out of Paste keep whatever they held before.
 */
using System;
using Tiger.bas;
using Tiger.bas.NetData;
using DspParams = Tiger.bas.DspParams;
using Tiger.bas.Configuration;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View.SimpleView.DanteView
{
    /// <summary>
    /// Mixer routing flags for one channel. The array fields have no initializer and stay null
    /// until a caller assigns them; Clone sizes only MixerValues.
    /// </summary>
    public class InAnsMixerViewLData : ChanViewData<InAnsMixerViewLData>
    {

        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] InDuckerMixerValues;
        public NotifyValue<bool>[] InAncMixerValues;
        public NotifyValue<bool>[] InAutoMixerValues;
        /// <summary>
        /// These two single flags are the only non-array values that Paste transfers alongside
        /// MixerValues.
        /// </summary>
        public NotifyValue<bool> DuckerMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> SplMixerValues = new NotifyValue<bool>();
        public NotifyValue<string>[] InputChanName;

        /// <summary>
        /// The router indices and ByPass are outside Paste and Clone, so a clone or reset leaves
        /// them at their current or default values.
        /// </summary>
        public NotifyValue<int> InDuckerrouter = new NotifyValue<int>();
        public NotifyValue<int> InAnCrouter = new NotifyValue<int>();
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        /// <summary>
        /// Any InAnsMixerViewLData is accepted whatever its array sizes are, while Paste depends on
        /// those sizes lining up.
        /// </summary>
        public override bool CanPaste(IViewData viewData)
        {
            InAnsMixerViewLData chanmixdata = viewData as InAnsMixerViewLData;
            if (chanmixdata != null) { return true; }
            return false;
        }
        public override void Paste(IViewData viewData)
        {
            // Callers run CanPaste first, so this cast is expected to yield a non-null instance.
            InAnsMixerViewLData chanmixdata = viewData as InAnsMixerViewLData;
            // The loop runs over this instance's MixerValues length, so the source array must be
            // at least that long; with 8 flags here, source flags 0 to 7 are read.
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = chanmixdata.MixerValues[i].Value;
            }
            DuckerMixerValues.Value = chanmixdata.DuckerMixerValues.Value;
            SplMixerValues.Value = chanmixdata.SplMixerValues.Value;


        }
        public override object Clone()
        {
            InAnsMixerViewLData chanmixdata = new InAnsMixerViewLData();
            // MixerValues must exist before Paste indexes it. InitCloneData gives an equally long
            // array of new default objects, which Paste then fills. ChanNumber is not set here, so
            // the clone keeps -1, and its other arrays stay null.
            chanmixdata.MixerValues = InitCloneData<bool>(MixerValues);
            chanmixdata.Paste(this);

            return chanmixdata;



        }
    }
}

namespace Tiger.app.View.SimpleView
{

    /// <summary>
    /// Input-source settings for one channel, plus two router references that Paste derives from
    /// the channel number instead of copying.
    /// </summary>
    public class InputSourceViewData : ChanViewData<InputSourceViewData>
    {
        public NotifyValue<int> DisSensitivity = new NotifyValue<int>(-27, 24, 24);
        public NotifyValue<bool> Invert = new NotifyValue<bool>(false);
        public NotifyValue<int> Sensitivity = new NotifyValue<int>(0, 51, 0);
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        public NotifyValue<UInt16> GFreq = new NotifyValue<UInt16>(20, 20000, 200);
        public NotifyValue<int> GLevel = new NotifyValue<int>(-7200, 0, 0);
        public NotifyValue<bool> GAvail = new NotifyValue<bool>(false);
        public NotifyValue<DspParams.GenType> GType = new NotifyValue<DspParams.GenType>(DspParams.GenType.Disable);
        public NotifyValue<string> RteDevName = new NotifyValue<string>();
        public NotifyValue<string> RteChnName = new NotifyValue<string>();
        /// <summary>
        /// Both references always receive the same derived value in Paste.
        /// </summary>
        public NotifyValue<int> MeterRefInRouterValue =new NotifyValue<int>();
        public NotifyValue<int> OutputRefInRouterValue = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            InputSourceViewData _sourceData = viewData as InputSourceViewData;
            if (_sourceData == null)
            {
                return false;
            }
            return true;
        }
        public override void Paste(IViewData viewData)
        {
            InputSourceViewData _sourceData = viewData as InputSourceViewData;
            if (_sourceData != null)
            {
                // The source's reference is only tested for equality with its own channel. For
                // example, take target channel 3 and source channel 5. A source reference of 5
                // gives 3 + 0 = 3, and any other reference gives 3 + BasicConfig.MaxChannelCount.
                // Either way the result is rebased onto this channel.
                int value = ChanNumber + (_sourceData.MeterRefInRouterValue.Value == _sourceData.ChanNumber ? 0 : BasicConfig.MaxChannelCount);
                MeterRefInRouterValue.Value = value;
                OutputRefInRouterValue.Value = value;
                // The remaining settings are copied one by one; RteDevName, RteChnName and
                // ChannelName are left untouched.
                Invert.Value = _sourceData.Invert.Value;
                Sensitivity.Value = _sourceData.Sensitivity.Value;
                Mute.Value = _sourceData.Mute.Value;
                Phant.Value = _sourceData.Phant.Value;
                GFreq.Value = _sourceData.GFreq.Value;
                GLevel.Value = _sourceData.GLevel.Value;
                GAvail.Value = _sourceData.GAvail.Value;
                GType.Value = _sourceData.GType.Value;
                DisSensitivity.Value = _sourceData.DisSensitivity.Value;
            }
        }
        public override object Clone()
        {
            InputSourceViewData _source = new InputSourceViewData();
            // ChanNumber has to be set before Paste because Paste builds the router references
            // from it; in the reverse order they would be based on the default -1.
            _source.ChanNumber = this.ChanNumber;
            _source.Paste(this);

            return _source;
        }
    }

    /// <summary>
    /// DCA gain and mute for one channel, held inside a DspParams.DCAer object.
    /// </summary>
    public class DcaViewData : ChanViewData<DcaViewData>
    {
        public DspParams.DCAer DCAerParam = new DspParams.DCAer();

        public override bool CanPaste(IViewData viewData)
        {
            DcaViewData dw = viewData as DcaViewData;
            // A source whose DCAerParam is null is also refused, since Paste reads Gain and Mute
            // through it.
            return dw != null && dw.DCAerParam != null;
        }
        public override object Clone()
        {
            // The parameter object is cloned so the copy owns its own DCAer. The Paste that
            // follows writes gain and mute into it again, and ChanNumber comes last because Paste
            // does not use it.
            DcaViewData d = new DcaViewData()
            {
                DCAerParam = (DspParams.DCAer)this.DCAerParam.Clone(),
            };
            d.Paste(this);
            d.ChanNumber = this.ChanNumber;
            return d;
        }
        public override void Paste(IViewData viewData)
        {
            var dw = viewData as DcaViewData;
            if (dw != null)
            {
                // Only Gain and Mute move, and they are written into the existing DCAer rather
                // than replacing it.
                this.DCAerParam.Gain.Value = dw.DCAerParam.Gain.Value;
                this.DCAerParam.Mute.Value = dw.DCAerParam.Mute.Value;
            }
        }
    }
}

namespace Tiger.app.View.SimpleView.DanteView
{

    /// <summary>
    /// Same fields and paste rules as InputSourceViewData, but each type casts to its own class, so
    /// CanPaste in either one rejects an instance of the other.
    /// </summary>
    public class InputSourceViewLData : ChanViewData<InputSourceViewLData>
    {

        public NotifyValue<int> DisSensitivity = new NotifyValue<int>(-27, 24, 24);
        public NotifyValue<bool> Invert = new NotifyValue<bool>(false);
        public NotifyValue<int> Sensitivity = new NotifyValue<int>(0, 51, 0);
        public NotifyValue<bool> Mute = new NotifyValue<bool>(false);
        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        public NotifyValue<UInt16> GFreq = new NotifyValue<UInt16>(20, 20000, 200);
        public NotifyValue<int> GLevel = new NotifyValue<int>(-7200, 0, 0);
        public NotifyValue<bool> GAvail = new NotifyValue<bool>(false);
        public NotifyValue<DspParams.GenType> GType = new NotifyValue<DspParams.GenType>(DspParams.GenType.Disable);
        public NotifyValue<string> RteDevName = new NotifyValue<string>();
        public NotifyValue<string> RteChnName = new NotifyValue<string>();
        public NotifyValue<int> MeterRefInRouterValue = new NotifyValue<int>();
        public NotifyValue<int> OutputRefInRouterValue = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            InputSourceViewLData _sourceData = viewData as InputSourceViewLData;
            if (_sourceData == null)
            {
                return false;
            }
            return true;
        }
        public override void Paste(IViewData viewData)
        {
            InputSourceViewLData _sourceData = viewData as InputSourceViewLData;
            if (_sourceData != null)
            {
                // Same rebasing as the other input-source class. When the source's meter reference
                // differs from its channel, this channel's reference becomes ChanNumber +
                // MaxChannelCount.
                int value = ChanNumber + (_sourceData.MeterRefInRouterValue.Value == _sourceData.ChanNumber ? 0 : BasicConfig.MaxChannelCount);
                MeterRefInRouterValue.Value = value;
                OutputRefInRouterValue.Value = value;
                Invert.Value = _sourceData.Invert.Value;
                Sensitivity.Value = _sourceData.Sensitivity.Value;
                Mute.Value = _sourceData.Mute.Value;
                Phant.Value = _sourceData.Phant.Value;
                GFreq.Value = _sourceData.GFreq.Value;
                GLevel.Value = _sourceData.GLevel.Value;
                GAvail.Value = _sourceData.GAvail.Value;
                GType.Value = _sourceData.GType.Value;
                DisSensitivity.Value = _sourceData.DisSensitivity.Value;
            }
        }
        public override object Clone()
        {
            InputSourceViewLData _source = new InputSourceViewLData();
            // Set before Paste for the same reason: both router values are computed from this
            // channel number.
            _source.ChanNumber = this.ChanNumber;
            _source.Paste(this);

            return _source;
        }
    }
}

namespace Tiger.app.View
{

    /// <summary>
    /// Dante input channel state, including meter, gain, mute, phantom and the bypass flags. Only
    /// ChanGain, IsPreMeter and Mute take part in Paste and Clone.
    /// </summary>
    public class DanteInViewData : ChanViewData<DanteInViewData>
    {
        /// <summary>
        /// MeterValue has no initializer, so it is null until assigned, and Clone tests for that.
        /// </summary>
        public NotifyValue<float> MeterValue
        {
            get;
            set;
        }

        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        public NotifyValue<bool> Expander_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Commpress_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Equalizer_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Agc_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool>[] Mix;
        NotifyValue<string> chanName = new NotifyValue<string>();
        public NotifyValue<string> ChanName
        {
            get { return chanName; }
            set { chanName = value; }
        }
        /// <summary>
        /// The public field and the ChanGain property refer to the same object; assigning through
        /// the property replaces that object for both.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>(-7200, 1200, 0);
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set { chanGain = value; }
        }
        private NotifyValue<int> validchanGain = new NotifyValue<int>();
        public NotifyValue<int> ValidChanGain
        {
            get { return validchanGain; }
            set { validchanGain = value; }
        }

        private NotifyValue<int> sensitivity = new NotifyValue<int>();
        public NotifyValue<int> Sensitivity
        {
            get { return sensitivity; }
            set { sensitivity = value; }
        }
        private NotifyValue<bool> isPreMeter = new NotifyValue<bool>();
        public NotifyValue<bool> IsPreMeter
        {
            get { return isPreMeter; }
            set { isPreMeter = value; }
        }
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            DanteInViewData _sourceData = viewData as DanteInViewData;
            if (_sourceData == null)
            {
                return false;
            }
            return true;
        }
        public override void Paste(IViewData viewData)
        {
            DanteInViewData vieldata = viewData as DanteInViewData;

            // Values go into the existing objects. Phant, the bypass flags, Mix, the names,
            // Sensitivity, ValidChanGain and ShowTip are not copied.
            if (vieldata != null)
            {
                ChanGain.Value = vieldata.ChanGain.Value;
                IsPreMeter.Value = vieldata.IsPreMeter.Value;
                Mute.Value = vieldata.Mute.Value;
            }
        }
        public override object Clone()
        {
            DanteInViewData ioViewData = new DanteInViewData();
            // ChanNumber is copied only in this branch, so cloning an instance whose MeterValue is
            // null leaves the clone at ChanNumber -1.
            if (this.MeterValue != null)
            {
                ioViewData.MeterValue = this.MeterValue.Clone() as NotifyValue<float>;
                ioViewData.ChanNumber = this.ChanNumber;
            }
            // Unlike Paste, Clone swaps in the objects returned by each source object's Clone
            // instead of writing values into the new instance's defaults.
            ioViewData.IsPreMeter = isPreMeter.Clone() as NotifyValue<bool>;

            if (ChanGain != null)
            {
                ioViewData.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            }

            ioViewData.Mute = Mute.Clone() as NotifyValue<bool>;
            return ioViewData;
        }
    }
    /// <summary>
    /// Same fields and copy rules as DanteInViewData, defined as a separate type, so CanPaste in
    /// each one rejects the other.
    /// </summary>
    public class InputViewLData : ChanViewData<InputViewLData>
    {
        public NotifyValue<float> MeterValue
        {
            get;
            set;
        }

        public NotifyValue<bool> Phant = new NotifyValue<bool>(false);
        public NotifyValue<bool> Expander_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Commpress_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Equalizer_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool> Agc_bypass = new NotifyValue<bool>(true);
        public NotifyValue<bool>[] Mix;
        NotifyValue<string> chanName = new NotifyValue<string>();
        public NotifyValue<string> ChanName
        {
            get { return chanName; }
            set { chanName = value; }
        }
        public NotifyValue<int> chanGain = new NotifyValue<int>(-7200, 1200, 0);
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set { chanGain = value; }
        }
        private NotifyValue<int> validchanGain = new NotifyValue<int>();
        public NotifyValue<int> ValidChanGain
        {
            get { return validchanGain; }
            set { validchanGain = value; }
        }

        private NotifyValue<int> sensitivity = new NotifyValue<int>();
        public NotifyValue<int> Sensitivity
        {
            get { return sensitivity; }
            set { sensitivity = value; }
        }
        private NotifyValue<bool> isPreMeter = new NotifyValue<bool>();
        public NotifyValue<bool> IsPreMeter
        {
            get { return isPreMeter; }
            set { isPreMeter = value; }
        }
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
        public NotifyValue<bool> ShowTip = new NotifyValue<bool>();

        public override bool CanPaste(IViewData viewData)
        {
            InputViewLData _sourceData = viewData as InputViewLData;
            if (_sourceData == null)
            {
                return false;
            }
            return true;
        }
        public override void Paste(IViewData viewData)
        {
            InputViewLData vieldata = viewData as InputViewLData;

            if (vieldata != null)
            {
                ChanGain.Value = vieldata.ChanGain.Value;
                IsPreMeter.Value = vieldata.IsPreMeter.Value;
                Mute.Value = vieldata.Mute.Value;
            }
        }
        public override object Clone()
        {
            InputViewLData ioViewData = new InputViewLData();
            // As in DanteInViewData, ChanNumber reaches the clone only when MeterValue is
            // non-null.
            if (this.MeterValue != null)
            {
                ioViewData.MeterValue = this.MeterValue.Clone() as NotifyValue<float>;
                ioViewData.ChanNumber = this.ChanNumber;
            }
            ioViewData.IsPreMeter = isPreMeter.Clone() as NotifyValue<bool>;

            if (ChanGain != null)
            {
                ioViewData.ChanGain = ChanGain.Clone() as NotifyValue<int>;
            }

            ioViewData.Mute = Mute.Clone() as NotifyValue<bool>;
            return ioViewData;
        }
    }
}
