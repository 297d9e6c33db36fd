namespace PSTConverterWizard
{
    partial class MainWindow
    {
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Button btnClean;

        private void InitializeComponent()
        {
            this.txtText = new System.Windows.Forms.TextBox();
            this.btnClean = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtText.Multiline = true;
            this.txtText.Name = "txtText";
            // 
            // btnClean
            // 
            this.btnClean.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClean.Name = "btnClean";
            this.btnClean.Text = "Clean";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // MainWindow
            // 
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnClean);
            this.Name = "MainWindow";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
