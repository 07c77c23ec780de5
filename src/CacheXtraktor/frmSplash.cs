/*
 * Splash form constructor, building its controls through InitializeComponent.
 */
using System.Windows.Forms;

namespace CacheXtraktor
{
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }
    }
}
