/*
 * Lets the user pick one of a fixed set of lookup lists, then view, add, rename and delete that
 * list's entries. LoadForm fills _listDropdownValues and binds it to lue_listado. Changing the
 * lookup raises LueListadoEditValueChanged, which reloads the grid through IListadoService and
 * shows the delete button only when ListadoDataProvider allows deletion for that list. The add,
 * edit and delete handlers read the list id from the lookup and the row from the focused grid row,
 * call the service, then reload the grid.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using RENTENOR.Core.Enums;
using RENTENOR.Interface.PopUps;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace RENTENOR.Interface.Controls.Shared
{
    public class CtrlEditarListado : XtraUserControl
    {
        #region Globals
        /// <summary>
        /// Entries offered by the lookup. Created on first use and never cleared here, so every
        /// call of GetDropDownValues appends its seven entries again.
        /// </summary>
        private List<ListadoDropDown> _listDropdownValues;
        /// <summary>
        /// Used to read, add, save and delete the contents of the selected list.
        /// </summary>
        private readonly IListadoService _listadoService;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl_Contenido;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Contenido;
        private GroupBox groupBox3;
        private SimpleButton btn_Agregar;
        private SimpleButton btn_Editar;
        private TextEdit txt_Agregar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Listado;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LookUpEdit lue_listado;
        private SimpleButton btn_Delete;
        #endregion

        /// <summary>
        /// Builds the controls and the service only; the lookup stays empty until LoadForm is
        /// called.
        /// </summary>
        public CtrlEditarListado()
        {
            InitializeComponent();

            _listadoService = new ListadoService();
        }

        public void LoadForm()
        {
            GetDropDownValues();
            LoadListadoDropdown();
        }

        /// <summary>
        /// Setting EditValue only works after LoadForm has bound the data source. When the value
        /// changes, EditValueChanged fires, which loads the grid for that list.
        /// </summary>
        public void LoadForm(Listado listadoType)
        {
            LoadForm();

            lue_listado.EditValue = (int)listadoType;
        }

        /// <summary>
        /// Each id is a Listado value cast to int, so it can be turned back into the enum later.
        /// Each caption is the text the user sees.
        /// </summary>
        public void GetDropDownValues()
        {
            if (_listDropdownValues == null)
            {
                _listDropdownValues = new List<ListadoDropDown>();
            }

            _listDropdownValues.Add(new ListadoDropDown((int) Listado.CargoTipo, "Cargo - Categoria"));
            _listDropdownValues.Add(new ListadoDropDown((int) Listado.CargoConcepto, "Cargo - Concepto"));
            _listDropdownValues.Add(new ListadoDropDown((int) Listado.FormaDePago, "Cargo - Forma de Pago"));
            _listDropdownValues.Add(new ListadoDropDown((int) Listado.Ciudad, "Ciudades"));
            _listDropdownValues.Add(new ListadoDropDown((int)Listado.Empresa, "Empresas (nombre)"));
            _listDropdownValues.Add(new ListadoDropDown((int) Listado.Estado, "Estados"));
            _listDropdownValues.Add(new ListadoDropDown((int) Listado.Parametro, "Parametros"));
        }

        /// <summary>
        /// Copies the entries into a DataSet holding a single table named "TABLE" and binds it to
        /// the lookup. GetDropDownValues must run first, because the foreach needs the list to
        /// exist.
        /// </summary>
        public void LoadListadoDropdown()
        {
            var listadosDataTable = new DataTable("TABLE");

            listadosDataTable.Columns.Add(new DataColumn("LISTADOID", Type.GetType("System.Int32")));
            listadosDataTable.Columns.Add(new DataColumn("LISTADO", Type.GetType("System.String")));

            foreach (var ds in _listDropdownValues)
            {
                var row = listadosDataTable.NewRow();

                row["LISTADOID"] = ds.Id;
                row["LISTADO"] = ds.Descripcion;

                listadosDataTable.Rows.Add(row);
            }

            var tmpDataset = new DataSet();
            tmpDataset.Tables.Add(listadosDataTable);

            // With no entries, the lookup is left unbound.
            if (tmpDataset.Tables["TABLE"].Rows.Count <= 0) return;

            lue_listado.Properties.DataSource = tmpDataset.Tables["TABLE"];
            lue_listado.Properties.ValueMember = "LISTADOID";
            lue_listado.Properties.DisplayMember = "LISTADO";
            lue_listado.Properties.Columns.Add(new LookUpColumnInfo("LISTADOID", 16, "LISTADOID"));
            lue_listado.Properties.Columns.Add(new LookUpColumnInfo("LISTADO", 100, "LISTADO"));
            // The id column is hidden, so the popup shows only captions. AutoSearchColumnIndex 1
            // makes typed text match the LISTADO caption column.
            lue_listado.Properties.Columns["LISTADOID"].Visible = false;
            lue_listado.Properties.BestFit();
            lue_listado.Properties.PopupWidth = 180;
            lue_listado.Properties.AutoSearchColumnIndex = 1;
        }

        /// <summary>
        /// Expects the service's DataSet to hold a table "TABLE" with columns ID and DESCRIPCION.
        /// On null, the grid keeps whatever it showed before. Both columns are read-only, because
        /// changes go through the buttons, and ID stays hidden but is still read from the row.
        /// </summary>
        private void LoadListadoGrid(int selectedListId)
        {
            //GRILLA
            Listado listType = GetListadoEnum(selectedListId);
            var tmpListDataSet = _listadoService.GetListado(listType);

            if (tmpListDataSet == null) return;

            gridControl_Contenido.DataSource = tmpListDataSet;
            gridControl_Contenido.DataMember = "TABLE";
            gridView_Contenido.Columns["ID"].Caption = "ID";
            gridView_Contenido.Columns["ID"].Width = 25;
            gridView_Contenido.Columns["ID"].OptionsColumn.AllowEdit = false;
            gridView_Contenido.Columns["ID"].Visible = false;
            gridView_Contenido.Columns["DESCRIPCION"].Caption = "DESCRIPCION";
            gridView_Contenido.Columns["DESCRIPCION"].Width = 125;
            gridView_Contenido.Columns["DESCRIPCION"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Turns a lookup id back into the enum. Any unknown id falls to CargoTipo; for example,
        /// the 0 that GetSelectedListado returns when nothing is chosen maps to CargoTipo.
        /// </summary>
        private static Listado GetListadoEnum(int id)
        {
            switch (id)
            {
                case (int) Listado.CargoTipo:
                    return Listado.CargoTipo;
                case (int) Listado.CargoConcepto:
                    return Listado.CargoConcepto;
                case (int) Listado.Parametro:
                    return Listado.Parametro;
                case (int) Listado.FormaDePago:
                    return Listado.FormaDePago;
                case (int) Listado.Ciudad:
                    return Listado.Ciudad;
                case (int) Listado.Estado:
                    return Listado.Estado;
                case (int) Listado.Empresa:
                    return Listado.Empresa;
                default:
                    return Listado.CargoTipo;
            }
        }

        /// <summary>
        /// Returns 0 when no list is selected. BtnAgregarClick treats 0 as "no list".
        /// </summary>
        private int GetSelectedListado()
        {
            if (lue_listado.EditValue != null)
            {
                return Convert.ToInt32(lue_listado.EditValue.ToString());
            }

            return 0;
        }

        /// <summary>
        /// Returns the ID of the focused row. It returns 0 when no row is focused or when ID cannot
        /// be parsed; for example, a DBNull value gives "" and a FormatException, which is caught.
        /// </summary>
        private int GetSelectedContentId()
        {
            var selectedId = 0;
            var row = gridView_Contenido.GetDataRow(gridView_Contenido.FocusedRowHandle);
            if (row != null)
            {
                try
                {
                    selectedId = Convert.ToInt32(row["ID"].ToString());
                }
                catch
                {
                    selectedId = 0;
                }
            }

            return selectedId;
        }

        /// <summary>
        /// Returns an empty string when no row is focused. BtnEditarClick uses that empty string to
        /// stop before opening the dialog.
        /// </summary>
        private string GetSelectedContent()
        {
            var tmpValue = string.Empty;
            var row = gridView_Contenido.GetDataRow(gridView_Contenido.FocusedRowHandle);
            if (row != null)
            {
                tmpValue = row["DESCRIPCION"].ToString();
            }

            return tmpValue;
        }

        /// <summary>
        /// Returns true as soon as the service call returns, without inspecting any result from it.
        /// An empty description skips the call and returns false.
        /// </summary>
        private bool AddContenido(Listado listType, string descripcion)
        {
            var flag = false;

            if (descripcion != string.Empty)
            {
                _listadoService.Add(listType, descripcion);

                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Same rule as AddContenido: an empty description skips the save and returns false.
        /// </summary>
        private bool EditContenido(Listado listType, int id, string descripcion)
        {
            var flag = false;

            if (descripcion != string.Empty)
            {
                _listadoService.Save(listType, id, descripcion);
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Nothing happens unless a row is focused and the dialog closes with OK. The list id is
        /// read before the dialog opens, so the save targets the list that was selected at that
        /// moment. An empty text from the dialog shows an error box instead of saving.
        /// </summary>
        private void BtnEditarClick(object sender, EventArgs e)
        {
            var selectedList = GetSelectedListado();
            var selectedId = GetSelectedContentId();
            var selectedContent = GetSelectedContent();

            if (string.IsNullOrEmpty(selectedContent)) return;

            var descripFrm = new FrmEditarListadoContenido(selectedContent);

            if (descripFrm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            var descripcion = descripFrm.Descripcion;
            if (!string.IsNullOrEmpty(descripcion))
            {
                if (EditContenido(GetListadoEnum(selectedList), selectedId, descripcion))
                {
                    txt_Agregar.Text = "";
                    LoadListadoGrid(selectedList);
                }
            }
            else
            {
                MessageBox.Show("Por favor escriba la descripcion del contenido que desea ingresar.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clearing first ensures the error marker reflects only this click. The text goes through
        /// Functions.RemoveSpecialCharacters before the empty check, so input that becomes empty
        /// after that call is rejected the same way as blank input.
        /// </summary>
        private void BtnAgregarClick(object sender, EventArgs e)
        {
            dxErrorProvider_Listado.ClearErrors();

            var selectedList = GetSelectedListado();
            var descripcion = Functions.RemoveSpecialCharacters(txt_Agregar.Text);

            if (selectedList > 0 && descripcion != string.Empty)
            {
                if (AddContenido(GetListadoEnum(selectedList), descripcion))
                {
                    txt_Agregar.Text = "";
                    LoadListadoGrid(selectedList);
                }
            }
            else
            {
                dxErrorProvider_Listado.SetError(txt_Agregar, "Por favor escriba la descripcion del contenido que desea agregar");
                txt_Agregar.Focus();
            }
        }

        /// <summary>
        /// Service exceptions are shown to the user rather than thrown. The grid is reloaded
        /// whether the delete succeeded or failed.
        /// </summary>
        private void BtnDeleteClick(object sender, EventArgs e)
        {
            var selectedList = GetSelectedListado();
            var selectedId = GetSelectedContentId();

            var result = MessageBox.Show("¿Esta seguro que desea eliminar el elemento seleccionado?", "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes) return;

            try
            {
                var tmpList = GetListadoEnum(selectedList);
                _listadoService.Delete(tmpList, selectedId);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Un error se ha producido al eliminar el elemento seleccionado.\n\n" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            LoadListadoGrid(selectedList);
        }

        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0, which loads the CargoTipo grid.
        /// CanBeDeleted receives the raw id.
        /// </summary>
        private void LueListadoEditValueChanged(object sender, EventArgs e)
        {
            var selectedListId = Convert.ToInt32(lue_listado.EditValue);
            LoadListadoGrid(selectedListId);
            CanBeDeleted(selectedListId);
        }

        /// <summary>
        /// Casts the id directly, without GetListadoEnum's fallback. The button starts hidden in
        /// the designer, and this is where it becomes visible.
        /// </summary>
        private void CanBeDeleted(int selectedListId)
        {
            var tmpListEnum = (Listado) selectedListId;
            var canBeDeleted = ListadoDataProvider.Instance.CanBeDeleted(tmpListEnum);

            btn_Delete.Visible = canBeDeleted;
        }

        #region Designer
        /// <summary>
        /// The components container owns dxErrorProvider_Listado, so disposing it releases that
        /// provider too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three group boxes: list choice, contents grid with edit and delete, and add. It
        /// also wires the lookup change event and the three button clicks. txt_Agregar is limited
        /// to 90 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lue_listado = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Editar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Contenido = new DevExpress.XtraGrid.GridControl();
            this.gridView_Contenido = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Agregar = new DevExpress.XtraEditors.TextEdit();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.dxErrorProvider_Listado = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_listado.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Contenido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Contenido)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Agregar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider_Listado)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lue_listado);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(9, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Listado";
            // 
            // lue_listado
            // 
            this.lue_listado.Location = new System.Drawing.Point(6, 39);
            this.lue_listado.Name = "lue_listado";
            this.lue_listado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_listado.Properties.DropDownRows = 6;
            this.lue_listado.Properties.NullText = "";
            this.lue_listado.Properties.PopupWidth = 180;
            this.lue_listado.Properties.ShowFooter = false;
            this.lue_listado.Properties.ShowHeader = false;
            this.lue_listado.Size = new System.Drawing.Size(479, 20);
            this.lue_listado.TabIndex = 0;
            this.lue_listado.EditValueChanged += new System.EventHandler(this.LueListadoEditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(254, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Seleccione el nombre del listado que desea modificar.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_Delete);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.btn_Editar);
            this.groupBox2.Controls.Add(this.gridControl_Contenido);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(9, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(597, 220);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contenido";
            // 
            // btn_Delete
            // 
            this.btn_Delete.Appearance.Options.UseTextOptions = true;
            this.btn_Delete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_Delete.Image = RENTENOR.Interface.Properties.Resources.delete_16;
            this.btn_Delete.Location = new System.Drawing.Point(491, 81);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(100, 22);
            this.btn_Delete.TabIndex = 2;
            this.btn_Delete.Text = "Eliminar";
            this.btn_Delete.Visible = false;
            this.btn_Delete.Click += new System.EventHandler(this.BtnDeleteClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(549, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Para modificar el contenido del listado, seleccione el contenido que desea modificar y presione el boton \"Modificar\".\r\n";
            // 
            // btn_Editar
            // 
            this.btn_Editar.Appearance.Options.UseTextOptions = true;
            this.btn_Editar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_Editar.Image = RENTENOR.Interface.Properties.Resources.page_white_edit_16;
            this.btn_Editar.Location = new System.Drawing.Point(491, 53);
            this.btn_Editar.Name = "btn_Editar";
            this.btn_Editar.Size = new System.Drawing.Size(100, 22);
            this.btn_Editar.TabIndex = 1;
            this.btn_Editar.Text = "Modificar";
            this.btn_Editar.Click += new System.EventHandler(this.BtnEditarClick);
            // 
            // gridControl_Contenido
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_Contenido.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
                gridLevelNode1});
            this.gridControl_Contenido.Location = new System.Drawing.Point(6, 53);
            this.gridControl_Contenido.MainView = this.gridView_Contenido;
            this.gridControl_Contenido.Name = "gridControl_Contenido";
            this.gridControl_Contenido.Size = new System.Drawing.Size(479, 157);
            this.gridControl_Contenido.TabIndex = 0;
            this.gridControl_Contenido.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView_Contenido});
            // 
            // gridView_Contenido
            // 
            this.gridView_Contenido.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_Contenido.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_Contenido.GridControl = this.gridControl_Contenido;
            this.gridView_Contenido.Name = "gridView_Contenido";
            this.gridView_Contenido.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Contenido.OptionsView.ShowColumnHeaders = false;
            this.gridView_Contenido.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView_Contenido.OptionsView.ShowGroupPanel = false;
            this.gridView_Contenido.PaintStyleName = "WindowsXP";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl3);
            this.groupBox3.Controls.Add(this.txt_Agregar);
            this.groupBox3.Controls.Add(this.btn_Agregar);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(10, 318);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(596, 76);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Agregar";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 19);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(361, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Ingrese el nombre del contenido que desea agregar al listado seleccionado.";
            // 
            // txt_Agregar
            // 
            this.txt_Agregar.Location = new System.Drawing.Point(5, 42);
            this.txt_Agregar.Name = "txt_Agregar";
            this.txt_Agregar.Properties.MaxLength = 90;
            this.txt_Agregar.Size = new System.Drawing.Size(364, 20);
            this.txt_Agregar.TabIndex = 0;
            // 
            // btn_Agregar
            // 
            this.btn_Agregar.Image = RENTENOR.Interface.Properties.Resources.pencil_add_16;
            this.btn_Agregar.Location = new System.Drawing.Point(384, 40);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new System.Drawing.Size(100, 22);
            this.btn_Agregar.TabIndex = 1;
            this.btn_Agregar.Text = "Agregar";
            this.btn_Agregar.Click += new System.EventHandler(this.BtnAgregarClick);
            // 
            // dxErrorProvider_Listado
            // 
            this.dxErrorProvider_Listado.ContainerControl = this;
            // 
            // CtrlEditarListado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "CtrlEditarListado";
            this.Size = new System.Drawing.Size(619, 403);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_listado.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Contenido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Contenido)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Agregar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider_Listado)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
