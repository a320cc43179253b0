/*
 * Borderless 240 by 240 form that only shows a background image.
 */
using System.Windows.Forms;

namespace Setup
{
    public partial class CornerForm : Form
    {
        public CornerForm()
        {
            InitializeComponent();
        }
    }
}
