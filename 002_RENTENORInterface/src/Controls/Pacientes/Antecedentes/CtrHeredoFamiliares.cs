/*
 * Antecedentes heredofamiliares del paciente: una lista de enfermedades, cada una con el familiar
 * que la padece, y unas observaciones. Trabaja sobre
 * Paciente.HistoriaBasica.Antecedentes.HeredoFamiliar, igual que CtrlGinecologicos sobre los
 * ginecológicos: LoadAntecedentes llena los controles y GetAntecedentes los copia de vuelta al
 * mismo objeto, que se guarda con el "Guardar" del expediente.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RENTENOR.Interface.Controls.Pacientes.Antecedentes
{
    /// <summary>
    /// Edits the family-history entry of the Paciente given to CtrlAntecedentesInit; until that
    /// call _paciente and _enfermedades are null, so GetAntecedentes, LoadAntecedentes and the
    /// Agregar and Eliminar buttons need it first.
    /// </summary>
    public class CtrHeredoFamiliares : XtraUserControl
    {
        /// <summary>
        /// Set to true by adding, removing or typing observations, and reset to false by
        /// CtrlAntecedentesInit and LoadAntecedentes.
        /// </summary>
        public bool GlobalModifiedData;
        private Paciente _paciente;
        /// <summary>
        /// Rebuilt on every LoadAntecedentes and bound to the grid, so rows added before a reload
        /// without GetAntecedentes are lost.
        /// </summary>
        private DataTable _enfermedades;
        private IContainer components;
        private GroupControl gc_Enfermedades;
        private LabelControl lbl_Enfermedad;
        private TextEdit txt_Enfermedad;
        private LabelControl lbl_Familiar;
        private ComboBoxEdit cbo_Familiar;
        private SimpleButton btn_Agregar;
        private SimpleButton btn_Eliminar;
        private GridControl gc_HeredoFamiliares;
        private GridView gv_HeredoFamiliares;
        private GroupControl gc_Observaciones;
        private MemoEdit memoEdit_Observaciones;

        /// <summary>
        /// Reads the memo directly, so it can differ from the entity's Observaciones until
        /// GetAntecedentes copies it back.
        /// </summary>
        public string Observaciones
        {
            get { return memoEdit_Observaciones.Text; }
        }

        public CtrHeredoFamiliares()
        {
            InitializeComponent();
        }

        public void CtrlAntecedentesInit(Paciente paciente)
        {
            _paciente = paciente;

            LoadAntecedentes();

            GlobalModifiedData = false;
        }

        public AntecedenteHeroFamiliar GetAntecedentes()
        {
            AntecedenteHeroFamiliar antecedentes = _paciente.HistoriaBasica.Antecedentes.HeredoFamiliar;

            // The entity's list is cleared and refilled from the table in row order, so removed
            // rows disappear and duplicates stay.
            antecedentes.Enfermedades.Clear();
            foreach (DataRow row in _enfermedades.Rows)
            {
                antecedentes.Enfermedades.Add(new EnfermedadHeredoFamiliar
                {
                    Enfermedad = row["Enfermedad"].ToString(),
                    Familiar = row["Familiar"].ToString()
                });
            }

            antecedentes.Observaciones = memoEdit_Observaciones.Text;

            return antecedentes;
        }

        public void LoadAntecedentes()
        {
            AntecedenteHeroFamiliar antecedentes = _paciente.HistoriaBasica.Antecedentes.HeredoFamiliar;

            _enfermedades = new DataTable("TABLE");
            _enfermedades.Columns.Add("Enfermedad", typeof(string));
            _enfermedades.Columns.Add("Familiar", typeof(string));
            foreach (EnfermedadHeredoFamiliar enfermedad in antecedentes.Enfermedades)
            {
                _enfermedades.Rows.Add(enfermedad.Enfermedad, enfermedad.Familiar);
            }

            gc_HeredoFamiliares.DataSource = _enfermedades;
            // These lookups rely on the grid creating its columns from the DataTable just bound
            // above.
            gv_HeredoFamiliares.Columns["Enfermedad"].Caption = "Enfermedad";
            gv_HeredoFamiliares.Columns["Familiar"].Caption = "Familiar";

            // Setting the memo can raise EditValueChanged, which sets the flag to true; the reset
            // after it must stay below this line.
            memoEdit_Observaciones.Text = antecedentes.Observaciones;

            GlobalModifiedData = false;
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            // Text made only of spaces trims to empty and is rejected the same way as an empty
            // box.
            if (txt_Enfermedad.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Escriba la enfermedad que desea agregar.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The familiar is stored as the combo's current text, which is an empty string when
            // nothing is chosen.
            _enfermedades.Rows.Add(txt_Enfermedad.Text.Trim(), cbo_Familiar.Text);
            // Only the disease box is cleared, so the chosen familiar stays for the next entry.
            txt_Enfermedad.Text = string.Empty;
            GlobalModifiedData = true;
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            DataRow row = gv_HeredoFamiliares.GetDataRow(gv_HeredoFamiliares.FocusedRowHandle);
            // With an empty grid there is no focused data row, and the click does nothing.
            if (row == null) return;

            _enfermedades.Rows.Remove(row);
            GlobalModifiedData = true;
        }

        private void MemoEditObservacionesEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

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
            components = new Container();
            gc_Enfermedades = new GroupControl();
            lbl_Enfermedad = new LabelControl();
            txt_Enfermedad = new TextEdit();
            lbl_Familiar = new LabelControl();
            cbo_Familiar = new ComboBoxEdit();
            btn_Agregar = new SimpleButton();
            btn_Eliminar = new SimpleButton();
            gc_HeredoFamiliares = new GridControl();
            gv_HeredoFamiliares = new GridView();
            gc_Observaciones = new GroupControl();
            memoEdit_Observaciones = new MemoEdit();
            gc_Enfermedades.SuspendLayout();
            gc_Observaciones.SuspendLayout();
            SuspendLayout();
            // 
            // gc_Enfermedades
            // 
            gc_Enfermedades.Controls.Add(gc_HeredoFamiliares);
            gc_Enfermedades.Controls.Add(btn_Eliminar);
            gc_Enfermedades.Controls.Add(btn_Agregar);
            gc_Enfermedades.Controls.Add(cbo_Familiar);
            gc_Enfermedades.Controls.Add(lbl_Familiar);
            gc_Enfermedades.Controls.Add(txt_Enfermedad);
            gc_Enfermedades.Controls.Add(lbl_Enfermedad);
            gc_Enfermedades.Dock = DockStyle.Fill;
            gc_Enfermedades.Name = "gc_Enfermedades";
            gc_Enfermedades.Text = "Enfermedades en la familia";
            // 
            // lbl_Enfermedad
            // 
            lbl_Enfermedad.Location = new System.Drawing.Point(8, 30);
            lbl_Enfermedad.Name = "lbl_Enfermedad";
            lbl_Enfermedad.Text = "Enfermedad:";
            // 
            // txt_Enfermedad
            // 
            txt_Enfermedad.Location = new System.Drawing.Point(90, 27);
            txt_Enfermedad.Name = "txt_Enfermedad";
            txt_Enfermedad.Size = new System.Drawing.Size(200, 20);
            txt_Enfermedad.TabIndex = 0;
            // 
            // lbl_Familiar
            // 
            lbl_Familiar.Location = new System.Drawing.Point(295, 30);
            lbl_Familiar.Name = "lbl_Familiar";
            lbl_Familiar.Text = "Familiar:";
            // 
            // cbo_Familiar
            // 
            cbo_Familiar.Location = new System.Drawing.Point(345, 27);
            cbo_Familiar.Name = "cbo_Familiar";
            cbo_Familiar.Properties.Items.AddRange(new object[] {
            "Padre",
            "Madre",
            "Hermano(a)",
            "Abuelo paterno",
            "Abuela paterna",
            "Abuelo materno",
            "Abuela materna",
            "Tío(a)",
            "Hijo(a)",
            "Otro"});
            cbo_Familiar.Size = new System.Drawing.Size(150, 20);
            cbo_Familiar.TabIndex = 1;
            // 
            // btn_Agregar
            // 
            btn_Agregar.Location = new System.Drawing.Point(505, 25);
            btn_Agregar.Name = "btn_Agregar";
            btn_Agregar.Size = new System.Drawing.Size(75, 23);
            btn_Agregar.TabIndex = 2;
            btn_Agregar.Text = "Agregar";
            btn_Agregar.Click += BtnAgregarClick;
            // 
            // btn_Eliminar
            // 
            btn_Eliminar.Location = new System.Drawing.Point(585, 25);
            btn_Eliminar.Name = "btn_Eliminar";
            btn_Eliminar.Size = new System.Drawing.Size(75, 23);
            btn_Eliminar.TabIndex = 3;
            btn_Eliminar.Text = "Eliminar";
            btn_Eliminar.Click += BtnEliminarClick;
            // 
            // gc_HeredoFamiliares
            // 
            gc_HeredoFamiliares.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gc_HeredoFamiliares.Location = new System.Drawing.Point(8, 55);
            gc_HeredoFamiliares.MainView = gv_HeredoFamiliares;
            gc_HeredoFamiliares.Name = "gc_HeredoFamiliares";
            gc_HeredoFamiliares.Size = new System.Drawing.Size(700, 200);
            gc_HeredoFamiliares.TabIndex = 4;
            gc_HeredoFamiliares.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_HeredoFamiliares });
            // 
            // gv_HeredoFamiliares
            // 
            gv_HeredoFamiliares.GridControl = gc_HeredoFamiliares;
            gv_HeredoFamiliares.Name = "gv_HeredoFamiliares";
            gv_HeredoFamiliares.OptionsBehavior.Editable = false;
            gv_HeredoFamiliares.OptionsView.ShowGroupPanel = false;
            // 
            // gc_Observaciones
            // 
            gc_Observaciones.Controls.Add(memoEdit_Observaciones);
            gc_Observaciones.Dock = DockStyle.Bottom;
            gc_Observaciones.Name = "gc_Observaciones";
            gc_Observaciones.Size = new System.Drawing.Size(750, 130);
            gc_Observaciones.Text = "Observaciones";
            // 
            // memoEdit_Observaciones
            // 
            memoEdit_Observaciones.Dock = DockStyle.Fill;
            memoEdit_Observaciones.Name = "memoEdit_Observaciones";
            memoEdit_Observaciones.TabIndex = 5;
            memoEdit_Observaciones.EditValueChanged += MemoEditObservacionesEditValueChanged;
            // 
            // CtrHeredoFamiliares
            // 
            Controls.Add(gc_Enfermedades);
            Controls.Add(gc_Observaciones);
            Name = "CtrHeredoFamiliares";
            Size = new System.Drawing.Size(750, 400);
            gc_Enfermedades.ResumeLayout(false);
            gc_Observaciones.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
