using System.Collections.Generic;
using System.Drawing;
using Tiger.gui;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// The flow of MainView: one entry per flow button, parsed from the flow string, plus the
    /// namespace its views and data classes are looked up in.
    /// </summary>
    public class MainViewData
    {
        public List<FlowViewData> FlowViewDatas = new List<FlowViewData>();

        public string ViewNameSpace;

        public int InNumber;

        public int OutNumber;
    }

    /// <summary>
    /// One flow entry: ViewName-ViewType-colour-TextKey-ViewDataKey-Key.
    /// </summary>
    public class FlowViewData
    {
        public string ViewDataKey;

        public EViewType ViewType;

        public Color ViewColor;

        public string ViewTextKey;

        public string ViewName;

        public string Key;
    }
}
