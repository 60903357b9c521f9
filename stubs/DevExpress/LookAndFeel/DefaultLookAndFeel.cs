// Stand-in for DevExpress (commercial UI suite, not served): the component of a form that holds the
// program-wide skin; its LookAndFeel is UserLookAndFeel.Default.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container) : this()
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel
        {
            get { return UserLookAndFeel.Default; }
        }
    }
}
