/*
 * Permisos que el médico da a otros médicos sobre sus expedientes (Configuración Personal). A la
 * izquierda los médicos sin acceso, a la derecha los que tienen acceso (TBL_PACIENTE_ACCESO, el que leen
 * la búsqueda de pacientes y los reportes); de cada médico con acceso se marcan los módulos que puede
 * usar con los expedientes de este médico (TBL_MODULO_ACCESO, el que lee AccessControlService). Los
 * cambios quedan en memoria hasta SaveConfiguracion. GuardarModulos también lo usa el perfil de las
 * asistentes (CtrlRecepcionistaPerfilMedico).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services;

namespace RENTENOR.Interface.Controls.Medicos
{
    public class CtrlPacienteAcceso : XtraUserControl
    {
        /// <summary>
        /// The doctor whose records are shared. SaveConfiguracion does nothing while it is null,
        /// that is before CtrlPacienteAccesoInit has run.
        /// </summary>
        private Medico _medico;

        // Módulos marcados de cada médico con acceso, por su id de usuario.
        private readonly Dictionary<int, List<int>> _accesos = new Dictionary<int, List<int>>();
        /// <summary>
        /// User ids taken off the access list since the last init or save. SaveConfiguracion
        /// deletes their access and empties their module grants.
        /// </summary>
        private readonly List<int> _quitados = new List<int>();
        /// <summary>
        /// True while lists are filled or checked by code, so the selection and check handlers do
        /// not treat those changes as user edits.
        /// </summary>
        private bool _cargando;

        public bool GlobalModifiedData { get; set; }

        private IContainer components;
        private GroupControl gc_Acceso;
        private ListBoxControl listBox_SinAcceso;
        private ListBoxControl listBox_ConAcceso;
        private SimpleButton btn_Agregar;
        private SimpleButton btn_Quitar;
        private LabelControl lbl_SinAcceso;
        private LabelControl lbl_ConAcceso;
        private LabelControl lbl_Modulos;
        private CheckedListBoxControl checkedList_Modulos;

        public CtrlPacienteAcceso()
        {
            InitializeComponent();
        }

        public void CtrlPacienteAccesoInit(Medico medico)
        {
            _medico = medico;
            _accesos.Clear();
            _quitados.Clear();

            var service = new MedicoService();
            var conAcceso = service.GetMedicoAcceso(medico.MedicoId);
            var sinAcceso = service.GetMedicoNoAcceso(medico.MedicoId);

            // Module grants are read once for each doctor with access and kept in _accesos, so
            // changing the selection later does not query the database.
            foreach (var otro in conAcceso)
            {
                _accesos[otro.Id] = ModulosOtorgados(otro.Id, medico.MedicoId);
            }

            _cargando = true;
            try
            {
                // Called with an empty list, this loads the module catalog if the list is still
                // empty and leaves every item unchecked.
                CargarModulos(checkedList_Modulos, new List<int>());
                listBox_ConAcceso.Items.Clear();
                listBox_ConAcceso.Items.AddRange(conAcceso.Select(m => (object) new ListaMedico(m)).ToArray());
                listBox_SinAcceso.Items.Clear();
                listBox_SinAcceso.Items.AddRange(sinAcceso.Select(m => (object) new ListaMedico(m)).ToArray());
                // Selecting the first doctor raises SelectedIndexChanged while _cargando is true,
                // so the handler skips it; MostrarModulos is called explicitly once the flag is
                // cleared.
                if (listBox_ConAcceso.Items.Count > 0)
                {
                    listBox_ConAcceso.SelectedIndex = 0;
                }
            }
            finally
            {
                _cargando = false;
            }

            MostrarModulos();
            GlobalModifiedData = false;
        }

        public void SaveConfiguracion()
        {
            if (_medico == null)
            {
                return;
            }

            var usuarioService = new UsuarioService();
            // Revocations come first: for each removed doctor the access row is deleted and
            // GuardarModulos, given an empty list, removes all of that doctor's module grants.
            foreach (var usuarioId in _quitados)
            {
                usuarioService.DeleteUsuarioAcceso(usuarioId, _medico.MedicoId);
                GuardarModulos(usuarioId, _medico, new List<int>());
            }
            _quitados.Clear();

            // Every doctor still in _accesos is written, whether changed or not: AddUsuarioAcceso
            // is called and the module grants are replaced with the current list.
            foreach (var acceso in _accesos)
            {
                usuarioService.AddUsuarioAcceso(acceso.Key, _medico.MedicoId);
                GuardarModulos(acceso.Key, _medico, acceso.Value);
            }

            GlobalModifiedData = false;
        }

        /// <summary>
        /// Los módulos (LK_MODULO) que el usuario tiene otorgados sobre los expedientes del médico.
        /// </summary>
        internal static List<int> ModulosOtorgados(int usuarioId, int medicoId)
        {
            // Only the ids are kept; for example, modules 2 and 5 give [2, 5].
            var modulos = new ModuloDataProvider().GetModuloAcceso(usuarioId, medicoId);
            return modulos.Select(m => m.Id).ToList();
        }

        /// <summary>
        /// Llena la lista con todos los módulos (LK_MODULO) y marca los otorgados.
        /// </summary>
        internal static void CargarModulos(CheckedListBoxControl lista, IList<int> otorgados)
        {
            // The catalog is loaded only into an empty list, so later calls just change check
            // marks. Callers set _cargando first so these changes are not taken as user edits.
            if (lista.Items.Count == 0)
            {
                foreach (var modulo in new ModuloDataProvider().Get())
                {
                    // Descripcion is shown when it has text; otherwise Nombre is used.
                    var texto = string.IsNullOrEmpty(modulo.Descripcion) ? modulo.Nombre : modulo.Descripcion;
                    lista.Items.Add(new CheckedListBoxItem(modulo.Id, texto));
                }
            }

            for (var i = 0; i < lista.Items.Count; i++)
            {
                // Each item is checked exactly when its id is in otorgados. With otorgados [2, 5],
                // the items with values 2 and 5 are checked and all the others are unchecked.
                lista.SetItemChecked(i, otorgados.Contains(Convert.ToInt32(lista.GetItemValue(i))));
            }
        }

        /// <summary>
        /// Los módulos marcados en la lista.
        /// </summary>
        internal static List<int> ModulosMarcados(CheckedListBoxControl lista)
        {
            var marcados = new List<int>();
            for (var i = 0; i < lista.Items.Count; i++)
            {
                if (lista.GetItemChecked(i))
                {
                    marcados.Add(Convert.ToInt32(lista.GetItemValue(i)));
                }
            }
            return marcados;
        }

        /// <summary>
        /// Deja al usuario exactamente los módulos dados sobre los expedientes del médico: borra los
        /// permisos que tenía (TBL_MODULO_ACCESO) y agrega uno por módulo.
        /// </summary>
        internal static void GuardarModulos(int usuarioId, Medico medico, IEnumerable<int> modulos)
        {
            var dataProvider = new ModuloAccesoDataProvider();
            // Every existing grant for this user and doctor is removed before the new ones are
            // added, so the stored set ends up equal to modulos; an empty modulos leaves none.
            dataProvider.RemoveAll(usuarioId, medico.MedicoId);

            foreach (var moduloId in modulos)
            {
                // Usuario and Modulo are built with only their Id set.
                dataProvider.Add(new ModuloAcceso
                                     {
                                         Usuario = new Usuario { Id = usuarioId },
                                         Modulo = new Modulo { Id = moduloId },
                                         Medico = medico
                                     });
            }
        }

        #region Eventos

        private void MostrarModulos()
        {
            var seleccionado = listBox_ConAcceso.SelectedItem as ListaMedico;
            _cargando = true;
            try
            {
                // With no doctor selected, all modules show unchecked and the list is disabled.
                // The dictionary lookup relies on every item in listBox_ConAcceso having an entry
                // in _accesos, which init, BtnAgregarClick and BtnQuitarClick keep true.
                CargarModulos(checkedList_Modulos, seleccionado == null ? new List<int>() : _accesos[seleccionado.Medico.Id]);
                checkedList_Modulos.Enabled = seleccionado != null;
                lbl_Modulos.Text = seleccionado == null
                                       ? "Módulos permitidos:"
                                       : string.Format("Módulos permitidos a {0}:", seleccionado);
            }
            finally
            {
                _cargando = false;
            }
        }

        private void ListBoxConAccesoSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_cargando)
            {
                MostrarModulos();
            }
        }

        private void CheckedListModulosItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_cargando)
            {
                return;
            }

            var seleccionado = listBox_ConAcceso.SelectedItem as ListaMedico;
            if (seleccionado == null)
            {
                return;
            }

            // The list in _accesos is edited in place. The id is removed and added back only when
            // the new state is Checked, so it appears at most once.
            var moduloId = Convert.ToInt32(checkedList_Modulos.GetItemValue(e.Index));
            var modulos = _accesos[seleccionado.Medico.Id];
            modulos.Remove(moduloId);
            if (e.NewValue == CheckState.Checked)
            {
                modulos.Add(moduloId);
            }

            GlobalModifiedData = true;
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            var seleccionado = listBox_SinAcceso.SelectedItem as ListaMedico;
            if (seleccionado == null)
            {
                return;
            }

            listBox_SinAcceso.Items.Remove(seleccionado);
            listBox_ConAcceso.Items.Add(seleccionado);
            // If this doctor was removed earlier in the session, the pending revocation is
            // cancelled. Module grants start empty and are written on save.
            _quitados.Remove(seleccionado.Medico.Id);
            _accesos[seleccionado.Medico.Id] = new List<int>();
            listBox_ConAcceso.SelectedItem = seleccionado;
            MostrarModulos();
            GlobalModifiedData = true;
        }

        private void BtnQuitarClick(object sender, EventArgs e)
        {
            var seleccionado = listBox_ConAcceso.SelectedItem as ListaMedico;
            if (seleccionado == null)
            {
                return;
            }

            listBox_ConAcceso.Items.Remove(seleccionado);
            listBox_SinAcceso.Items.Add(seleccionado);
            // Dropping the entry from _accesos and recording the id in _quitados makes
            // SaveConfiguracion revoke this doctor instead of writing grants.
            _accesos.Remove(seleccionado.Medico.Id);
            _quitados.Add(seleccionado.Medico.Id);
            // When no doctor is left selected, MostrarModulos unchecks and disables the module
            // list.
            MostrarModulos();
            GlobalModifiedData = true;
        }

        #endregion

        /// <summary>
        /// Un médico en las listas, mostrado por su nombre.
        /// </summary>
        private class ListaMedico
        {
            public ListaMedico(Medico medico)
            {
                Medico = medico;
            }

            public Medico Medico { get; private set; }

            public override string ToString()
            {
                // This text is what both list boxes and the module label show.
                return string.Format("{0} {1} ({2})", Medico.Nombre, Medico.Apellido, Medico.NombreDeUsuario);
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
            this.gc_Acceso = new GroupControl();
            this.lbl_SinAcceso = new LabelControl();
            this.lbl_ConAcceso = new LabelControl();
            this.lbl_Modulos = new LabelControl();
            this.listBox_SinAcceso = new ListBoxControl();
            this.listBox_ConAcceso = new ListBoxControl();
            this.btn_Agregar = new SimpleButton();
            this.btn_Quitar = new SimpleButton();
            this.checkedList_Modulos = new CheckedListBoxControl();
            this.gc_Acceso.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Acceso
            // 
            this.gc_Acceso.Controls.Add(this.lbl_SinAcceso);
            this.gc_Acceso.Controls.Add(this.lbl_ConAcceso);
            this.gc_Acceso.Controls.Add(this.listBox_SinAcceso);
            this.gc_Acceso.Controls.Add(this.listBox_ConAcceso);
            this.gc_Acceso.Controls.Add(this.btn_Agregar);
            this.gc_Acceso.Controls.Add(this.btn_Quitar);
            this.gc_Acceso.Controls.Add(this.lbl_Modulos);
            this.gc_Acceso.Controls.Add(this.checkedList_Modulos);
            this.gc_Acceso.Dock = DockStyle.Fill;
            this.gc_Acceso.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Acceso.Name = "gc_Acceso";
            this.gc_Acceso.Text = "Acceso de otros médicos a mis expedientes";
            // 
            // lbl_SinAcceso
            // 
            this.lbl_SinAcceso.Location = new Point(9, 22);
            this.lbl_SinAcceso.Name = "lbl_SinAcceso";
            this.lbl_SinAcceso.AutoSize = true;
            this.lbl_SinAcceso.Font = new Font("Tahoma", 8.25F);
            this.lbl_SinAcceso.Text = "Médicos sin acceso:";
            // 
            // listBox_SinAcceso
            // 
            this.listBox_SinAcceso.Font = new Font("Tahoma", 8.25F);
            this.listBox_SinAcceso.Location = new Point(9, 40);
            this.listBox_SinAcceso.Name = "listBox_SinAcceso";
            this.listBox_SinAcceso.Size = new Size(190, 121);
            this.listBox_SinAcceso.TabIndex = 0;
            // 
            // btn_Agregar
            // 
            this.btn_Agregar.Font = new Font("Tahoma", 8.25F);
            this.btn_Agregar.Location = new Point(207, 62);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new Size(65, 25);
            this.btn_Agregar.TabIndex = 1;
            this.btn_Agregar.Text = "Dar >";
            this.btn_Agregar.Click += new EventHandler(this.BtnAgregarClick);
            // 
            // btn_Quitar
            // 
            this.btn_Quitar.Font = new Font("Tahoma", 8.25F);
            this.btn_Quitar.Location = new Point(207, 95);
            this.btn_Quitar.Name = "btn_Quitar";
            this.btn_Quitar.Size = new Size(65, 25);
            this.btn_Quitar.TabIndex = 2;
            this.btn_Quitar.Text = "< Quitar";
            this.btn_Quitar.Click += new EventHandler(this.BtnQuitarClick);
            // 
            // lbl_ConAcceso
            // 
            this.lbl_ConAcceso.Location = new Point(280, 22);
            this.lbl_ConAcceso.Name = "lbl_ConAcceso";
            this.lbl_ConAcceso.AutoSize = true;
            this.lbl_ConAcceso.Font = new Font("Tahoma", 8.25F);
            this.lbl_ConAcceso.Text = "Médicos con acceso:";
            // 
            // listBox_ConAcceso
            // 
            this.listBox_ConAcceso.Font = new Font("Tahoma", 8.25F);
            this.listBox_ConAcceso.Location = new Point(280, 40);
            this.listBox_ConAcceso.Name = "listBox_ConAcceso";
            this.listBox_ConAcceso.Size = new Size(190, 121);
            this.listBox_ConAcceso.TabIndex = 3;
            this.listBox_ConAcceso.SelectedIndexChanged += new EventHandler(this.ListBoxConAccesoSelectedIndexChanged);
            // 
            // lbl_Modulos
            // 
            this.lbl_Modulos.Location = new Point(9, 170);
            this.lbl_Modulos.Name = "lbl_Modulos";
            this.lbl_Modulos.Size = new Size(460, 13);
            this.lbl_Modulos.Font = new Font("Tahoma", 8.25F);
            this.lbl_Modulos.Text = "Módulos permitidos:";
            // 
            // checkedList_Modulos
            // 
            this.checkedList_Modulos.CheckOnClick = true;
            this.checkedList_Modulos.Font = new Font("Tahoma", 8.25F);
            this.checkedList_Modulos.Location = new Point(9, 188);
            this.checkedList_Modulos.Name = "checkedList_Modulos";
            this.checkedList_Modulos.Size = new Size(461, 145);
            this.checkedList_Modulos.TabIndex = 4;
            this.checkedList_Modulos.ItemCheck += new ItemCheckEventHandler(this.CheckedListModulosItemCheck);
            // 
            // CtrlPacienteAcceso
            // 
            this.Controls.Add(this.gc_Acceso);
            this.Name = "CtrlPacienteAcceso";
            this.Size = new Size(483, 343);
            this.gc_Acceso.ResumeLayout(false);
            this.gc_Acceso.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
