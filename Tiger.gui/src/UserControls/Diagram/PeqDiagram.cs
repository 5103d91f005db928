using System;
using System.Collections.Generic;
using System.Drawing;

namespace Tiger.gui.UserControls.Diagram
{
    /// <summary>
    /// The parametric EQ chart as the simple views name it: the same chart as
    /// Tiger.gui.UserControls.PeqDiagram, with the members spelled CurrentEqIndex,
    /// CurrentEqIndexChanged and EqColorList.
    /// </summary>
    [Serializable]
    public class PeqDiagram : Tiger.gui.UserControls.PeqDiagram
    {
        public int CurrentEqIndex
        {
            get { return CurrentEQIndex; }
            set { CurrentEQIndex = value; }
        }

        public event EventHandler CurrentEqIndexChanged
        {
            add { CurrentEQIndexChanged += value; }
            remove { CurrentEQIndexChanged -= value; }
        }

        public List<Color> EqColorList
        {
            get { return EQColorList; }
            set { EQColorList = value; }
        }
    }
}
