using System.Windows.Forms;

namespace RouteManager
{
    // PLACEHOLDER, to be replaced
    public partial class FormLogin : Form
    {
        public FormLogin() { }
    }
}
