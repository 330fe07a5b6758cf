// Stand-in for DevExpress.XtraNavBar (NavBarControl, NavBarGroup, NavBarItem, NavBarItemLink,
// NavBarLinkEventArgs/Handler, NavBarGroupStyle, NavBarViewKind): a column with a heading per visible group
// and a link per visible item; clicking a link raises the item's LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Groups = new NavGroupCollection();
            Items = new NavItemCollection();
            OptionsNavPane = new OptionsNavPane();
        }

        public NavGroupCollection Groups { get; private set; }

        public NavItemCollection Items { get; private set; }

        public NavBarGroup ActiveGroup { get; set; }

        public string ContentButtonHint { get; set; }

        public OptionsNavPane OptionsNavPane { get; private set; }

        public NavBarViewKind PaintStyleKind { get; set; }

        public bool StoreDefaultPaintStyleName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (var grupo in Groups) grupo.Cambio = Reconstruir;
            foreach (var item in Items) item.Cambio = Reconstruir;
            Reconstruir();
        }

        // Shows the visible groups and their visible items.
        private void Reconstruir()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var grupo in Groups)
            {
                if (!grupo.Visible) continue;
                Controls.Add(new Label { Text = grupo.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 8, 3, 3) });
                foreach (var enlace in grupo.ItemLinks)
                {
                    var item = enlace.Item;
                    if (item == null || !item.Visible) continue;
                    var etiqueta = new LinkLabel { Text = item.Caption, AutoSize = true, Enabled = item.Enabled, Margin = new Padding(12, 2, 3, 2) };
                    var elEnlace = enlace;
                    etiqueta.LinkClicked += (s, e) => elEnlace.Item.OnLinkClicked(new NavBarLinkEventArgs(elEnlace));
                    Controls.Add(etiqueta);
                }
            }
            ResumeLayout();
        }
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavGroupCollection : List<NavBarGroup>
    {
    }

    public class NavItemCollection : List<NavBarItem>
    {
    }

    public class NavLinkCollection : List<NavBarItemLink>
    {
    }

    public class NavElement : Component
    {
        private string caption;
        private bool visible = true;

        internal Action Cambio { get; set; }

        public string Name { get; set; }

        public string Caption { get { return caption; } set { caption = value; Cambio?.Invoke(); } }

        public bool Visible { get { return visible; } set { visible = value; Cambio?.Invoke(); } }
    }

    public class NavBarGroup : NavElement
    {
        public NavBarGroup()
        {
            ItemLinks = new NavLinkCollection();
        }

        public NavBarGroup(string caption)
            : this()
        {
            Caption = caption;
        }

        public NavLinkCollection ItemLinks { get; private set; }

        public bool Expanded { get; set; }

        public NavBarGroupStyle GroupStyle { get; set; }
    }

    public class NavBarItem : NavElement
    {
        private bool enabled = true;

        public NavBarItem()
        {
        }

        public NavBarItem(string caption)
        {
            Caption = caption;
        }

        public event NavBarLinkEventHandler LinkClicked;

        public bool Enabled { get { return enabled; } set { enabled = value; Cambio?.Invoke(); } }

        public Image LargeImage { get; set; }

        public Image SmallImage { get; set; }

        internal void OnLinkClicked(NavBarLinkEventArgs e)
        {
            LinkClicked?.Invoke(this, e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }
}
