/*
 * Menu items built from these classes report themselves as not selectable while disabled. Every
 * constructor creates a component container that Dispose releases later. The capitalised subclass
 * only forwards to the base constructors.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tiger.gui.UserControls
{

    public class uToolStripMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// Created by InitializeComponent in every constructor, and disposed only when Dispose runs
        /// with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public uToolStripMenuItem() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This overload calls the parameterless base constructor and assigns Text after the
        /// container is created, rather than passing the text to the base.
        /// </summary>
        public uToolStripMenuItem(string text)
        {
            InitializeComponent();
            this.Text = text;
        }

        public uToolStripMenuItem(System.Drawing.Image image) : base(image)
        {
            InitializeComponent();
        }
        public uToolStripMenuItem(string text, System.Drawing.Image image) : base(text, image)
        {
            InitializeComponent();
        }

        public uToolStripMenuItem(string text, System.Drawing.Image image, System.EventHandler onClick) : base(text, image, onClick)
        {
            InitializeComponent();
        }

        public uToolStripMenuItem(string text, System.Drawing.Image image, params System.Windows.Forms.ToolStripItem[] dropDownItems) : base(text, image, dropDownItems)
        {
            InitializeComponent();
        }

        public override bool CanSelect
        {
            get
            {
                // A disabled item returns false even when the base class would allow selection. An
                // enabled item simply takes the base result.
                return base.CanSelect && Enabled;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

    /// <summary>
    /// The capitalised name the app uses for uToolStripMenuItem.
    /// </summary>
    public class UToolStripMenuItem : uToolStripMenuItem
    {
        /// <summary>
        /// Only the parameterless, text, click-handler and drop-down overloads are forwarded, so
        /// the image-only and text-with-image overloads are not available under this name.
        /// </summary>
        public UToolStripMenuItem() : base()
        {
        }

        public UToolStripMenuItem(string text) : base(text)
        {
        }

        public UToolStripMenuItem(string text, System.Drawing.Image image, System.EventHandler onClick) : base(text, image, onClick)
        {
        }

        public UToolStripMenuItem(string text, System.Drawing.Image image, params System.Windows.Forms.ToolStripItem[] dropDownItems) : base(text, image, dropDownItems)
        {
        }
    }
}
