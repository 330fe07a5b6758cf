// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel and DefaultLookAndFeel: skin settings are accepted and
// kept, and change nothing on screen (no skins).
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defecto = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defecto; } }

        public string SkinName { get; set; }

        public bool UseWindowsXPTheme { get; set; }

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public UserLookAndFeel ParentLookAndFeel { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
