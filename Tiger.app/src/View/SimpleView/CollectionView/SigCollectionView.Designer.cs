namespace Tiger.app.View.SimpleView.CollectionView
{
    partial class SigCollectionView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "InputCollectionView";
            this.Size = new System.Drawing.Size(26, 21);
            this.ResumeLayout(false);
        }
    }
}
