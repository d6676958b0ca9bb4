using System.Windows.Forms;

namespace RouteManager
{
    // PLACEHOLDER, to be replaced
    public partial class FormMachineStatus : Form
    {
        public FormMachineStatus(string host, string user, string password, int index) { }
    }
}
