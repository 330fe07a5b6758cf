namespace RENTENOR.Interface.Controls.Pacientes
{
    partial class CtrlInterrogatorio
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControl_CtrlInterrogatorio = new DevExpress.XtraEditors.GroupControl();
            this.panelControl_CtrlInterrogatorio = new System.Windows.Forms.Panel();
            this.lbl_SistemasGenerales = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_SistemasGenerales = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Digestivo = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Digestivo = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Respiratorio = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Respiratorio = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Cardiovascular = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Cardiovascular = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Urinario = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Urinario = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Reproductor = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Reproductor = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Mamas = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Mamas = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Hemolinfatico = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Hemolinfatico = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Endocrino = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Endocrino = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_SistemaNervioso = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_SistemaNervioso = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_MusculoEsqueletico = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_MusculoEsqueletico = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_PielAnexos = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_PielAnexos = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_CtrlInterrogatorio.SuspendLayout();
            this.panelControl_CtrlInterrogatorio.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl_CtrlInterrogatorio
            // 
            this.groupControl_CtrlInterrogatorio.Controls.Add(this.panelControl_CtrlInterrogatorio);
            this.groupControl_CtrlInterrogatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_CtrlInterrogatorio.Location = new System.Drawing.Point(2, 2);
            this.groupControl_CtrlInterrogatorio.Name = "groupControl_CtrlInterrogatorio";
            this.groupControl_CtrlInterrogatorio.Size = new System.Drawing.Size(1026, 501);
            this.groupControl_CtrlInterrogatorio.TabIndex = 0;
            this.groupControl_CtrlInterrogatorio.Text = "Interrogatorio por Aparatos y Sistemas";
            // 
            // panelControl_CtrlInterrogatorio
            // 
            this.panelControl_CtrlInterrogatorio.AutoScroll = true;
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_SistemasGenerales);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_SistemasGenerales);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Digestivo);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Digestivo);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Respiratorio);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Respiratorio);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Cardiovascular);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Cardiovascular);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Urinario);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Urinario);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Reproductor);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Reproductor);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Mamas);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Mamas);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Hemolinfatico);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Hemolinfatico);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_Endocrino);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_Endocrino);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_SistemaNervioso);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_SistemaNervioso);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_MusculoEsqueletico);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_MusculoEsqueletico);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.lbl_PielAnexos);
            this.panelControl_CtrlInterrogatorio.Controls.Add(this.memoEdit_PielAnexos);
            this.panelControl_CtrlInterrogatorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_CtrlInterrogatorio.Name = "panelControl_CtrlInterrogatorio";
            this.panelControl_CtrlInterrogatorio.TabIndex = 0;
            // 
            // memoEdit_SistemasGenerales
            // 
            this.lbl_SistemasGenerales.Location = new System.Drawing.Point(8, 8);
            this.lbl_SistemasGenerales.Name = "lbl_SistemasGenerales";
            this.lbl_SistemasGenerales.Text = "Síntomas Generales:";
            this.memoEdit_SistemasGenerales.Location = new System.Drawing.Point(8, 25);
            this.memoEdit_SistemasGenerales.Name = "memoEdit_SistemasGenerales";
            this.memoEdit_SistemasGenerales.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_SistemasGenerales.TabIndex = 0;
            this.memoEdit_SistemasGenerales.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Digestivo
            // 
            this.lbl_Digestivo.Location = new System.Drawing.Point(518, 8);
            this.lbl_Digestivo.Name = "lbl_Digestivo";
            this.lbl_Digestivo.Text = "Aparato Digestivo:";
            this.memoEdit_Digestivo.Location = new System.Drawing.Point(518, 25);
            this.memoEdit_Digestivo.Name = "memoEdit_Digestivo";
            this.memoEdit_Digestivo.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Digestivo.TabIndex = 1;
            this.memoEdit_Digestivo.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Respiratorio
            // 
            this.lbl_Respiratorio.Location = new System.Drawing.Point(8, 103);
            this.lbl_Respiratorio.Name = "lbl_Respiratorio";
            this.lbl_Respiratorio.Text = "Aparato Respiratorio:";
            this.memoEdit_Respiratorio.Location = new System.Drawing.Point(8, 120);
            this.memoEdit_Respiratorio.Name = "memoEdit_Respiratorio";
            this.memoEdit_Respiratorio.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Respiratorio.TabIndex = 2;
            this.memoEdit_Respiratorio.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Cardiovascular
            // 
            this.lbl_Cardiovascular.Location = new System.Drawing.Point(518, 103);
            this.lbl_Cardiovascular.Name = "lbl_Cardiovascular";
            this.lbl_Cardiovascular.Text = "Aparato Cardiovascular:";
            this.memoEdit_Cardiovascular.Location = new System.Drawing.Point(518, 120);
            this.memoEdit_Cardiovascular.Name = "memoEdit_Cardiovascular";
            this.memoEdit_Cardiovascular.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Cardiovascular.TabIndex = 3;
            this.memoEdit_Cardiovascular.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Urinario
            // 
            this.lbl_Urinario.Location = new System.Drawing.Point(8, 198);
            this.lbl_Urinario.Name = "lbl_Urinario";
            this.lbl_Urinario.Text = "Aparato Urinario:";
            this.memoEdit_Urinario.Location = new System.Drawing.Point(8, 215);
            this.memoEdit_Urinario.Name = "memoEdit_Urinario";
            this.memoEdit_Urinario.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Urinario.TabIndex = 4;
            this.memoEdit_Urinario.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Reproductor
            // 
            this.lbl_Reproductor.Location = new System.Drawing.Point(518, 198);
            this.lbl_Reproductor.Name = "lbl_Reproductor";
            this.lbl_Reproductor.Text = "Aparato Reproductor:";
            this.memoEdit_Reproductor.Location = new System.Drawing.Point(518, 215);
            this.memoEdit_Reproductor.Name = "memoEdit_Reproductor";
            this.memoEdit_Reproductor.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Reproductor.TabIndex = 5;
            this.memoEdit_Reproductor.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Mamas
            // 
            this.lbl_Mamas.Location = new System.Drawing.Point(8, 293);
            this.lbl_Mamas.Name = "lbl_Mamas";
            this.lbl_Mamas.Text = "Mamas:";
            this.memoEdit_Mamas.Location = new System.Drawing.Point(8, 310);
            this.memoEdit_Mamas.Name = "memoEdit_Mamas";
            this.memoEdit_Mamas.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Mamas.TabIndex = 6;
            this.memoEdit_Mamas.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Hemolinfatico
            // 
            this.lbl_Hemolinfatico.Location = new System.Drawing.Point(518, 293);
            this.lbl_Hemolinfatico.Name = "lbl_Hemolinfatico";
            this.lbl_Hemolinfatico.Text = "Sistema Hemolinfático:";
            this.memoEdit_Hemolinfatico.Location = new System.Drawing.Point(518, 310);
            this.memoEdit_Hemolinfatico.Name = "memoEdit_Hemolinfatico";
            this.memoEdit_Hemolinfatico.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Hemolinfatico.TabIndex = 7;
            this.memoEdit_Hemolinfatico.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Endocrino
            // 
            this.lbl_Endocrino.Location = new System.Drawing.Point(8, 388);
            this.lbl_Endocrino.Name = "lbl_Endocrino";
            this.lbl_Endocrino.Text = "Sistema Endocrino:";
            this.memoEdit_Endocrino.Location = new System.Drawing.Point(8, 405);
            this.memoEdit_Endocrino.Name = "memoEdit_Endocrino";
            this.memoEdit_Endocrino.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Endocrino.TabIndex = 8;
            this.memoEdit_Endocrino.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_SistemaNervioso
            // 
            this.lbl_SistemaNervioso.Location = new System.Drawing.Point(518, 388);
            this.lbl_SistemaNervioso.Name = "lbl_SistemaNervioso";
            this.lbl_SistemaNervioso.Text = "Sistema Nervioso:";
            this.memoEdit_SistemaNervioso.Location = new System.Drawing.Point(518, 405);
            this.memoEdit_SistemaNervioso.Name = "memoEdit_SistemaNervioso";
            this.memoEdit_SistemaNervioso.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_SistemaNervioso.TabIndex = 9;
            this.memoEdit_SistemaNervioso.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_MusculoEsqueletico
            // 
            this.lbl_MusculoEsqueletico.Location = new System.Drawing.Point(8, 483);
            this.lbl_MusculoEsqueletico.Name = "lbl_MusculoEsqueletico";
            this.lbl_MusculoEsqueletico.Text = "Sistema Músculo-Esquelético:";
            this.memoEdit_MusculoEsqueletico.Location = new System.Drawing.Point(8, 500);
            this.memoEdit_MusculoEsqueletico.Name = "memoEdit_MusculoEsqueletico";
            this.memoEdit_MusculoEsqueletico.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_MusculoEsqueletico.TabIndex = 10;
            this.memoEdit_MusculoEsqueletico.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_PielAnexos
            // 
            this.lbl_PielAnexos.Location = new System.Drawing.Point(518, 483);
            this.lbl_PielAnexos.Name = "lbl_PielAnexos";
            this.lbl_PielAnexos.Text = "Piel y Anexos:";
            this.memoEdit_PielAnexos.Location = new System.Drawing.Point(518, 500);
            this.memoEdit_PielAnexos.Name = "memoEdit_PielAnexos";
            this.memoEdit_PielAnexos.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_PielAnexos.TabIndex = 11;
            this.memoEdit_PielAnexos.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // CtrlInterrogatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_CtrlInterrogatorio);
            this.Name = "CtrlInterrogatorio";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1030, 505);
            this.panelControl_CtrlInterrogatorio.ResumeLayout(false);
            this.groupControl_CtrlInterrogatorio.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_CtrlInterrogatorio;
        private System.Windows.Forms.Panel panelControl_CtrlInterrogatorio;
        private DevExpress.XtraEditors.LabelControl lbl_SistemasGenerales;
        private DevExpress.XtraEditors.MemoEdit memoEdit_SistemasGenerales;
        private DevExpress.XtraEditors.LabelControl lbl_Digestivo;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Digestivo;
        private DevExpress.XtraEditors.LabelControl lbl_Respiratorio;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Respiratorio;
        private DevExpress.XtraEditors.LabelControl lbl_Cardiovascular;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Cardiovascular;
        private DevExpress.XtraEditors.LabelControl lbl_Urinario;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Urinario;
        private DevExpress.XtraEditors.LabelControl lbl_Reproductor;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Reproductor;
        private DevExpress.XtraEditors.LabelControl lbl_Mamas;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Mamas;
        private DevExpress.XtraEditors.LabelControl lbl_Hemolinfatico;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Hemolinfatico;
        private DevExpress.XtraEditors.LabelControl lbl_Endocrino;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Endocrino;
        private DevExpress.XtraEditors.LabelControl lbl_SistemaNervioso;
        private DevExpress.XtraEditors.MemoEdit memoEdit_SistemaNervioso;
        private DevExpress.XtraEditors.LabelControl lbl_MusculoEsqueletico;
        private DevExpress.XtraEditors.MemoEdit memoEdit_MusculoEsqueletico;
        private DevExpress.XtraEditors.LabelControl lbl_PielAnexos;
        private DevExpress.XtraEditors.MemoEdit memoEdit_PielAnexos;
    }
}
