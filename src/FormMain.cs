using System.Windows.Forms;

namespace RouteManager
{
    // PLACEHOLDER, to be replaced
    public partial class FormMain : Form
    {
        public FormMain(string host, string user, string password, int index) { }
    }
}
