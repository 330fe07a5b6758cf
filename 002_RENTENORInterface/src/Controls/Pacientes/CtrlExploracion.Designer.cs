namespace RENTENOR.Interface.Controls.Pacientes
{
    partial class CtrlExploracion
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
            this.groupControl_CtrlExploracion = new DevExpress.XtraEditors.GroupControl();
            this.panelControl_CtrlExploracion = new System.Windows.Forms.Panel();
            this.lbl_HabitusExterior = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_HabitusExterior = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Cabeza = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Cabeza = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Ojos = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Ojos = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Orl = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Orl = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Cuello = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Cuello = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Torax = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Torax = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Abdomen = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Abdomen = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Genitales = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Genitales = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_ExploracionGinecologica = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_ExploracionGinecologica = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_ColumnaVertebral = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_ColumnaVertebral = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_Extremidades = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Extremidades = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_ExploracionNeurologica = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_ExploracionNeurologica = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_CtrlExploracion.SuspendLayout();
            this.panelControl_CtrlExploracion.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl_CtrlExploracion
            // 
            this.groupControl_CtrlExploracion.Controls.Add(this.panelControl_CtrlExploracion);
            this.groupControl_CtrlExploracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_CtrlExploracion.Location = new System.Drawing.Point(2, 2);
            this.groupControl_CtrlExploracion.Name = "groupControl_CtrlExploracion";
            this.groupControl_CtrlExploracion.Size = new System.Drawing.Size(1026, 501);
            this.groupControl_CtrlExploracion.TabIndex = 0;
            this.groupControl_CtrlExploracion.Text = "Exploración Física";
            // 
            // panelControl_CtrlExploracion
            // 
            this.panelControl_CtrlExploracion.AutoScroll = true;
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_HabitusExterior);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_HabitusExterior);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Cabeza);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Cabeza);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Ojos);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Ojos);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Orl);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Orl);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Cuello);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Cuello);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Torax);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Torax);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Abdomen);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Abdomen);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Genitales);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Genitales);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_ExploracionGinecologica);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_ExploracionGinecologica);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_ColumnaVertebral);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_ColumnaVertebral);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_Extremidades);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_Extremidades);
            this.panelControl_CtrlExploracion.Controls.Add(this.lbl_ExploracionNeurologica);
            this.panelControl_CtrlExploracion.Controls.Add(this.memoEdit_ExploracionNeurologica);
            this.panelControl_CtrlExploracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_CtrlExploracion.Name = "panelControl_CtrlExploracion";
            this.panelControl_CtrlExploracion.TabIndex = 0;
            // 
            // memoEdit_HabitusExterior
            // 
            this.lbl_HabitusExterior.Location = new System.Drawing.Point(8, 8);
            this.lbl_HabitusExterior.Name = "lbl_HabitusExterior";
            this.lbl_HabitusExterior.Text = "Hábitus Exterior:";
            this.memoEdit_HabitusExterior.Location = new System.Drawing.Point(8, 25);
            this.memoEdit_HabitusExterior.Name = "memoEdit_HabitusExterior";
            this.memoEdit_HabitusExterior.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_HabitusExterior.TabIndex = 0;
            this.memoEdit_HabitusExterior.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Cabeza
            // 
            this.lbl_Cabeza.Location = new System.Drawing.Point(518, 8);
            this.lbl_Cabeza.Name = "lbl_Cabeza";
            this.lbl_Cabeza.Text = "Cabeza:";
            this.memoEdit_Cabeza.Location = new System.Drawing.Point(518, 25);
            this.memoEdit_Cabeza.Name = "memoEdit_Cabeza";
            this.memoEdit_Cabeza.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Cabeza.TabIndex = 1;
            this.memoEdit_Cabeza.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Ojos
            // 
            this.lbl_Ojos.Location = new System.Drawing.Point(8, 103);
            this.lbl_Ojos.Name = "lbl_Ojos";
            this.lbl_Ojos.Text = "Ojos:";
            this.memoEdit_Ojos.Location = new System.Drawing.Point(8, 120);
            this.memoEdit_Ojos.Name = "memoEdit_Ojos";
            this.memoEdit_Ojos.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Ojos.TabIndex = 2;
            this.memoEdit_Ojos.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Orl
            // 
            this.lbl_Orl.Location = new System.Drawing.Point(518, 103);
            this.lbl_Orl.Name = "lbl_Orl";
            this.lbl_Orl.Text = "Oídos, Nariz y Garganta:";
            this.memoEdit_Orl.Location = new System.Drawing.Point(518, 120);
            this.memoEdit_Orl.Name = "memoEdit_Orl";
            this.memoEdit_Orl.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Orl.TabIndex = 3;
            this.memoEdit_Orl.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Cuello
            // 
            this.lbl_Cuello.Location = new System.Drawing.Point(8, 198);
            this.lbl_Cuello.Name = "lbl_Cuello";
            this.lbl_Cuello.Text = "Cuello:";
            this.memoEdit_Cuello.Location = new System.Drawing.Point(8, 215);
            this.memoEdit_Cuello.Name = "memoEdit_Cuello";
            this.memoEdit_Cuello.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Cuello.TabIndex = 4;
            this.memoEdit_Cuello.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Torax
            // 
            this.lbl_Torax.Location = new System.Drawing.Point(518, 198);
            this.lbl_Torax.Name = "lbl_Torax";
            this.lbl_Torax.Text = "Tórax:";
            this.memoEdit_Torax.Location = new System.Drawing.Point(518, 215);
            this.memoEdit_Torax.Name = "memoEdit_Torax";
            this.memoEdit_Torax.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Torax.TabIndex = 5;
            this.memoEdit_Torax.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Abdomen
            // 
            this.lbl_Abdomen.Location = new System.Drawing.Point(8, 293);
            this.lbl_Abdomen.Name = "lbl_Abdomen";
            this.lbl_Abdomen.Text = "Abdomen:";
            this.memoEdit_Abdomen.Location = new System.Drawing.Point(8, 310);
            this.memoEdit_Abdomen.Name = "memoEdit_Abdomen";
            this.memoEdit_Abdomen.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Abdomen.TabIndex = 6;
            this.memoEdit_Abdomen.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Genitales
            // 
            this.lbl_Genitales.Location = new System.Drawing.Point(518, 293);
            this.lbl_Genitales.Name = "lbl_Genitales";
            this.lbl_Genitales.Text = "Genitales:";
            this.memoEdit_Genitales.Location = new System.Drawing.Point(518, 310);
            this.memoEdit_Genitales.Name = "memoEdit_Genitales";
            this.memoEdit_Genitales.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Genitales.TabIndex = 7;
            this.memoEdit_Genitales.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_ExploracionGinecologica
            // 
            this.lbl_ExploracionGinecologica.Location = new System.Drawing.Point(8, 388);
            this.lbl_ExploracionGinecologica.Name = "lbl_ExploracionGinecologica";
            this.lbl_ExploracionGinecologica.Text = "Exploración Ginecológica:";
            this.memoEdit_ExploracionGinecologica.Location = new System.Drawing.Point(8, 405);
            this.memoEdit_ExploracionGinecologica.Name = "memoEdit_ExploracionGinecologica";
            this.memoEdit_ExploracionGinecologica.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_ExploracionGinecologica.TabIndex = 8;
            this.memoEdit_ExploracionGinecologica.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_ColumnaVertebral
            // 
            this.lbl_ColumnaVertebral.Location = new System.Drawing.Point(518, 388);
            this.lbl_ColumnaVertebral.Name = "lbl_ColumnaVertebral";
            this.lbl_ColumnaVertebral.Text = "Columna Vertebral:";
            this.memoEdit_ColumnaVertebral.Location = new System.Drawing.Point(518, 405);
            this.memoEdit_ColumnaVertebral.Name = "memoEdit_ColumnaVertebral";
            this.memoEdit_ColumnaVertebral.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_ColumnaVertebral.TabIndex = 9;
            this.memoEdit_ColumnaVertebral.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_Extremidades
            // 
            this.lbl_Extremidades.Location = new System.Drawing.Point(8, 483);
            this.lbl_Extremidades.Name = "lbl_Extremidades";
            this.lbl_Extremidades.Text = "Extremidades:";
            this.memoEdit_Extremidades.Location = new System.Drawing.Point(8, 500);
            this.memoEdit_Extremidades.Name = "memoEdit_Extremidades";
            this.memoEdit_Extremidades.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_Extremidades.TabIndex = 10;
            this.memoEdit_Extremidades.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // memoEdit_ExploracionNeurologica
            // 
            this.lbl_ExploracionNeurologica.Location = new System.Drawing.Point(518, 483);
            this.lbl_ExploracionNeurologica.Name = "lbl_ExploracionNeurologica";
            this.lbl_ExploracionNeurologica.Text = "Exploración Neurológica:";
            this.memoEdit_ExploracionNeurologica.Location = new System.Drawing.Point(518, 500);
            this.memoEdit_ExploracionNeurologica.Name = "memoEdit_ExploracionNeurologica";
            this.memoEdit_ExploracionNeurologica.Size = new System.Drawing.Size(500, 70);
            this.memoEdit_ExploracionNeurologica.TabIndex = 11;
            this.memoEdit_ExploracionNeurologica.EditValueChanged += new System.EventHandler(this.MemoEditEditValueChanged);
            // 
            // CtrlExploracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_CtrlExploracion);
            this.Name = "CtrlExploracion";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1030, 505);
            this.panelControl_CtrlExploracion.ResumeLayout(false);
            this.groupControl_CtrlExploracion.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl_CtrlExploracion;
        private System.Windows.Forms.Panel panelControl_CtrlExploracion;
        private DevExpress.XtraEditors.LabelControl lbl_HabitusExterior;
        private DevExpress.XtraEditors.MemoEdit memoEdit_HabitusExterior;
        private DevExpress.XtraEditors.LabelControl lbl_Cabeza;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Cabeza;
        private DevExpress.XtraEditors.LabelControl lbl_Ojos;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Ojos;
        private DevExpress.XtraEditors.LabelControl lbl_Orl;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Orl;
        private DevExpress.XtraEditors.LabelControl lbl_Cuello;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Cuello;
        private DevExpress.XtraEditors.LabelControl lbl_Torax;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Torax;
        private DevExpress.XtraEditors.LabelControl lbl_Abdomen;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Abdomen;
        private DevExpress.XtraEditors.LabelControl lbl_Genitales;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Genitales;
        private DevExpress.XtraEditors.LabelControl lbl_ExploracionGinecologica;
        private DevExpress.XtraEditors.MemoEdit memoEdit_ExploracionGinecologica;
        private DevExpress.XtraEditors.LabelControl lbl_ColumnaVertebral;
        private DevExpress.XtraEditors.MemoEdit memoEdit_ColumnaVertebral;
        private DevExpress.XtraEditors.LabelControl lbl_Extremidades;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Extremidades;
        private DevExpress.XtraEditors.LabelControl lbl_ExploracionNeurologica;
        private DevExpress.XtraEditors.MemoEdit memoEdit_ExploracionNeurologica;
    }
}
