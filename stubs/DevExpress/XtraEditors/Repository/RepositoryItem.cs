// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem and the repository items of the editors the
// code uses (the "Properties" of an editor): the settings the code sets. The editor that owns an item applies
// the settings it can (read-only, maximum length, colours, list source) each time one changes.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Only setters that call Avisar (ReadOnly, MaxLength, ScrollBars, TextEditStyle, Caption,
    /// SizeMode, Maximum, Stopped, Appearance and the item lists) make the owning editor apply its
    /// settings again; changing any other setting alone changes nothing on screen until one of
    /// those fires, unlike DevExpress, where each setting refreshes the editor.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject { Cambio = Avisar };
        }

        internal event Action Cambio;

        public AppearanceObject Appearance { get; private set; }

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Avisar(); } }

        public BorderStyles BorderStyle { get; set; }

        public bool AllowFocused { get; set; } = true;

        public string NullText { get; set; }

        /// <summary>
        /// BeginInit does nothing and EndInit only signals a change; DevExpress uses the pair to
        /// hold back updates in between.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Avisar();
        }

        protected void Avisar()
        {
            Cambio?.Invoke();
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public int MaxLength { get { return maxLength; } set { maxLength = value; Avisar(); } }

        public MaskProperties Mask { get; private set; }

        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;

        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; Avisar(); } }

        public int LinesCount { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; Avisar(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }

        public int PopupWidth { get; set; }

        public int DropDownRows { get; set; } = 7;

        public bool ShowFooter { get; set; } = true;

        public bool ShowHeader { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Cambio += Avisar;
        }

        public ComboBoxItemCollection Items { get; private set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; internal set; }

        public char SeparatorChar { get; set; } = ',';
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        internal event Action CambioDeLista;

        internal Func<object, object> BuscarFila { get; set; }

        public object DataSource { get { return dataSource; } set { dataSource = value; CambioDeLista?.Invoke(); } }

        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; CambioDeLista?.Invoke(); } }

        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; CambioDeLista?.Invoke(); } }

        public LookUpColumnInfoCollection Columns { get; private set; }

        public SearchMode SearchMode { get; set; }

        public int AutoSearchColumnIndex { get; set; }

        /// <summary>
        /// BestFit does nothing here; in DevExpress it widens the lookup columns to fit their
        /// contents.
        /// </summary>
        public void BestFit()
        {
        }

        public void ForceInitialize()
        {
            CambioDeLista?.Invoke();
        }

        // The row of the data source whose value member equals keyValue, or null.
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            return BuscarFila == null ? null : BuscarFila(keyValue);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }

        public decimal MinValue { get; set; }
    }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption { get { return caption; } set { caption = value; Avisar(); } }

        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.Cambio += Avisar;
        }

        public RadioGroupItemCollection Items { get; private set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Avisar(); } }

        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int maximum = 100;

        public int Maximum { get { return maximum; } set { maximum = value; Avisar(); } }

        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool stopped;

        public bool Stopped { get { return stopped; } set { stopped = value; Avisar(); } }

        public ProgressViewStyle ProgressViewStyle { get; set; }
    }
}
