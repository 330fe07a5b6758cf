/*
 * El médico edita a una de sus asistentes: el perfil de ella (CtrlRecepcionistaPerfil: datos personales
 * y de acceso) y los módulos que le permite usar con sus expedientes (TBL_MODULO_ACCESO, los que revisa
 * AccessControlService.CheckAccessControl en MainForm). RecepcionistaSave guarda ambos.
 * Ojo: este espacio de nombres (Controls.Recepcionista) oculta la entidad Recepcionista dentro de
 * RENTENOR.Interface.Controls.*, por eso aquí se escribe Core.Entities.Recepcionista.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Controls.Medicos;

namespace RENTENOR.Interface.Controls.Recepcionista
{
    /// <summary>
    /// Places CtrlRecepcionistaPerfil on the left and the module checklist on the right. It merges
    /// their modified flags and saves them in sequence.
    /// </summary>
    public class CtrlRecepcionistaPerfilMedico : XtraUserControl
    {
        private Medico _medico;
        private Core.Entities.Recepcionista _recepcionista;
        /// <summary>
        /// Tracks changes to the module checks only; the inner control tracks profile edits itself.
        /// </summary>
        private bool _modulosModificados;
        private bool _cargando;

        private IContainer components;
        private CtrlRecepcionistaPerfil ctrl_Recepcionista_Perfil;
        private GroupControl gc_Modulos;
        private LabelControl lbl_Modulos;
        private CheckedListBoxControl checkedList_Modulos;

        public CtrlRecepcionistaPerfilMedico()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads true when either part has changed. Setting it writes the same value to both parts,
        /// so clearing it clears the inner profile flag too.
        /// </summary>
        public bool GlobalModifiedData
        {
            get { return _modulosModificados || ctrl_Recepcionista_Perfil.GlobalModifiedData; }
            set
            {
                _modulosModificados = value;
                ctrl_Recepcionista_Perfil.GlobalModifiedData = value;
            }
        }

        public void CtrlRecepcionistaPerfilMedicoInit(Medico medico, Core.Entities.Recepcionista recepcionista, bool isNew)
        {
            _medico = medico;
            _recepcionista = recepcionista;

            // Loaded first. It clears the inner flag, which the isNew assignment at the end of
            // this method then overwrites.
            ctrl_Recepcionista_Perfil.CtrlRecepcionistaPerfilInit(recepcionista);

            // Filling the list raises ItemCheck, and those events must not count as a change made
            // by the doctor.
            _cargando = true;
            try
            {
                CtrlPacienteAcceso.CargarModulos(checkedList_Modulos,
                                                 CtrlPacienteAcceso.ModulosOtorgados(recepcionista.Id, medico.MedicoId));
            }
            finally
            {
                _cargando = false;
            }

            // Una asistente recién agregada aún no tiene permisos: al cerrar se pregunta si se guardan.
            GlobalModifiedData = isNew;
        }

        public bool RecepcionistaSave()
        {
            // If the profile fails validation, the module checks are left unsaved as well.
            if (!ctrl_Recepcionista_Perfil.RecepcionistaSave())
            {
                return false;
            }

            // Stores the modules checked right now for this recepcionista under this doctor.
            CtrlPacienteAcceso.GuardarModulos(_recepcionista.Id, _medico, CtrlPacienteAcceso.ModulosMarcados(checkedList_Modulos));
            GlobalModifiedData = false;

            return true;
        }

        /// <summary>
        /// CheckOnClick is set, so each single click toggles an item and arrives here.
        /// </summary>
        private void CheckedListModulosItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!_cargando)
            {
                _modulosModificados = true;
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
            this.ctrl_Recepcionista_Perfil = new CtrlRecepcionistaPerfil();
            this.gc_Modulos = new GroupControl();
            this.lbl_Modulos = new LabelControl();
            this.checkedList_Modulos = new CheckedListBoxControl();
            this.gc_Modulos.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrl_Recepcionista_Perfil
            // 
            this.ctrl_Recepcionista_Perfil.Location = new Point(0, 0);
            this.ctrl_Recepcionista_Perfil.Name = "ctrl_Recepcionista_Perfil";
            this.ctrl_Recepcionista_Perfil.Size = new Size(600, 375);
            this.ctrl_Recepcionista_Perfil.TabIndex = 0;
            // 
            // gc_Modulos
            // 
            this.gc_Modulos.Controls.Add(this.lbl_Modulos);
            this.gc_Modulos.Controls.Add(this.checkedList_Modulos);
            this.gc_Modulos.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Modulos.Location = new Point(603, 3);
            this.gc_Modulos.Name = "gc_Modulos";
            this.gc_Modulos.Size = new Size(210, 366);
            this.gc_Modulos.TabIndex = 1;
            this.gc_Modulos.Text = "Permisos";
            // 
            // lbl_Modulos
            // 
            this.lbl_Modulos.Font = new Font("Tahoma", 8.25F);
            this.lbl_Modulos.Location = new Point(8, 20);
            this.lbl_Modulos.Name = "lbl_Modulos";
            this.lbl_Modulos.Size = new Size(195, 28);
            this.lbl_Modulos.Text = "Módulos que puede usar con mis\r\nexpedientes:";
            // 
            // checkedList_Modulos
            // 
            this.checkedList_Modulos.CheckOnClick = true;
            this.checkedList_Modulos.Font = new Font("Tahoma", 8.25F);
            this.checkedList_Modulos.Location = new Point(8, 50);
            this.checkedList_Modulos.Name = "checkedList_Modulos";
            this.checkedList_Modulos.Size = new Size(195, 308);
            this.checkedList_Modulos.TabIndex = 0;
            this.checkedList_Modulos.ItemCheck += new ItemCheckEventHandler(this.CheckedListModulosItemCheck);
            // 
            // CtrlRecepcionistaPerfilMedico
            // 
            this.Controls.Add(this.ctrl_Recepcionista_Perfil);
            this.Controls.Add(this.gc_Modulos);
            this.Name = "CtrlRecepcionistaPerfilMedico";
            this.Size = new Size(818, 482);
            this.gc_Modulos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
