using System.Windows.Forms;

namespace Tiger.app.SettingForm
{
    /// <summary>
    /// The audio stream page of DevsetForm. DevsetForm builds it only when _ishaveAudioStream is
    /// set, which nothing does; the page has no settings of its own.
    /// </summary>
    public class AudioStreamForm : Form
    {
    }
}
