// Stand-in for DevExpress.XtraEditors.Controls.EditorButton and EditorButtonCollection: the buttons an
// editor declares; the stand-in editors open their lists with the arrow of the list control instead.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}
