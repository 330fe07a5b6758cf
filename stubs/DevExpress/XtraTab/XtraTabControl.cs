// Stand-in for DevExpress.XtraTab.XtraTabControl, XtraTabPage, TabPageChangedEventArgs/Handler,
// TabHeaderLocation and TabOrientation: a tab control whose pages can be hidden (PageVisible) and which
// raises SelectedPageChanged with the page left and the page shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Left, Right, Bottom }

    public enum TabOrientation { Default, Horizontal, Vertical }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }

        public XtraTabPage Page { get; private set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        // Every page in its order, the hidden ones too.
        private readonly List<XtraTabPage> paginas = new List<XtraTabPage>();
        private XtraTabPage paginaPendiente;
        private XtraTabPage paginaAnterior;
        private TabHeaderLocation headerLocation;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
                else paginaPendiente = value;
            }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                Alignment = value == TabHeaderLocation.Left ? TabAlignment.Left
                    : value == TabHeaderLocation.Right ? TabAlignment.Right
                    : value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
            }
        }

        /// <summary>
        /// Stored but not applied: header text is never rotated in this stub, unlike DevExpress,
        /// which turns it for Vertical.
        /// </summary>
        public TabOrientation HeaderOrientation { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var pagina = SelectedTabPage;
            var anterior = paginaAnterior;
            paginaAnterior = pagina;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(anterior, pagina));
        }

        internal void Agregar(XtraTabPage pagina)
        {
            paginas.Add(pagina);
            pagina.Dueno = this;
            if (pagina.PageVisible) base.TabPages.Add(pagina);
            if (pagina == paginaPendiente)
            {
                paginaPendiente = null;
                SelectedTab = pagina;
            }
            if (paginaAnterior == null) paginaAnterior = SelectedTabPage;
        }

        internal void Quitar(XtraTabPage pagina)
        {
            paginas.Remove(pagina);
            base.TabPages.Remove(pagina);
        }

        // Shows or hides a page, keeping the order of the pages.
        internal void Mostrar(XtraTabPage pagina, bool visible)
        {
            if (!visible)
            {
                base.TabPages.Remove(pagina);
                return;
            }
            if (base.TabPages.Contains(pagina)) return;
            var posicion = 0;
            foreach (var otra in paginas)
            {
                if (otra == pagina) break;
                if (base.TabPages.Contains(otra)) posicion++;
            }
            base.TabPages.Insert(posicion, pagina);
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl dueno;

        internal XtraTabPageCollection(XtraTabControl dueno)
        {
            this.dueno = dueno;
        }

        /// <summary>
        /// Count and the enumeration below cover only the visible pages, because hidden pages are
        /// taken out of the base TabPages; DevExpress keeps hidden pages in TabPages and counts
        /// them.
        /// </summary>
        public int Count { get { return ((TabControl)dueno).TabPages.Count; } }

        public void Add(XtraTabPage page)
        {
            dueno.Agregar(page);
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages) dueno.Agregar(page);
        }

        public void Remove(XtraTabPage page)
        {
            dueno.Quitar(page);
        }

        public IEnumerator<XtraTabPage> GetEnumerator()
        {
            foreach (TabPage page in ((TabControl)dueno).TabPages) yield return (XtraTabPage)page;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl Dueno { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (Dueno != null) Dueno.Mostrar(this, value);
            }
        }
    }
}
