using System.Windows.Forms;

namespace RouteManager
{
    // PLACEHOLDER, to be replaced
    public partial class FormAddMachine : Form
    {
        public FormAddMachine() { }
    }
}
