/*
 * A DevExpress user control that lists one patient's stored documents and lets the user add,
 * search, filter, open and delete them through IUserFileService. CtrlDocumentosInit must run
 * first: it stores the patient, clears the add panel, fills the type list and loads the grid, and
 * LoadGrid and AddUserFile read _paciente.Id. To add a document, the user picks a file with
 * BtnAddOpenFileClick, which enables the add inputs and puts the path in a label; BtnAddClick then
 * reads that path and passes it to AddUserFile. After every reload, SetFilter applies the search
 * text and the chosen type to the grid. Adds and deletes set _globalModifiedData, and Init and
 * Save clear it.
 */
namespace RENTENOR.Interface.Controls.Pacientes
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using RENTENOR.Interface.Properties;
    using RENTENOR.Core.Entities;
    using RENTENOR.Services;
    using RENTENOR.Services.Interfaces;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using DevExpress.XtraGrid.Columns;
    
    public class CtrlDocumentos : XtraUserControl
    {
        #region Fields        
        /// <summary>
        /// Set to true only after an add or delete has finished without an exception.
        /// CtrlDocumentosInit and Save clear it, so it tracks changes since the last of those
        /// calls.
        /// </summary>
        private bool _globalModifiedData;
        /// <summary>
        /// Assigned only in CtrlDocumentosInit. Any grid reload or add before that call
        /// dereferences null.
        /// </summary>
        private Paciente _paciente;
        private readonly IUserFileService _userFileService;
        #endregion

        #region PublicProperties
        /// <summary>
        /// Lets the owner see whether documents were added or deleted since the last Init or Save.
        /// </summary>
        public bool GlobalModifiedData
        {
            get
            {
                return _globalModifiedData;
            }
        }
        #endregion

        #region Constructor
        public CtrlDocumentos()
        {
            InitializeComponent();
            _userFileService = new UserFileService();            
        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Binds the control to a patient and rebuilds its state. Any exception during loading is
        /// reported in a message box instead of being thrown to the caller.
        /// </summary>
        public void CtrlDocumentosInit(Paciente paciente)
        {
            try
            {
                _paciente = paciente;
                ResetAddFile();
                LoadTypeDropdown();
                LoadGrid();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se a producido al cargar el módulo \"Documentos\".\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared outside the try block, so a failed load also leaves the control reporting no
            // pending changes.
            _globalModifiedData = false;            
        }

        /// <summary>
        /// The body only clears the change flag and does not use the argument. Documents are
        /// already persisted through the service when they are added or deleted.
        /// </summary>
        public void Save(Paciente paciente)
        {
            try
            {
                _globalModifiedData = false;
            }
            catch(Exception ex)
            {
                MessageBox.Show(string.Format("Un error se a producido al guardar la módulo \"Documentos\".\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// Validates the extension, builds a UserFile from the add inputs and saves it, then
        /// reloads the grid. All exceptions are caught here, so callers learn of success only
        /// through _globalModifiedData becoming true.
        /// </summary>
        private void AddUserFile(string sourceFilePath)
        {
            if (string.IsNullOrEmpty(sourceFilePath))
                return;
            
            try
            {
                var fileInfo = new System.IO.FileInfo(sourceFilePath);
                // FileInfo.Extension keeps the leading dot, so "C:\docs\a.pdf" passes ".pdf" to
                // the service check.
                if (!_userFileService.UserFileHasValidFormat(fileInfo.Extension))
                {
                    MessageBox.Show(string.Format("El archivo seleccionado no tiene un formato valido. Por favor seleccione un archivo con uno de los siguientes formatos: \n\r\n\rDOC \n\rDOCX \n\rXLS \n\rXLSX \n\rPDF \n\rTXT \n\rJPG \n\rJPEG \n\rGIF \n\rPNG \n\rBMP \n\ró RTF"), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // NombreOriginal receives the full source path, not just the file name.
                var userFile = new UserFile
                    {
                        NombreOriginal = sourceFilePath,
                        PacienteId = _paciente.Id,
                        Nombre = txtAddName.Text,
                        Notas = txtAddNotes.Text,
                        FechaDeCreacion = DateTime.Now
                    };
                // Saving before LoadGrid makes the reloaded list include the new record.
                _userFileService.Save(userFile);

                LoadGrid();
                // Reached only when both the save and the reload succeeded. BtnAddClick uses this
                // to decide whether to reset the add panel.
                _globalModifiedData = true;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(string.Format("No es posible guardar archivos en el directorio seleccionado: {0}. Aegurese de que su usuario de Windows tenga los permisos necesarios de escritura.", sourceFilePath), Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar la userFile.\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Asks for confirmation with Yes, No and Cancel. Only Yes removes the record and reloads
        /// the grid; the other two leave everything unchanged.
        /// </summary>
        private void DeleteUserFile(UserFile userFile)
        {
            try
            {
                var resultDialog = MessageBox.Show(string.Format("¿Desea eliminar el documento '{0}'? Esta acción es irreversible.", userFile.Nombre), "Mensaje del Sistema", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (resultDialog == DialogResult.Yes)
                {
                    _userFileService.Remove(userFile);
                    LoadGrid();
                    _globalModifiedData = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se a producido al eliminar el documento {0}.\n\n{1}", userFile.Nombre, ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks the service for a file name for the record's Id and hands it to Process.Start.
        /// Exceptions are not caught here; BtnOpenDocumentClick reports them.
        /// </summary>
        private void OpenDocument(UserFile userFile)
        {
            var fileName = _userFileService.GetFile(userFile.Id);
            Process.Start(fileName);
        }
        
        /// <summary>
        /// Fetches every file of the current patient, rebinds the grid and configures columns by
        /// field name. Those names must match UserFile properties, because the grid's columns come
        /// from the bound data.
        /// </summary>
        private void LoadGrid()
        {            
            var userFiles = _userFileService.GetByPacienteId(_paciente.Id);

            // Clearing the source first makes the grid drop the old binding before the new list is
            // attached.
            gridControlUserFiles.DataSource = null;
            gridControlUserFiles.DataSource = userFiles;

            gridViewUserFiles.Columns["Nombre"].VisibleIndex = 0;
            gridViewUserFiles.Columns["Nombre"].OptionsColumn.AllowEdit = false;

            gridViewUserFiles.Columns["Extension"].VisibleIndex = 1;
            gridViewUserFiles.Columns["Extension"].Visible = true;
            gridViewUserFiles.Columns["Extension"].Width = 75;
            gridViewUserFiles.Columns["Extension"].OptionsColumn.AllowEdit = false;

            gridViewUserFiles.Columns["FechaDeCreacion"].Caption = "Agregado";
            gridViewUserFiles.Columns["FechaDeCreacion"].VisibleIndex = 2;
            gridViewUserFiles.Columns["FechaDeCreacion"].Visible = true;
            gridViewUserFiles.Columns["FechaDeCreacion"].OptionsColumn.AllowEdit = false;
            gridViewUserFiles.Columns["FechaDeCreacion"].Width = 110;

            // These columns are hidden but stay in the view, so SetFilter can still filter on
            // Archivo, Notas and IsDeleted.
            gridViewUserFiles.Columns["Archivo"].Visible = false;
            gridViewUserFiles.Columns["Id"].Visible = false;
            gridViewUserFiles.Columns["PacienteId"].Visible = false;
            gridViewUserFiles.Columns["ConsultaId"].Visible = false;
            gridViewUserFiles.Columns["NombreOriginal"].Visible = false;
            gridViewUserFiles.Columns["Notas"].Visible = false;
            gridViewUserFiles.Columns["IsDeleted"].Visible = false;

            // Rows are shown with the highest Id first.
            gridViewUserFiles.Columns["Id"].SortOrder = ColumnSortOrder.Descending;
            // Reapplies the current search and type to the fresh data and updates the count label
            // before a row is focused.
            SetFilter();

            gridControlUserFiles.RefreshDataSource();

            SelectFirstRow();
        }

        /// <summary>
        /// Resetting focus to -1 before choosing row 0 makes the focus change even when row 0 was
        /// already focused, so the focused-row handler refreshes the icon and notes. With no rows,
        /// focus stays at -1 and GetSelectedUserFile returns null.
        /// </summary>
        private void SelectFirstRow()
        {
            gridViewUserFiles.FocusedRowHandle = -1;
            if (gridViewUserFiles.RowCount > 0)
            {
                gridViewUserFiles.FocusedRowHandle = 0;
            }
        }
        
        /// <summary>
        /// Builds a DevExpress filter string. Rows must have IsDeleted = 0 and contain the search
        /// text in the name, Archivo, notes or extension. An optional type clause is ANDed inside
        /// the outer parentheses. Searching "ab" yields ([IsDeleted] = 0 AND ([Nombre] LIKE '%ab%'
        /// OR ... OR [Extension] LIKE '%.ab%') ).
        /// </summary>
        private void SetFilter()
        {
            // Doubling single quotes keeps the text inside the string literal: O'Brien becomes
            // O''Brien.
            var filterValue = (txtSearch.Text ?? string.Empty).Replace("'", "''");
            var filter = "([IsDeleted] = 0 "; 
            filter += " AND ([Nombre] LIKE '%" + filterValue + "%' ";
            filter += " OR [Archivo] LIKE '%" + filterValue + "%' ";
            filter += " OR [Notas] LIKE '%" + filterValue + "%' ";
            // The dot is added before the text, so typing "pdf" matches ".pdf", while typing
            // ".pdf" produces '%..pdf%' and matches nothing here.
            filter += " OR [Extension] LIKE '%." + filterValue + "%') ";
            if (lookUpEditFileType.EditValue != null)
            {
                filter += ConvertTypeToFilterExtension();
            }

            // Closes the parenthesis opened with the IsDeleted condition.
            filter += ")";

            gridViewUserFiles.ActiveFilterString = filter;

            // RowCount is read after the filter is applied, so the label shows the number of
            // visible rows.
            lblNoOfArchivos.Text = string.Format("documentos disponibles: {0}", gridViewUserFiles.RowCount);
        }       

        /// <summary>
        /// Maps the selected type, compared in lower case, to an extension clause. Unknown or empty
        /// types return an empty string, so only the search filter applies. Callers must make sure
        /// EditValue is not null.
        /// </summary>
        private string ConvertTypeToFilterExtension()
        {
            var type = lookUpEditFileType.EditValue.ToString();
            var val = string.Empty;
            if (string.IsNullOrEmpty(type))
                return string.Empty;

            switch (type.ToLower())
            {
                case "excel":
                    val = " AND ([Extension] = '.xls' OR [Extension] = '.xlsx') ";
                    break;
                case "otros":
                    // Excludes exactly the twelve extensions covered by the other cases, so a file
                    // such as ".pptx" only appears under this type.
                    val = " AND ([Extension] != '.doc' AND [Extension] != '.docx' AND [Extension] != '.xls' AND [Extension] != '.xlsx' AND [Extension] != '.pdf' AND [Extension] != '.txt' AND [Extension] != '.rtf' AND [Extension] != '.png' AND [Extension] != '.gif' AND [Extension] != '.jpg' AND [Extension] != '.jpeg' AND [Extension] != '.bmp') ";
                    break;
                case "pdf":
                    val = " AND ([Extension] = '.pdf') ";
                    break;
                case "rtf":
                    val = " AND ([Extension] = '.rtf') ";
                    break;
                case "text":
                    val = " AND ([Extension] = '.txt') ";
                    break;
                case "word":
                    val = " AND ([Extension] = '.doc' OR [Extension] = '.docx') ";
                    break;
                case "imagenes":
                    val = " AND ([Extension] = '.jpg' OR [Extension] = '.jpeg' OR [Extension] = '.gif' OR [Extension] = '.png' OR [Extension] = '.bmp') ";
                    break;
                default:
                    val = string.Empty;
                    break;
            }
            return val;
        }

        /// <summary>
        /// Normalizes the extension and shows the matching icon from imageCollectionTypeIcons. Both
        /// ".PDF" and "pdf" become "pdf". An empty extension leaves the current picture as it is.
        /// </summary>
        private void SetIconTypePicture(string extension)
        {            
            if (string.IsNullOrEmpty(extension))
                return;

            // Replace removes every dot, not only the leading one.
            var extToLower = extension.ToLower().Replace(".", "");
            var imageIndex = 0;
            // The keys looked up below must match the names set with SetKeyName in
            // InitializeComponent. IndexOf returns -1 for a key that is not registered there;
            // "powerpoint.jpg" is not.
            switch (extToLower)
            {
                case "doc":
                case "docx":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("word.jpg");
                    break;
                case "ppt":
                case "pptx":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("powerpoint.jpg");
                    break;
                case "xls":
                case "xlsx":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("excel.jpg");
                    break;
                case "rtf":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("rtf.jpg");
                    break;
                case "pdf":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("pdf.jpg");
                    break;
                case "txt":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("text.jpg");
                    break;
                case "png":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("png.jpg");
                    break;
                case "gif":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("gif.jpg");
                    break;
                case "bmp":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("bmp.jpg");
                    break;
                case "jpeg":
                case "jpg":
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("jpg.jpg");
                    break;
                default:
                    imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("other.jpg");
                    break;
            }        

            // A missing key falls back to the generic icon, so ppt and pptx are shown with
            // other.jpg.
            if (imageIndex < 0)
                imageIndex = imageCollectionTypeIcons.Images.Keys.IndexOf("other.jpg");

            pictureUserFileType.Image = imageCollectionTypeIcons.Images[imageIndex];
            pictureUserFileType.Properties.SizeMode = PictureSizeMode.Zoom;
        }

        /// <summary>
        /// Returns the add panel to its idle state: the inputs and the add button stay disabled
        /// until a file is chosen. Clearing the path label matters because BtnAddClick reads the
        /// source path from it.
        /// </summary>
        private void ResetAddFile()
        {
            txtAddName.Enabled = false;
            txtAddNotes.Enabled = false;
            btnAdd.Enabled = false;            
            
            txtAddName.Text = string.Empty;
            txtAddNotes.EditValue = string.Empty;

            // "other" matches no case, so the default branch selects the generic icon.
            SetIconTypePicture("other");
            lblUserFileOriginalFullPath.Text = string.Empty;
        }

        private void EnableAddFile()
        {
            txtAddName.Enabled = true;
            txtAddNotes.Enabled = true;
            btnAdd.Enabled = true;
        }

        /// <summary>
        /// A negative handle means no focused data row, and the method returns null in that case.
        /// </summary>
        private UserFile GetSelectedUserFile()
        {
            var rowHandle = gridViewUserFiles.FocusedRowHandle;
            if (rowHandle < 0)
                return null;

            return (UserFile)gridViewUserFiles.GetRow(rowHandle);
        }
        #endregion

        #region Events
        #endregion
        
        /// <summary>
        /// Sorts the service's type list in place before binding it. These values are matched,
        /// after lower-casing, against the cases in ConvertTypeToFilterExtension.
        /// </summary>
        public void LoadTypeDropdown()
        {
            var types = _userFileService.GetValidTypes();
            types.Sort();

            lookUpEditFileType.Properties.DataSource = types;
        }

        /// <summary>
        /// Does nothing when no row is focused.
        /// </summary>
        private void BtnDeleteUserFileClick(object sender, EventArgs e)
        {
            var rowHandle = gridViewUserFiles.FocusedRowHandle;
            if (rowHandle < 0)
                return;

            var selectedUserFile = (UserFile)gridViewUserFiles.GetRow(rowHandle);
            if (selectedUserFile != null)
            {
                DeleteUserFile(selectedUserFile);
            }
        }

        /// <summary>
        /// Saves the current change flag and clears it, so the flag after AddUserFile shows whether
        /// this add succeeded. If the add fails or is rejected, the previous value is restored and
        /// the inputs are kept for a retry. For example, a previous true with a failed add returns
        /// to true, and a previous false with a successful add becomes true.
        /// </summary>
        private void BtnAddClick(object sender, EventArgs e)
        {
            var sourceFilePath = lblUserFileOriginalFullPath.Text;
            var previousModifiedData = _globalModifiedData;
            _globalModifiedData = false;
            
            try
            {
                AddUserFile(sourceFilePath);
            }
            catch (Exception)
            {
                _globalModifiedData = previousModifiedData;
                return;
            }

            // Still false means AddUserFile returned early or caught an error, for example on an
            // invalid extension or an empty path.
            if (!_globalModifiedData)
            {
                _globalModifiedData = previousModifiedData;
                return;
            }

            // The add panel is cleared only after a successful add.
            ResetAddFile();
        }

        /// <summary>
        /// Opens the focused document. Failures from the service or Process.Start are shown with
        /// the document's name.
        /// </summary>
        private void BtnOpenDocumentClick(object sender, EventArgs e)
        {
            var userFile = GetSelectedUserFile();
            if (userFile == null)
                return;

            try
            {
                OpenDocument(userFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al tratar de abrir el documento '{0}'. \n\r\n\rError: {1}", userFile.Nombre, ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refilters on every edit, so the grid and the count label follow each keystroke.
        /// </summary>
        private void TxtSearchEditValueChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Cancelling the dialog leaves the add panel unchanged. Choosing "C:\docs\informe.pdf"
        /// enables the inputs, stores the full path in the label, proposes "informe" as the name
        /// and shows the icon for ".pdf".
        /// </summary>
        private void BtnAddOpenFileClick(object sender, EventArgs e)
        {                        
            var result = openFileDialogUserFile.ShowDialog();
            if (result != DialogResult.OK)
                return;

            EnableAddFile();

            var sourceFileFullName = openFileDialogUserFile.FileName;
            
            lblUserFileOriginalFullPath.Text = sourceFileFullName;
            txtAddName.Text = Path.GetFileNameWithoutExtension(sourceFileFullName);
            var extension = Path.GetExtension(sourceFileFullName);
            SetIconTypePicture(extension);            
        }

        /// <summary>
        /// Shows the icon and the read-only notes for the newly focused document. When no data row
        /// is focused, the previous icon and notes stay on screen.
        /// </summary>
        private void GridViewUserFilesFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var userFile = GetSelectedUserFile();
            if (userFile != null)
            {                
                SetIconTypePicture(userFile.Extension);
                txtNotes.Text = userFile.Notas;
            }
        }

        /// <summary>
        /// Changing the type reapplies the whole filter, search text included.
        /// </summary>
        private void LookUpEditFileTypeEditValueChanged(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Disposes the designer container, which owns imageCollectionTypeIcons, before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Container that owns the components created with it, here imageCollectionTypeIcons.
        /// </summary>
        private IContainer components;
        private GroupControl gc_Fotografias;
        private LayoutControl layoutControl3;
        private GridControl gridControlUserFiles;
        private GridView gridViewUserFiles;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem4;
        private XtraTabPage xtraTabPage_Galeria;
        private XtraTabPage xtraTabPage_Preview;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private XtraTabControl xtraTabControl_Fotografias;
        private XtraTabPage xtraTabPage_VistaPrevia;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private OpenFileDialog openFileDialogUserFile;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControl layoutControl1;
        private SimpleButton btnAdd;
        private PictureEdit pictureUserFileType;
        private MemoEdit txtAddNotes;
        private TextEdit txtAddName;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControl layoutControl6;
        private LayoutControlGroup layoutControlGroup6;
        /// <summary>
        /// Holds the full path of the file picked for adding; BtnAddClick reads it back from the
        /// Text.
        /// </summary>
        private LabelControl lblUserFileOriginalFullPath;
        private SimpleButton btnAddOpenFile;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private TextEdit txtSearch;
        private LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Icon images are looked up by key name in SetIconTypePicture.
        /// </summary>
        private ImageCollection imageCollectionTypeIcons;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnOpenDocument;
        private LayoutControlItem layoutControlItem13;
        private LookUpEdit lookUpEditFileType;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton BtnDeleteUserFile;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlItem layoutControlItem16;
        private MemoEdit txtNotes;
        private LayoutControlItem layoutControlItem17;
        private LabelControl lblNoOfArchivos;
        private LayoutControlItem layoutControlItem18;
        private EmptySpaceItem emptySpaceItem5;

        /// <summary>
        /// Builds the layout: the add panel sits on top, and the search box, type lookup and
        /// document grid sit below it. This method also wires the button, grid and editor event
        /// handlers, registers the icon key names and limits the notes of a new document to 250
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(CtrlDocumentos));
            this.xtraTabControl_Fotografias = new XtraTabControl();
            this.xtraTabPage_VistaPrevia = new XtraTabPage();
            this.layoutControl4 = new LayoutControl();
            this.lblNoOfArchivos = new LabelControl();
            this.txtNotes = new MemoEdit();
            this.BtnDeleteUserFile = new SimpleButton();
            this.btnOpenDocument = new SimpleButton();
            this.gridControlUserFiles = new GridControl();
            this.gridViewUserFiles = new GridView();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControl3 = new LayoutControl();
            this.groupBox2 = new GroupBox();
            this.layoutControl1 = new LayoutControl();
            this.lblUserFileOriginalFullPath = new LabelControl();
            this.btnAddOpenFile = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.pictureUserFileType = new PictureEdit();
            this.txtAddNotes = new MemoEdit();
            this.txtAddName = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.groupBox1 = new GroupBox();
            this.layoutControl6 = new LayoutControl();
            this.lookUpEditFileType = new LookUpEdit();
            this.txtSearch = new TextEdit();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.gc_Fotografias = new GroupControl();
            this.xtraTabPage_Galeria = new XtraTabPage();
            this.xtraTabPage_Preview = new XtraTabPage();
            this.layoutControl2 = new LayoutControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.openFileDialogUserFile = new OpenFileDialog();
            this.layoutControl5 = new LayoutControl();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.imageCollectionTypeIcons = new ImageCollection(this.components);
            ((ISupportInitialize)(this.xtraTabControl_Fotografias)).BeginInit();
            this.xtraTabControl_Fotografias.SuspendLayout();
            this.xtraTabPage_VistaPrevia.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControlUserFiles)).BeginInit();
            ((ISupportInitialize)(this.gridViewUserFiles)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.pictureUserFileType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAddNotes.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtAddName.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((ISupportInitialize)(this.lookUpEditFileType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.gc_Fotografias)).BeginInit();
            this.gc_Fotografias.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.imageCollectionTypeIcons)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl_Fotografias
            // 
            this.xtraTabControl_Fotografias.Location = new Point(3, 27);
            this.xtraTabControl_Fotografias.Name = "xtraTabControl_Fotografias";
            this.xtraTabControl_Fotografias.SelectedTabPage = this.xtraTabPage_VistaPrevia;
            this.xtraTabControl_Fotografias.Size = new Size(832, 223);
            this.xtraTabControl_Fotografias.TabIndex = 1;
            this.xtraTabControl_Fotografias.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage_VistaPrevia });
            // 
            // xtraTabPage_VistaPrevia
            // 
            this.xtraTabPage_VistaPrevia.Controls.Add(this.layoutControl4);
            this.xtraTabPage_VistaPrevia.Name = "xtraTabPage_VistaPrevia";
            this.xtraTabPage_VistaPrevia.Size = new Size(825, 194);
            this.xtraTabPage_VistaPrevia.Text = "Documentos Disponibles";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.lblNoOfArchivos);
            this.layoutControl4.Controls.Add(this.txtNotes);
            this.layoutControl4.Controls.Add(this.BtnDeleteUserFile);
            this.layoutControl4.Controls.Add(this.btnOpenDocument);
            this.layoutControl4.Controls.Add(this.gridControlUserFiles);
            this.layoutControl4.Dock = DockStyle.Fill;
            this.layoutControl4.Location = new Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Padding = new System.Windows.Forms.Padding(4);
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new Size(825, 194);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lblNoOfArchivos
            // 
            this.lblNoOfArchivos.Location = new Point(706, 114);
            this.lblNoOfArchivos.Name = "lblNoOfArchivos";
            this.lblNoOfArchivos.Size = new Size(117, 13);
            this.lblNoOfArchivos.StyleController = this.layoutControl4;
            this.lblNoOfArchivos.TabIndex = 2;
            this.lblNoOfArchivos.Text = "documentos disponibles:";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new Point(63, 131);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.ReadOnly = true;
            this.txtNotes.Size = new Size(760, 35);
            this.txtNotes.StyleController = this.layoutControl4;
            this.txtNotes.TabIndex = 6;
            // 
            // BtnDeleteUserFile
            // 
            this.BtnDeleteUserFile.Image = Resources.Delete_16x16;
            this.BtnDeleteUserFile.Location = new Point(2, 170);
            this.BtnDeleteUserFile.Name = "BtnDeleteUserFile";
            this.BtnDeleteUserFile.Size = new Size(203, 22);
            this.BtnDeleteUserFile.StyleController = this.layoutControl4;
            this.BtnDeleteUserFile.TabIndex = 5;
            this.BtnDeleteUserFile.Text = "Eliminar Documento Seleccionado";
            this.BtnDeleteUserFile.Click += new EventHandler(this.BtnDeleteUserFileClick);
            // 
            // btnOpenDocument
            // 
            this.btnOpenDocument.Image = Resources.Open_16x16;
            this.btnOpenDocument.Location = new Point(629, 170);
            this.btnOpenDocument.Name = "btnOpenDocument";
            this.btnOpenDocument.Size = new Size(194, 22);
            this.btnOpenDocument.StyleController = this.layoutControl4;
            this.btnOpenDocument.TabIndex = 4;
            this.btnOpenDocument.Text = "Abrir Documento Seleccionado";
            this.btnOpenDocument.Click += new EventHandler(this.BtnOpenDocumentClick);
            // 
            // gridControlUserFiles
            // 
            this.gridControlUserFiles.Location = new Point(0, 0);
            this.gridControlUserFiles.MainView = this.gridViewUserFiles;
            this.gridControlUserFiles.Name = "gridControlUserFiles";
            this.gridControlUserFiles.Size = new Size(825, 112);
            this.gridControlUserFiles.TabIndex = 0;
            this.gridControlUserFiles.ViewCollection.AddRange(new BaseView[] { this.gridViewUserFiles });
            // 
            // gridViewUserFiles
            // 
            this.gridViewUserFiles.Appearance.OddRow.BackColor = Color.WhiteSmoke;
            this.gridViewUserFiles.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewUserFiles.GridControl = this.gridControlUserFiles;
            this.gridViewUserFiles.Name = "gridViewUserFiles";
            this.gridViewUserFiles.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewUserFiles.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUserFiles.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridViewUserFiles.OptionsView.ShowGroupPanel = false;
            this.gridViewUserFiles.PaintStyleName = "WindowsXP";
            this.gridViewUserFiles.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridViewUserFilesFocusedRowChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem4,
                this.layoutControlItem13,
                this.emptySpaceItem6,
                this.layoutControlItem16,
                this.layoutControlItem17,
                this.layoutControlItem18,
                this.emptySpaceItem5});
            this.layoutControlGroup4.Location = new Point(0, 0);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new Size(825, 194);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "Root";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlUserFiles;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.MinSize = new Size(100, 20);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new Size(825, 112);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnOpenDocument;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new Point(627, 168);
            this.layoutControlItem13.MaxSize = new Size(198, 26);
            this.layoutControlItem13.MinSize = new Size(198, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new Size(198, 26);
            this.layoutControlItem13.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new Point(207, 168);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new Size(420, 26);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.BtnDeleteUserFile;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new Point(0, 168);
            this.layoutControlItem16.MaxSize = new Size(207, 26);
            this.layoutControlItem16.MinSize = new Size(207, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(207, 26);
            this.layoutControlItem16.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtNotes;
            this.layoutControlItem17.CustomizationFormText = "Descripción:";
            this.layoutControlItem17.Location = new Point(0, 129);
            this.layoutControlItem17.MaxSize = new Size(0, 39);
            this.layoutControlItem17.MinSize = new Size(116, 39);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(825, 39);
            this.layoutControlItem17.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "Descripción:";
            this.layoutControlItem17.TextSize = new Size(58, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lblNoOfArchivos;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new Point(704, 112);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new Size(121, 17);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new Point(0, 112);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(704, 17);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.groupBox2);
            this.layoutControl3.Controls.Add(this.groupBox1);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(2, 22);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new Size(848, 425);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.layoutControl1);
            this.groupBox2.Location = new Point(2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(844, 144);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Agregar";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblUserFileOriginalFullPath);
            this.layoutControl1.Controls.Add(this.btnAddOpenFile);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Controls.Add(this.pictureUserFileType);
            this.layoutControl1.Controls.Add(this.txtAddNotes);
            this.layoutControl1.Controls.Add(this.txtAddName);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(3, 17);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(838, 124);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblUserFileOriginalFullPath
            // 
            this.lblUserFileOriginalFullPath.Location = new Point(121, 3);
            this.lblUserFileOriginalFullPath.Name = "lblUserFileOriginalFullPath";
            this.lblUserFileOriginalFullPath.Size = new Size(90, 13);
            this.lblUserFileOriginalFullPath.StyleController = this.layoutControl1;
            this.lblUserFileOriginalFullPath.TabIndex = 10;
            // 
            // btnAddOpenFile
            // 
            this.btnAddOpenFile.Location = new Point(3, 3);
            this.btnAddOpenFile.Name = "btnAddOpenFile";
            this.btnAddOpenFile.Size = new Size(104, 22);
            this.btnAddOpenFile.StyleController = this.layoutControl1;
            this.btnAddOpenFile.TabIndex = 9;
            this.btnAddOpenFile.Text = "Buscar Archivo";
            this.btnAddOpenFile.Click += new EventHandler(this.BtnAddOpenFileClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Resources.Add_16x16;
            this.btnAdd.Location = new Point(646, 99);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(121, 22);
            this.btnAdd.StyleController = this.layoutControl1;
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "Agregar Documento";
            this.btnAdd.Click += new EventHandler(this.BtnAddClick);
            // 
            // pictureUserFileType
            // 
            this.pictureUserFileType.EditValue = resources.GetObject("pictureUserFileType.EditValue");
            this.pictureUserFileType.Location = new Point(771, 29);
            this.pictureUserFileType.Name = "pictureUserFileType";
            this.pictureUserFileType.Properties.SizeMode = PictureSizeMode.Zoom;
            this.pictureUserFileType.Size = new Size(64, 92);
            this.pictureUserFileType.StyleController = this.layoutControl1;
            this.pictureUserFileType.TabIndex = 7;
            // 
            // txtAddNotes
            // 
            this.txtAddNotes.Location = new Point(60, 53);
            this.txtAddNotes.Name = "txtAddNotes";
            this.txtAddNotes.Properties.MaxLength = 250;
            this.txtAddNotes.Size = new Size(707, 42);
            this.txtAddNotes.StyleController = this.layoutControl1;
            this.txtAddNotes.TabIndex = 6;
            // 
            // txtAddName
            // 
            this.txtAddName.Location = new Point(60, 29);
            this.txtAddName.Name = "txtAddName";
            this.txtAddName.Properties.Appearance.BackColor = Color.LavenderBlush;
            this.txtAddName.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddName.Size = new Size(707, 20);
            this.txtAddName.StyleController = this.layoutControl1;
            this.txtAddName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem12,
                this.layoutControlItem14,
                this.layoutControlItem7,
                this.layoutControlItem8,
                this.emptySpaceItem2,
                this.layoutControlItem10,
                this.layoutControlItem11,
                this.emptySpaceItem3,
                this.emptySpaceItem4,
                this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new Size(838, 124);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtAddName;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new Point(0, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(768, 24);
            this.layoutControlItem12.Text = "Nombre";
            this.layoutControlItem12.TextSize = new Size(54, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtAddNotes;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new Point(0, 50);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(768, 46);
            this.layoutControlItem14.Text = "Descripción";
            this.layoutControlItem14.TextSize = new Size(54, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pictureUserFileType;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(768, 26);
            this.layoutControlItem7.MinSize = new Size(24, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(68, 96);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAdd;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new Point(643, 96);
            this.layoutControlItem8.MaxSize = new Size(125, 26);
            this.layoutControlItem8.MinSize = new Size(125, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(125, 26);
            this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(643, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnAddOpenFile;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(108, 26);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblUserFileOriginalFullPath;
            this.layoutControlItem11.ControlAlignment = ContentAlignment.MiddleLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new Point(118, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(94, 26);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(108, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(10, 26);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new Point(212, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(556, 26);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(768, 0);
            this.emptySpaceItem1.MaxSize = new Size(0, 26);
            this.emptySpaceItem1.MinSize = new Size(10, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(68, 26);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.layoutControl6);
            this.groupBox1.Location = new Point(2, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(844, 273);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.lookUpEditFileType);
            this.layoutControl6.Controls.Add(this.txtSearch);
            this.layoutControl6.Controls.Add(this.xtraTabControl_Fotografias);
            this.layoutControl6.Dock = DockStyle.Fill;
            this.layoutControl6.Location = new Point(3, 17);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new Size(838, 253);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // lookUpEditFileType
            // 
            this.lookUpEditFileType.Location = new Point(664, 3);
            this.lookUpEditFileType.Name = "lookUpEditFileType";
            this.lookUpEditFileType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpEditFileType.Properties.NullText = "";
            this.lookUpEditFileType.Size = new Size(171, 20);
            this.lookUpEditFileType.StyleController = this.layoutControl6;
            this.lookUpEditFileType.TabIndex = 5;
            this.lookUpEditFileType.EditValueChanged += new EventHandler(this.LookUpEditFileTypeEditValueChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(95, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(473, 20);
            this.txtSearch.StyleController = this.layoutControl6;
            this.txtSearch.TabIndex = 4;
            this.txtSearch.EditValueChanged += new EventHandler(this.TxtSearchEditValueChanged);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem9,
                this.layoutControlItem15});
            this.layoutControlGroup6.Location = new Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup6.Size = new Size(838, 253);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraTabControl_Fotografias;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(836, 227);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSearch;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(569, 24);
            this.layoutControlItem9.Text = "Buscar Documento";
            this.layoutControlItem9.TextSize = new Size(89, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            this.layoutControlItem15.Control = this.lookUpEditFileType;
            this.layoutControlItem15.CustomizationFormText = "Tipo";
            this.layoutControlItem15.Location = new Point(569, 0);
            this.layoutControlItem15.MaxSize = new Size(267, 24);
            this.layoutControlItem15.MinSize = new Size(267, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new Size(267, 24);
            this.layoutControlItem15.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Tipo";
            this.layoutControlItem15.TextSize = new Size(89, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem5,
                this.layoutControlItem6});
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new Size(848, 425);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupBox1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(0, 148);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(848, 277);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupBox2;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(848, 148);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // gc_Fotografias
            // 
            this.gc_Fotografias.Controls.Add(this.layoutControl3);
            this.gc_Fotografias.Location = new Point(2, 2);
            this.gc_Fotografias.Name = "gc_Fotografias";
            this.gc_Fotografias.Size = new Size(852, 449);
            this.gc_Fotografias.TabIndex = 0;
            this.gc_Fotografias.Text = "DOCUMENTOS";
            // 
            // xtraTabPage_Galeria
            // 
            this.xtraTabPage_Galeria.Name = "xtraTabPage_Galeria";
            this.xtraTabPage_Galeria.Size = new Size(375, 371);
            // 
            // xtraTabPage_Preview
            // 
            this.xtraTabPage_Preview.Name = "xtraTabPage_Preview";
            this.xtraTabPage_Preview.Size = new Size(296, 275);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(375, 371);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3 });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new Size(375, 371);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(365, 361);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(93, 13);
            // 
            // openFileDialogUserFile
            // 
            this.openFileDialogUserFile.FileName = "openFileDialog1";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.gc_Fotografias);
            this.layoutControl5.Dock = DockStyle.Fill;
            this.layoutControl5.Location = new Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new Size(856, 453);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup5.Location = new Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new Size(856, 453);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_Fotografias;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(856, 453);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // imageCollectionTypeIcons
            // 
            this.imageCollectionTypeIcons.ImageSize = new Size(200, 200);
            this.imageCollectionTypeIcons.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollectionTypeIcons.ImageStream");
            this.imageCollectionTypeIcons.Images.SetKeyName(0, "excel.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(1, "other.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(2, "pdf.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(3, "rtf.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(4, "text.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(5, "word.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(6, "bmp.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(7, "jpg.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(8, "gif.jpg");
            this.imageCollectionTypeIcons.Images.SetKeyName(9, "png.jpg");
            // 
            // CtrlDocumentos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl5);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "CtrlDocumentos";
            this.Size = new Size(856, 453);
            ((ISupportInitialize)(this.xtraTabControl_Fotografias)).EndInit();
            this.xtraTabControl_Fotografias.ResumeLayout(false);
            this.xtraTabPage_VistaPrevia.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControlUserFiles)).EndInit();
            ((ISupportInitialize)(this.gridViewUserFiles)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureUserFileType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAddNotes.Properties)).EndInit();
            ((ISupportInitialize)(this.txtAddName.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((ISupportInitialize)(this.lookUpEditFileType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.gc_Fotografias)).EndInit();
            this.gc_Fotografias.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.imageCollectionTypeIcons)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
