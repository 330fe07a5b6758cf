using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.BaseForms
{
    /// <summary>
    /// Formulario base que muestra una ventana de espera mientras el formulario carga sus datos.
    /// </summary>
    public class BaseWaitForm : XtraForm
    {
        private Form _waitForm;
        private ProgressBar _progressBar;

        /// <summary>
        /// Muestra la ventana de espera con el avance indicado (0 a 100).
        /// </summary>
        protected void ShowWaitForm(int progreso)
        {
            if (_waitForm == null || _waitForm.IsDisposed)
            {
                _waitForm = new Form
                    {
                        FormBorderStyle = FormBorderStyle.FixedToolWindow,
                        StartPosition = FormStartPosition.CenterScreen,
                        ClientSize = new Size(300, 70),
                        ControlBox = false,
                        ShowInTaskbar = false,
                        TopMost = true,
                        Text = "Mensaje del Sistema"
                    };

                var label = new Label
                    {
                        Text = "Cargando, por favor espere...",
                        Location = new Point(12, 10),
                        AutoSize = true
                    };

                _progressBar = new ProgressBar
                    {
                        Location = new Point(12, 36),
                        Size = new Size(276, 20),
                        Minimum = 0,
                        Maximum = 100
                    };

                _waitForm.Controls.Add(label);
                _waitForm.Controls.Add(_progressBar);
            }

            _progressBar.Value = progreso;
            _waitForm.Show();
            _waitForm.Refresh();
        }

        protected void CloseWaitForm()
        {
            if (_waitForm == null || _waitForm.IsDisposed) return;

            _waitForm.Close();
            _waitForm.Dispose();
            _waitForm = null;
        }
    }
}
