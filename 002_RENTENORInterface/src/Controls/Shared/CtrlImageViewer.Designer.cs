using System.Windows.Forms;

namespace RENTENOR.Interface.Controls.Shared
{
    partial class CtrlImageViewer
    {
        private System.ComponentModel.IContainer components = null;
        private ImageZoom.ImageZoom imageZoom1;
        #region Códigos generados por el Diseñador de Windows Forms

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlImageViewer));
            this.imageZoom1 = new ImageZoom.ImageZoom();
            this.SuspendLayout();
            // 
            // imageZoom1
            // 
            this.imageZoom1.BackgroundImageLayout = ImageLayout.Center;
            this.imageZoom1.Cursor = System.Windows.Forms.Cursors.Cross;
            this.imageZoom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageZoom1.Image = ((System.Drawing.Image) (resources.GetObject("imageZoom1.Image")));
            this.imageZoom1.InnerMargin = 0;
            this.imageZoom1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.imageZoom1.Location = new System.Drawing.Point(0, 0);
            this.imageZoom1.MenuEnabled = true;
            this.imageZoom1.Name = "imageZoom1";
            this.imageZoom1.QuickRotate = true;
            this.imageZoom1.QuickScroll = true;
            this.imageZoom1.QuickZoom = true;
            this.imageZoom1.RasterResolution = 96;
            this.imageZoom1.Size = new System.Drawing.Size(578, 544);
            this.imageZoom1.TabIndex = 0;
            this.imageZoom1.Visible = false;
            this.imageZoom1.ZoomFactor = 6.529555F;
            // 
            // CtrlImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imageZoom1);
            this.Name = "CtrlImageViewer";
            this.Size = new System.Drawing.Size(578, 544);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
