/*
 * Borderless splash form showing an image and a waiting message.
 */
using System.Windows.Forms;

namespace FentaRen
{
    public partial class LoadForm : Form
    {
        public LoadForm()
        {
            InitializeComponent();
            
        }
    }
}
