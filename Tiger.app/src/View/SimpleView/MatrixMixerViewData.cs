using System;
using System.Linq;
using Tiger.bas.Configuration;
using Tiger.bas.DspParams;
using Tiger.bas.Manager;
using Tiger.bas.NetData;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Data of MatrixMixerView: the whole matrix (MixMatrixValues, MixMatrixGain) of InputNum
    /// inputs by OutputNum outputs, rows and columns 16 to 19 being the view's effect/send buses,
    /// and the 16 x 16 page that MatrixMixerView.CurMatrixParm selects (MixerValues, Gain and the
    /// channel numbers shown beside them). The cells the device's mixer block has are that block's
    /// own values, so a change goes to the device through the topology; the other cells stay
    /// local. The matrix is MatrixSize by MatrixSize; on a device with Dante pages (Dante and a
    /// second DSP, as the view shows them) it is the device's all-mixer, whose inputs end with the
    /// Dante receive channels and outputs with the transmit channels, the Dante page being the last.
    /// </summary>
    public class MatrixMixerViewData : ViewData<MatrixMixerViewData>
    {
        private const int PageSize = 16;
        private const int MatrixSize = PageSize + 4;

        public NotifyValue<bool>[,] MixMatrixValues;
        public NotifyValue<short>[,] MixMatrixGain;

        public NotifyValue<int> InputNum = new NotifyValue<int>(MatrixSize);
        public NotifyValue<int> OutputNum = new NotifyValue<int>(MatrixSize);

        public NotifyValue<string>[] InputChanName = new NotifyValue<string>[PageSize];
        public NotifyValue<string>[] OutputChanName = new NotifyValue<string>[PageSize];
        public NotifyValue<string>[] DanteInChanName = new NotifyValue<string>[PageSize];

        /// <summary>
        /// The four effect buses (rows 16 to 19): on/off, and per input which feed the bus.
        /// </summary>
        public NotifyValue<bool>[] ExtBypass = new NotifyValue<bool>[4];
        public NotifyValue<bool>[][] ExtMixer = new NotifyValue<bool>[4][];

        private int _pageIn = -1;
        private int _pageOut = -1;
        private NotifyValue<bool>[][] _mixerValues;
        private NotifyValue<short>[][] _gain;
        private NotifyValue<string>[] _visiInIndexs;
        private NotifyValue<string>[] _visiOutIndexs;

        public MatrixMixerViewData()
        {
            Mixer mixer = null;
            Inputter[] inputs = new Inputter[0];
            Outputter[] outputs = new Outputter[0];
            var vertex = DevManager.CurrentVertex;
            if (vertex != null && vertex.DspParamDic != null)
            {
                var blocks = vertex.DspParamDic.Values.SelectMany(l => l).ToList();
                mixer = blocks.OfType<Mixer>().FirstOrDefault(m => m.Type.Value == eMixerType.AllMixer)
                        ?? blocks.OfType<Mixer>().FirstOrDefault();
                // the channels' blocks, not the USB player's/recorder's and the telephone's
                inputs = blocks.OfType<Inputter>().Where(p => p.ChnnIndex < 16).ToArray();
                outputs = blocks.OfType<Outputter>().Where(p => p.ChnnIndex < 16).ToArray();
            }
            var module = BasicConfig.ModuleInfo;
            // the module's all-mixer ends with 16 Dante receive channels and 16 transmit channels: the device's has
            // those of its Dante card
            int devIn = mixer == null ? 0 : (int)(mixer.InputNum.Value - 16 + module.InDigitChnNum);
            int devOut = mixer == null ? 0 : (int)(mixer.OutputNum.Value - 16 + module.OutDigitChnNum);
            if (mixer != null && module.IsHaveDante && module.IsHaveDoubleDsp)
            {
                InputNum.Value = devIn;
                OutputNum.Value = devOut;
            }
            MixMatrixValues = new NotifyValue<bool>[InputNum.Value, OutputNum.Value];
            MixMatrixGain = new NotifyValue<short>[InputNum.Value, OutputNum.Value];
            for (int i = 0; i < InputNum.Value; i++)
            {
                for (int j = 0; j < OutputNum.Value; j++)
                {
                    bool onDevice = mixer != null && mixer.MixMatrix != null && i < devIn && j < devOut
                                    && i < mixer.MixMatrix.GetLength(0) && j < mixer.MixMatrix.GetLength(1);
                    MixMatrixValues[i, j] = onDevice ? mixer.MixMatrix[i, j] : new NotifyValue<bool>();
                    MixMatrixGain[i, j] = onDevice ? mixer.InputGain[i, j] : new NotifyValue<short>(-7200, 1200, 0);
                }
            }
            for (int i = 0; i < PageSize; i++)
            {
                InputChanName[i] = i < inputs.Length ? inputs[i].Alias : new NotifyValue<string>((i + 1).ToString());
                OutputChanName[i] = i < outputs.Length ? outputs[i].Alias : new NotifyValue<string>((i + 1).ToString());
                DanteInChanName[i] = new NotifyValue<string>("");
            }
            for (int k = 0; k < ExtMixer.Length; k++)
            {
                ExtBypass[k] = new NotifyValue<bool>();
                ExtMixer[k] = new NotifyValue<bool>[InputNum.Value];
                for (int i = 0; i < InputNum.Value; i++)
                {
                    ExtMixer[k][i] = new NotifyValue<bool>();
                }
            }
        }

        /// <summary>
        /// The page's on/off cells as MatrixMixerView lays them out: [output row][input column].
        /// </summary>
        public NotifyValue<bool>[][] MixerValues
        {
            get { UpdatePage(); return _mixerValues; }
        }

        public NotifyValue<short>[][] Gain
        {
            get { UpdatePage(); return _gain; }
        }

        /// <summary>
        /// The 1-based input and output numbers of the page's rows and columns.
        /// </summary>
        public NotifyValue<string>[] VisiInIndexs
        {
            get { UpdatePage(); return _visiInIndexs; }
        }

        public NotifyValue<string>[] VisiOutIndexs
        {
            get { UpdatePage(); return _visiOutIndexs; }
        }

        /// <summary>
        /// A page starts at index * 16; the last page ends at the matrix end, the way
        /// MatrixMixerView counts its cells.
        /// </summary>
        private static int PageStart(int index, int total)
        {
            return Math.Max(0, Math.Min(index * PageSize, total - PageSize));
        }

        private void UpdatePage()
        {
            int pageIn = PageStart(MatrixMixerView.CurMatrixParm.CurInIndex, InputNum.Value);
            int pageOut = PageStart(MatrixMixerView.CurMatrixParm.CurOutIndex, OutputNum.Value);
            if (pageIn == _pageIn && pageOut == _pageOut)
            {
                return;
            }
            _pageIn = pageIn;
            _pageOut = pageOut;
            _mixerValues = new NotifyValue<bool>[PageSize][];
            _gain = new NotifyValue<short>[PageSize][];
            _visiInIndexs = new NotifyValue<string>[PageSize];
            _visiOutIndexs = new NotifyValue<string>[PageSize];
            for (int i = 0; i < PageSize; i++)
            {
                _mixerValues[i] = new NotifyValue<bool>[PageSize];
                _gain[i] = new NotifyValue<short>[PageSize];
                for (int j = 0; j < PageSize; j++)
                {
                    _mixerValues[i][j] = MixMatrixValues[pageIn + j, pageOut + i];
                    _gain[i][j] = MixMatrixGain[pageIn + j, pageOut + i];
                }
                _visiInIndexs[i] = new NotifyValue<string>((pageIn + i + 1).ToString());
                _visiOutIndexs[i] = new NotifyValue<string>((pageOut + i + 1).ToString());
            }
        }
    }
}
