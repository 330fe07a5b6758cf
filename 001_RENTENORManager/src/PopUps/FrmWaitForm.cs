/*
 * Keeps a progress dialog open until an asynchronous operation's IAsyncResult reports completion.
 * On load it applies the caption and message, then starts a thread that polls IsCompleted every
 * 100 ms. Each progress step and the final close are marshalled back to the UI thread through
 * Invoke.
 */
namespace RENTENOR.Manager.PopUps
{
    #region Using Directives
    
    using System;
    using System.Windows.Forms;
    using System.Threading;

    #endregion

    public partial class FrmWaitForm : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos de Clase

        private readonly IAsyncResult _mWaitHandle;
        private readonly string _mStrCaption;
        private readonly string _mStrMessage;

        #endregion

        #region Constructor

        public FrmWaitForm(IAsyncResult waitHandle, string caption, string message)
        {
            InitializeComponent();

            _mWaitHandle = waitHandle;
            _mStrCaption = caption;
            _mStrMessage = message;
        }

        #endregion

        #region Métodos

        private void FrmWaitFormLoad(object sender, EventArgs e)
        {
            // Mostrar en la parte superior del formulario, lo que llego
            Text = _mStrCaption;
            ProgressMessageLabel.Text = $@"{_mStrMessage} Procesando...";

            // This thread is not a background thread, so it keeps the process alive until the
            // handle completes.
            var waitThread = new Thread(WaitForHandle);
            waitThread.Start();
        }

        private void WaitForHandle()
        {
            while (!_mWaitHandle.IsCompleted)
            {
                // With the default range of 0 to 100, a value of 98 becomes 100 % 100 = 0, so the
                // value wraps around instead of passing Maximum.
                var intNewProgressValue = (WaitMarqueeProgressBar.Value + 2) % (WaitMarqueeProgressBar.Maximum - WaitMarqueeProgressBar.Minimum);
                SetProgressValue(intNewProgressValue);

                Thread.Sleep(100);
            }

            CloseWaitForm();
        }

        private void SetProgressValue(int intValue)
        {
            if (WaitMarqueeProgressBar.InvokeRequired)
            {
                var updateValue = new StepProgressBarDelegate(SetProgressValue);
                // Invoke blocks the worker while this method runs again on the UI thread, where
                // InvokeRequired is false.
                WaitMarqueeProgressBar.Invoke(updateValue, new object[] { intValue });
            }
            else
            {
                WaitMarqueeProgressBar.Value = intValue;
            }
        }

        private void CloseWaitForm()
        {
            if (InvokeRequired)
            {
                var safeClose = new CloseWaitFormDelegate(CloseWaitForm);
                Invoke(safeClose);
            }
            else
            {
                Close();
            }
        }
        #endregion

        #region Delegates

        private delegate void StepProgressBarDelegate(int intProgressValue);
        private delegate void CloseWaitFormDelegate();

        #endregion
    }
}
