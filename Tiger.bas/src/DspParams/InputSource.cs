namespace Tiger.bas.DspParams
{
    /// <summary>
    /// An input channel block (InputCtrl_t) of the "InputSource" group in Tiger.dsp.xml; the USB
    /// path locates a channel by its position in that group.
    /// </summary>
    public class InputSource : Inputter
    {
        public InputSource()
        {
        }

        public InputSource(InputSource param) : base(param)
        {
        }

        public override object Clone()
        {
            return new InputSource(this);
        }
    }
}
