/*
 * Declares an empty window form whose layout InitializeComponent sets.
 */
using System.Windows.Forms;

namespace DroidsApp
{
    public partial class Droids_Training : Form
    {
        public Droids_Training()
        {
            InitializeComponent();
        }
    }
}
