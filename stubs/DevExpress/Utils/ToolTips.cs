// Stand-in for the tool tip types of DevExpress.Utils (SuperToolTip, BaseToolTipItem, ToolTipItem,
// ToolTipTitleItem, ToolTipController, DefaultToolTipController): accepted, they show nothing of their own.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public SuperToolTip()
        {
            Items = new ToolTipItemCollection();
        }

        public ToolTipItemCollection Items { get; private set; }
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipController : Component
    {
        public int AutoPopDelay { get; set; }
        public bool Rounded { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public class DefaultToolTipController : Component
    {
        private static readonly ToolTipController controlador = new ToolTipController();

        public DefaultToolTipController()
        {
        }

        public DefaultToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public ToolTipController DefaultController { get { return controlador; } }

        /// <summary>
        /// In this stub, SetAllowHtmlText ignores both arguments, unlike DevExpress, where it sets
        /// whether the control's tool tips may use HTML formatting.
        /// </summary>
        public void SetAllowHtmlText(System.Windows.Forms.Control control, DefaultBoolean valor)
        {
        }
    }
}
