using System.ComponentModel;

namespace RENTENOR.Interface.Recepcionistas
{
    partial class FrmBuscarRecepcionistaMedico
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBuscarRecepcionistaMedico));
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Buscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Buscar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Buscar
            // 
            this.lbl_Buscar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Buscar.Appearance.Options.UseFont = true;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = global::RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            // 
            // lbl_NoOfTotalRecords
            // 
            this.lbl_NoOfTotalRecords.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_NoOfTotalRecords.Appearance.Options.UseForeColor = true;
            // 
            // lbl_NoOfVisibleRec
            // 
            this.lbl_NoOfVisibleRec.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_NoOfVisibleRec.Appearance.Options.UseForeColor = true;
            // 
            // lbl_NoOfVisibleRecords
            // 
            this.lbl_NoOfVisibleRecords.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_NoOfVisibleRecords.Appearance.Options.UseForeColor = true;
            this.lbl_NoOfVisibleRecords.Size = new System.Drawing.Size(107, 13);
            this.lbl_NoOfVisibleRecords.Text = "Médicos en el sistema:";
            // 
            // lbl_NoOfTotalRec
            // 
            this.lbl_NoOfTotalRec.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_NoOfTotalRec.Appearance.Options.UseForeColor = true;
            // 
            // pictureEdit_Buscar
            // 
            this.pictureEdit_Buscar.EditValue = global::RENTENOR.Interface.Properties.Resources.Group_Doctors1;
            this.pictureEdit_Buscar.Visible = false;
            // 
            // FrmBuscarRecepcionistaMedico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 437);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBuscarRecepcionistaMedico";
            this.Text = " Buscar Médico";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Buscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Buscar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
