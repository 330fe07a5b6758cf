// Stand-in for DevExpress.XtraBars.BarItem, BarButtonItem, BarSubItem, LinkPersistInfo, ItemClickEventArgs/
// Handler and the enumerations BarItemVisibility, BarItemPaintStyle, BarLinkUserDefines: the commands of a
// ribbon. A RibbonControl shows each as a menu item; choosing it raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, object link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public object Link { get; private set; }
    }

    public class BarItem : Component
    {
        /// <summary>
        /// The menu items keep only the caption, the enabled state and the visibility. In this
        /// stub, ImageIndex, LargeImageIndex, SuperTip and Appearance reach no menu item, so
        /// commands show no image or tool tip, unlike DevExpress, where bar items draw their glyphs
        /// and tips.
        /// </summary>
        private readonly List<ToolStripMenuItem> enlaces = new List<ToolStripMenuItem>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public BarItem()
        {
            Appearance = new AppearanceObject();
        }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public string Caption { get { return caption; } set { caption = value; Refrescar(); } }

        public bool Enabled { get { return enabled; } set { enabled = value; Refrescar(); } }

        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refrescar(); } }

        public int ImageIndex { get; set; } = -1;

        public int LargeImageIndex { get; set; } = -1;

        public SuperToolTip SuperTip { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public void PerformClick()
        {
            OnItemClick(new ItemClickEventArgs(this, null));
        }

        protected virtual void OnItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        // Taken out of the ribbon: its menu items go.
        internal bool Quitado { get; private set; }

        internal void Quitar()
        {
            Quitado = true;
            foreach (var enlace in enlaces.ToArray()) enlace.Dispose();
            enlaces.Clear();
        }

        // A menu item that shows this command.
        internal virtual ToolStripMenuItem CrearEnlace()
        {
            var enlace = new ToolStripMenuItem();
            enlace.Click += (s, e) => PerformClick();
            enlaces.Add(enlace);
            Refrescar();
            return enlace;
        }

        private void Refrescar()
        {
            foreach (var enlace in enlaces)
            {
                enlace.Text = caption;
                enlace.Enabled = enabled;
                enlace.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new LinksInfo();
        }

        public LinksInfo LinksPersistInfo { get; private set; }

        internal override ToolStripMenuItem CrearEnlace()
        {
            var enlace = base.CrearEnlace();
            foreach (var info in LinksPersistInfo)
            {
                // In this stub, BeginGroup adds no separator before the item, unlike DevExpress,
                // where it starts a new group with a dividing line.
                if (info.Item != null && !info.Item.Quitado) enlace.DropDownItems.Add(info.Item.CrearEnlace());
            }
            return enlace;
        }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
            : this(item)
        {
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
            : this(item)
        {
            UserDefine = userDefine;
            UserPaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; private set; }

        public BarLinkUserDefines UserDefine { get; private set; }

        public BarItemPaintStyle UserPaintStyle { get; private set; }
    }

    /// <summary>
    /// In this stub, BarDockControl is an empty control, unlike DevExpress, where it is the dock
    /// site that hosts bars.
    /// </summary>
    public class BarDockControl : Control
    {
    }
}
