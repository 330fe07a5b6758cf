/*
 * Pestaña "Imagenes" de la consulta: las fotografías e imágenes de la consulta (TBL_FOTOGRAFIA; los
 * archivos se copian a Fotos\Consultas\ al guardarse). La imagen elegida se ve a un lado
 * (CtrlImageViewer2) y "Ver Imagen" o el doble clic la abre en FrmImageViewer. Las imágenes
 * agregadas o quitadas quedan pendientes hasta Save, que las escribe con FotografiaDataProvider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.PopUps;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaFotografias : XtraUserControl
    {
        private Consulta _consulta;
        private List<Fotografia> _fotografias = new List<Fotografia>();
        private readonly List<Fotografia> _eliminadas = new List<Fotografia>();

        public bool GlobalModifiedData { get; set; }

        public CtrlConsultaFotografias()
        {
            InitializeComponent();
        }

        public void LoadControl(Consulta consulta)
        {
            _consulta = consulta;
            // A copy, so pending changes reach consulta.Fotografias only when Save assigns the
            // list back.
            _fotografias = consulta.Fotografias.ToList();
            _eliminadas.Clear();
            LoadGrid();

            GlobalModifiedData = false;
        }

        public void Save(Consulta consulta)
        {
            // Uses the one shared provider instance from GenericSingleton.
            FotografiaDataProvider dataProvider = GenericSingleton<FotografiaDataProvider>.GetInstance();

            // Only images with a stored Id are removed; one added and removed before saving is
            // just dropped.
            foreach (Fotografia eliminada in _eliminadas.Where(f => f.Id > 0))
                dataProvider.Remove(eliminada);
            _eliminadas.Clear();

            // Id 0 marks images added since the load; the folder is created only when there is
            // something new to store.
            List<Fotografia> nuevas = _fotografias.Where(f => f.Id == 0).ToList();
            if (nuevas.Count > 0)
                Directory.CreateDirectory(GetCarpeta());

            foreach (Fotografia fotografia in nuevas)
            {
                // Each new image takes both the patient's and the consultation's Id, so the
                // consultation must already be stored.
                fotografia.PacienteId = consulta.PacienteId;
                fotografia.ConsultaId = consulta.Id;
                // Save is given the object that Add returns, not the original one.
                dataProvider.Save(dataProvider.Add(fotografia));
            }

            consulta.Fotografias = _fotografias.ToList();

            GlobalModifiedData = false;
        }

        private static string GetCarpeta()
        {
            // The application path joined with the folder constant; backslashes become the
            // platform separator.
            return (new CvSecurity().GetApplicationPath() + Functions.ConstFotografiaFolder).Replace('\\', Path.DirectorySeparatorChar);
        }

        // Una imagen ya guardada está en Fotos\Consultas\; una pendiente, en su archivo original.
        private static string GetArchivo(Fotografia fotografia)
        {
            // A stored image with no Archivo resolves to the folder itself, which File.Exists
            // reports as missing.
            return fotografia.Id == 0 ? fotografia.NombreOriginal : Path.Combine(GetCarpeta(), fotografia.Archivo ?? string.Empty);
        }

        private static Image LeerImagen(Fotografia fotografia)
        {
            string archivo = GetArchivo(fotografia);
            // A missing file yields null, so the preview shows nothing and BtnVerClick shows its
            // message.
            if (!File.Exists(archivo))
                return null;

            try
            {
                // The Bitmap copy lets the stream and the decoded image be disposed right away,
                // since an image read with FromStream needs its stream to stay open.
                using (FileStream stream = File.OpenRead(archivo))
                using (Image imagen = Image.FromStream(stream))
                {
                    return new Bitmap(imagen);
                }
            }
            catch (ArgumentException)
            {
                // Image.FromStream throws ArgumentException for data it cannot decode; that is
                // treated the same as a missing file.
                return null;
            }
        }

        private void LoadGrid()
        {
            var dt = new DataTable("TABLE");
            dt.Columns.Add("INDICE", typeof(int));
            dt.Columns.Add("NOMBRE", typeof(string));
            dt.Columns.Add("ARCHIVO", typeof(string));
            dt.Columns.Add("NOTAS", typeof(string));

            // The row's position in _fotografias goes in the hidden INDICE column, and only the
            // file name of the original path is shown.
            for (int i = 0; i < _fotografias.Count; i++)
                dt.Rows.Add(i, _fotografias[i].Nombre, Path.GetFileName(_fotografias[i].NombreOriginal ?? string.Empty), _fotografias[i].Notas);

            gridControl_Fotografias.DataSource = dt;
            gridView_Fotografias.Columns["INDICE"].Visible = false;
            gridView_Fotografias.Columns["NOMBRE"].Caption = "Nombre";
            gridView_Fotografias.Columns["ARCHIVO"].Caption = "Archivo Original";
            gridView_Fotografias.Columns["NOTAS"].Caption = "Notas";
            gridView_Fotografias.BestFitColumns();

            // The focused row may be different after the grid is rebound, so the preview is
            // refreshed here.
            MostrarSeleccionada();
        }

        private Fotografia GetSeleccionada()
        {
            DataRow row = gridView_Fotografias.GetDataRow(gridView_Fotografias.FocusedRowHandle);
            // Maps the focused grid row back to the list through INDICE; with no focused row, the
            // result is null.
            return row == null ? null : _fotografias[(int)row["INDICE"]];
        }

        private void MostrarSeleccionada()
        {
            Fotografia fotografia = GetSeleccionada();
            // Passes null to the viewer when no row is focused or the file cannot be read.
            ctrlImageViewer2_Vista.LoadImage(fotografia == null ? null : LeerImagen(fotografia));
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog
            {
                Title = "Seleccionar Imagen",
                Filter = "Imágenes|*.jpg;*.jpeg;*.png;*.gif;*.bmp|Todos los archivos|*.*"
            };

            if (fileDialog.ShowDialog() != DialogResult.OK)
                return;

            // With no name typed, the file name without its extension is used; for example,
            // C:\img\rodilla.jpg becomes "rodilla".
            string nombre = string.IsNullOrEmpty(txtEdit_Nombre.Text) ? Path.GetFileNameWithoutExtension(fileDialog.FileName) : txtEdit_Nombre.Text;

            // Left without an Id, so Save treats it as new and reads it from NombreOriginal until
            // then.
            _fotografias.Add(new Fotografia
            {
                Nombre = nombre,
                NombreOriginal = fileDialog.FileName,
                Notas = txtEdit_Notas.Text ?? string.Empty
            });

            txtEdit_Nombre.Text = string.Empty;
            txtEdit_Notas.Text = string.Empty;
            GlobalModifiedData = true;
            LoadGrid();
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            Fotografia fotografia = GetSeleccionada();
            if (fotografia == null)
                return;

            // The removal waits in _eliminadas until Save; LoadGrid then renumbers INDICE.
            _fotografias.Remove(fotografia);
            _eliminadas.Add(fotografia);

            GlobalModifiedData = true;
            LoadGrid();
        }

        private void BtnVerClick(object sender, EventArgs e)
        {
            Fotografia fotografia = GetSeleccionada();
            if (fotografia == null)
                return;

            // Read again from disk each time, so a file deleted since the preview is reported.
            Image imagen = LeerImagen(fotografia);
            if (imagen == null)
            {
                MessageBox.Show(string.Format("No se encontró la imagen {0}.", GetArchivo(fotografia)), RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The using block disposes the viewer after its modal dialog closes.
            using (var frmImageViewer = new FrmImageViewer())
            {
                frmImageViewer.Text = fotografia.Nombre;
                frmImageViewer.LoadImage(imagen);
                frmImageViewer.ShowDialog(this);
            }
        }

        private void GridViewFotografiasFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the preview on whichever row gets the focus.
            MostrarSeleccionada();
        }
    }
}
