// Stand-in for DevExpress.XtraBars.Ribbon (RibbonControl, RibbonPage, RibbonPageGroup, RibbonStatusBar,
// RibbonForm): the ribbon is a menu strip with one menu per group of its pages, holding the group's
// commands; a sub-item opens its own commands.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : MenuStrip, ISupportInitialize
    {
        private bool menusPuestos;

        public RibbonControl()
        {
            Items = new RibbonBarItems();
            Pages = new RibbonPageCollection();
            Dock = DockStyle.Top;
        }

        public new RibbonBarItems Items { get; private set; }

        public RibbonPageCollection Pages { get; private set; }

        public RibbonPage SelectedPage { get; set; }

        public int MaxItemId { get; set; }

        public string ApplicationButtonText { get; set; }

        public Image ApplicationIcon { get; set; }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The menus are built once, when the control is first created. In this stub, pages,
            // groups or links added later never appear, unlike a DevExpress ribbon, which shows
            // them as they are added. Page texts and SelectedPage are not shown either, since each
            // group becomes a top-level menu.
            if (menusPuestos) return;
            menusPuestos = true;
            foreach (var pagina in Pages)
            {
                foreach (var grupo in pagina.Groups)
                {
                    var menu = new ToolStripMenuItem(grupo.Text);
                    foreach (var item in grupo.ItemLinks)
                    {
                        if (!item.Quitado) menu.DropDownItems.Add(item.CrearEnlace());
                    }
                    base.Items.Add(menu);
                }
            }
        }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Quitar();
            base.RemoveItem(index);
        }
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
    }

    public class RibbonPage : Component
    {
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection();
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public RibbonPageGroupCollection Groups { get; private set; }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup()
        {
            ItemLinks = new RibbonPageGroupItemLinkCollection();
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public bool ShowCaptionButton { get; set; } = true;

        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }
    }

    public class RibbonPageGroupItemLinkCollection : List<BarItem>
    {
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                if (ribbon != null) MainMenuStrip = ribbon;
            }
        }
    }
}
