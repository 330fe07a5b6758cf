// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo and LookUpColumnInfoCollection: the columns a
// LookUpEdit shows in its list. The stand-in list shows the display member only.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
        {
        }

        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
        }

        public LookUpColumnInfo(string fieldName, string caption)
            : this(fieldName)
        {
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption)
        {
            Width = width;
        }

        public LookUpColumnInfo(string fieldName, int width, string caption)
            : this(fieldName, caption, width)
        {
        }

        public string FieldName { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { return Find(c => c.FieldName == fieldName); }
        }
    }
}
