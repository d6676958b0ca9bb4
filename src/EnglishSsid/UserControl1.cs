using System.Windows.Forms;

namespace EnglishSsid
{
    // PLACEHOLDER, to be replaced
    public partial class UserControl1 : UserControl
    {
    }
}
