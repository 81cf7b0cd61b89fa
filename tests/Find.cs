using System.Windows.Forms;
using Xunit;

// The forms share one Windows Forms thread state and one registry key, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NaviViewer.Tests
{
    static class Find
    {
        // A control of a form by its designer name, as a user reaches it.
        public static T Control<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
