namespace RENTENOR.Manager.PopUps
{
    partial class FrmWaitForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWaitForm));
            this.WaitMarqueeProgressBar = new System.Windows.Forms.ProgressBar();
            this.ProgressMessageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // WaitMarqueeProgressBar
            // 
            this.WaitMarqueeProgressBar.Location = new System.Drawing.Point(34, 43);
            this.WaitMarqueeProgressBar.Name = "WaitMarqueeProgressBar";
            this.WaitMarqueeProgressBar.Size = new System.Drawing.Size(299, 25);
            this.WaitMarqueeProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.WaitMarqueeProgressBar.TabIndex = 0;
            this.WaitMarqueeProgressBar.UseWaitCursor = true;
            // 
            // ProgressMessageLabel
            // 
            this.ProgressMessageLabel.AutoSize = true;
            this.ProgressMessageLabel.Location = new System.Drawing.Point(34, 27);
            this.ProgressMessageLabel.Name = "ProgressMessageLabel";
            this.ProgressMessageLabel.Size = new System.Drawing.Size(75, 13);
            this.ProgressMessageLabel.TabIndex = 1;
            this.ProgressMessageLabel.Text = "procesando...";
            this.ProgressMessageLabel.UseWaitCursor = true;
            // 
            // FrmWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 94);
            this.ControlBox = false;
            this.Controls.Add(this.ProgressMessageLabel);
            this.Controls.Add(this.WaitMarqueeProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmWaitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "procesando...";
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.Load += new System.EventHandler(this.FrmWaitFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ProgressBar WaitMarqueeProgressBar;
        private System.Windows.Forms.Label ProgressMessageLabel;
    }
}
