// Stand-in for DevExpress.XtraWizard (WizardControl, BaseWizardPage, WizardPage, WelcomeWizardPage,
// CompletionWizardPage, WizardButton, Direction, the page-changing and command-button event arguments and
// handlers): shows one page at a time with Back/Next/Finish/Cancel buttons: a page under its heading, a welcome
// page (no heading) with its title, IntroductionText and ProceedText in its body. Moving to another
// page, with the buttons or by setting SelectedPage/SelectedPageIndex, raises SelectedPageChanging (the
// handler may cancel or pick another page), SelectedPageChanged and CustomizeCommandButtons; Finish and
// Cancel raise FinishClick/CancelClick and, unless cancelled, close the form. Controls the form puts on the
// wizard outside its pages stay above the pages.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    public class WizardPageChangingEventArgs : CancelEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }

        public BaseWizardPage Page { get; set; }

        public Direction Direction { get; private set; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; private set; }

        public BaseWizardPage Page { get; private set; }

        public Direction Direction { get; private set; }
    }

    public delegate void WizardCustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        internal CustomizeCommandButtonsEventArgs(WizardControl wizard)
        {
            Page = wizard.SelectedPage;
            PrevButton = wizard.BotonAtras;
            NextButton = wizard.BotonSiguiente;
            FinishButton = wizard.BotonSiguiente;
            CancelButton = wizard.BotonCancelar;
        }

        public BaseWizardPage Page { get; private set; }

        public WizardButton PrevButton { get; private set; }

        public WizardButton NextButton { get; private set; }

        public WizardButton FinishButton { get; private set; }

        public WizardButton CancelButton { get; private set; }
    }

    public class WizardButton : SimpleButton
    {
        public WizardButton()
        {
            Size = new Size(75, 23);
        }

        public void SetText(string text)
        {
            Text = text;
        }
    }

    public class BaseWizardPage : Panel
    {
        private bool allowNext = true;
        private bool allowBack = true;
        private bool allowCancel = true;

        internal WizardControl Wizard { get; set; }

        public bool AllowNext { get { return allowNext; } set { allowNext = value; Avisar(); } }

        public bool AllowBack { get { return allowBack; } set { allowBack = value; Avisar(); } }

        public bool AllowCancel { get { return allowCancel; } set { allowCancel = value; Avisar(); } }

        // The heading shown above the page.
        internal virtual string Encabezado { get { return Text; } }

        private void Avisar()
        {
            if (Wizard != null) Wizard.ActualizarBotones();
        }
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }

        internal override string Encabezado { get { return Text + Environment.NewLine + DescriptionText; } }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        private readonly Label titulo = new Label();
        private readonly Label introduccion = new Label();
        private readonly Label continuar = new Label();

        public string IntroductionText { get; set; }

        public string ProceedText { get; set; }

        // No heading above the page: its texts are in its body.
        internal override string Encabezado { get { return null; } }

        // The title at the top, IntroductionText under it and ProceedText at the bottom, above the wizard's buttons, each as
        // high as its text takes at the page's width; behind the controls the form puts on the page.
        internal void Acomodar()
        {
            if (titulo.Parent == null)
            {
                titulo.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
                Controls.AddRange(new Control[] { titulo, introduccion, continuar });
            }
            var ancho = ClientSize.Width - 16;
            titulo.Text = Text;
            titulo.Bounds = new Rectangle(8, 8, ancho, Alto(titulo, ancho));
            introduccion.Text = IntroductionText;
            introduccion.Bounds = new Rectangle(8, titulo.Bottom + 8, ancho, Alto(introduccion, ancho));
            continuar.Text = ProceedText;
            var alto = Alto(continuar, ancho);
            var abajo = Wizard != null ? Math.Min(ClientSize.Height, Wizard.BotonSiguiente.Top - Top) : ClientSize.Height;
            continuar.Bounds = new Rectangle(8, Math.Max(introduccion.Bottom + 8, abajo - alto - 8), ancho, alto);
            foreach (var etiqueta in new[] { titulo, introduccion, continuar }) etiqueta.SendToBack();
        }

        private static int Alto(Label etiqueta, int ancho)
        {
            return string.IsNullOrEmpty(etiqueta.Text) ? 0
                : TextRenderer.MeasureText(etiqueta.Text, etiqueta.Font, new Size(ancho, int.MaxValue), TextFormatFlags.WordBreak).Height;
        }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        // The page's own texts until the form sets its own.
        public CompletionWizardPage()
        {
            Text = "Asistente completado";
            FinishText = "El asistente se completó correctamente.";
        }

        public string FinishText { get; set; }

        /// <summary>
        /// Kept but not shown in this stub, since the heading holds only Text and FinishText;
        /// DevExpress shows ProceedText on the completion page too.
        /// </summary>
        public string ProceedText { get; set; }

        internal override string Encabezado { get { return Text + Environment.NewLine + FinishText; } }
    }

    public class WizardPageCollection : List<BaseWizardPage>
    {
    }

    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Label encabezado = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(8, 6, 8, 0) };
        private int indice = -1;

        public WizardControl()
        {
            Pages = new WizardPageCollection();
            BotonAtras = new WizardButton { Text = "< Atrás" };
            BotonSiguiente = new WizardButton { Text = "Siguiente >" };
            BotonCancelar = new WizardButton { Text = "Cancelar" };
            // Back and Next go straight to the page change; this stub raises no PrevClick or
            // NextClick event first, as DevExpress does.
            BotonAtras.Click += (s, e) => Mover(Direction.Backward);
            BotonSiguiente.Click += (s, e) => Siguiente();
            BotonCancelar.Click += (s, e) => Terminar(CancelClick);
            Controls.Add(encabezado);
            Controls.Add(BotonAtras);
            Controls.Add(BotonSiguiente);
            Controls.Add(BotonCancelar);
            Padding = new Padding(0, 0, 0, 40);
            Size = new Size(400, 300);
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;

        public event WizardPageChangedEventHandler SelectedPageChanged;

        public event WizardCustomizeCommandButtonsEventHandler CustomizeCommandButtons;

        public event CancelEventHandler CancelClick;

        public event CancelEventHandler FinishClick;

        public WizardPageCollection Pages { get; private set; }

        internal WizardButton BotonAtras { get; private set; }

        internal WizardButton BotonSiguiente { get; private set; }

        internal WizardButton BotonCancelar { get; private set; }

        public BaseWizardPage SelectedPage
        {
            get { return indice >= 0 && indice < Pages.Count ? Pages[indice] : null; }
            set { SelectedPageIndex = Pages.IndexOf(value); }
        }

        public int SelectedPageIndex
        {
            get { return indice; }
            set { Cambiar(value, value < indice ? Direction.Backward : Direction.Forward); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var pagina = e.Control as BaseWizardPage;
            if (pagina != null)
            {
                pagina.Wizard = this;
                pagina.Dock = DockStyle.Fill;
                pagina.Visible = pagina == SelectedPage;
                pagina.BringToFront();
            }
            // The buttons, and the controls the form puts on the wizard outside its pages, stay above the
            // pages, so that they show and take the clicks.
            foreach (var control in Controls.OfType<Control>().Where(c => !(c is BaseWizardPage) && c.Dock == DockStyle.None).ToList())
            {
                control.BringToFront();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (indice < 0 && Pages.Count > 0) Mostrar(0);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var y = ClientSize.Height - 32;
            BotonCancelar.Location = new Point(ClientSize.Width - BotonCancelar.Width - 10, y);
            BotonSiguiente.Location = new Point(BotonCancelar.Left - BotonSiguiente.Width - 10, y);
            BotonAtras.Location = new Point(BotonSiguiente.Left - BotonAtras.Width - 4, y);
            var bienvenida = SelectedPage as WelcomeWizardPage;
            if (bienvenida != null) bienvenida.Acomodar();
        }

        internal void ActualizarBotones()
        {
            var pagina = SelectedPage;
            if (pagina == null) return;
            var ultima = indice == Pages.Count - 1;
            BotonAtras.Enabled = indice > 0 && pagina.AllowBack;
            // On the last page the button is Finish, which AllowNext does not govern (AllowFinish, true by default, does).
            BotonSiguiente.Enabled = ultima || pagina.AllowNext;
            BotonSiguiente.Text = ultima ? "Finalizar" : "Siguiente >";
            BotonCancelar.Visible = true;
            BotonCancelar.Enabled = pagina.AllowCancel;
            encabezado.Text = pagina.Encabezado;
            encabezado.Visible = pagina.Encabezado != null;
            var bienvenida = pagina as WelcomeWizardPage;
            if (bienvenida != null) bienvenida.Acomodar();
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(this));
        }

        private void Siguiente()
        {
            if (indice == Pages.Count - 1) Terminar(FinishClick);
            else Mover(Direction.Forward);
        }

        private void Mover(Direction direccion)
        {
            Cambiar(indice + (direccion == Direction.Forward ? 1 : -1), direccion);
        }

        private void Cambiar(int destino, Direction direccion)
        {
            if (destino < 0 || destino >= Pages.Count || destino == indice) return;
            var cambio = new WizardPageChangingEventArgs(SelectedPage, Pages[destino], direccion);
            SelectedPageChanging?.Invoke(this, cambio);
            if (cambio.Cancel || cambio.Page == null) return;
            var anterior = SelectedPage;
            Mostrar(Pages.IndexOf(cambio.Page));
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(anterior, SelectedPage, direccion));
        }

        private void Mostrar(int nuevo)
        {
            if (nuevo < 0 || nuevo >= Pages.Count) return;
            indice = nuevo;
            foreach (var pagina in Pages)
            {
                pagina.Wizard = this;
                pagina.Visible = pagina == Pages[nuevo];
            }
            ActualizarBotones();
        }

        private void Terminar(CancelEventHandler evento)
        {
            var args = new CancelEventArgs();
            evento?.Invoke(this, args);
            if (args.Cancel) return;
            var forma = FindForm();
            if (forma != null) forma.Close();
        }
    }
}
