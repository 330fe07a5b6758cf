/*
 * Control de la cámara web con el que FrmWebcam toma la fotografía del paciente. Este equipo no
 * tiene cámara ni controlador de captura, así que el control lo dice en pantalla y no entrega
 * ninguna imagen: Picture se queda en null y CtrlPacientes no cambia la fotografía. La fotografía
 * se puede agregar desde un archivo con "Agregar/Cambiar".
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Shared
{
    public class CtrlWebCam : XtraUserControl
    {
        private const string MensajeSinCamara = "No se encontró ninguna cámara web en este equipo.\r\n\r\n" +
                                                 "Para agregar la fotografía del paciente cierre esta ventana y use la opción \"Agregar\" " +
                                                 "para elegir una imagen desde un archivo.";

        private Label lbl_Mensaje;

        public Bitmap Picture { get; set; }

        public CtrlWebCam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Libera la cámara al cerrar la ventana. Sin cámara no hay nada que liberar.
        /// </summary>
        public void LiberarCamara()
        {
        }

        private void InitializeComponent()
        {
            lbl_Mensaje = new Label();
            SuspendLayout();
            // 
            // lbl_Mensaje
            // 
            lbl_Mensaje.Dock = DockStyle.Fill;
            lbl_Mensaje.Name = "lbl_Mensaje";
            lbl_Mensaje.Padding = new Padding(20);
            lbl_Mensaje.TextAlign = ContentAlignment.MiddleCenter;
            lbl_Mensaje.Text = MensajeSinCamara;
            // 
            // CtrlWebCam
            // 
            Controls.Add(lbl_Mensaje);
            Name = "CtrlWebCam";
            Size = new Size(982, 500);
            ResumeLayout(false);
        }
    }
}
