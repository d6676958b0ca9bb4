using System.Windows.Forms;

namespace RouteManager
{
    // PLACEHOLDER, to be replaced
    public partial class FormChangeMachine : Form
    {
        public FormChangeMachine(int index) { }
    }
}
