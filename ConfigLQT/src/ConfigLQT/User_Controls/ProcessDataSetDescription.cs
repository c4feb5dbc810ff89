/*
 * Concrete control that sets its own designer size and name after the base constructor has built
 * the tables.
 */
using System.Windows.Forms;

namespace ConfigLQT.User_Controls
{
    public partial class ProcessDataSetDescription : ProcessDataSetDescriptionBase
    {
        public ProcessDataSetDescription()
        {
            InitializeComponent();
        }
    }
}
