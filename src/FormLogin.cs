using System;
using System.Drawing;
using System.Windows.Forms;


namespace RouteManager
{
    //登录窗口
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            //背景图片
            Image bgpic = Properties.Resources.logo600X88;
            this.BackgroundImageLayout = ImageLayout.None;
            this.BackgroundImage = bgpic;
            //控件颜色
            this.buttonLogin.BackColor = Color.FromArgb(255, 120, 0);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (textBoxUserName.Text == "" || textBoxPassword.Text == "")
            {
                MessageBox.Show("Error:user name or password is empty");
                return;
            }
            // The pair is compared with the application settings LoginUser and LoginPassword.
            if (textBoxUserName.Text != Properties.Settings.Default.LoginUser || textBoxPassword.Text != Properties.Settings.Default.LoginPassword)
            {
                MessageBox.Show("Error:user name or password is wrong");
                return;
            }
            // The login form is only hidden, so the message loop keeps running; FormSystem ends
            // it with Application.Exit when it closes.
            FormSystem formSystem = new FormSystem();
            formSystem.Show();
            this.Hide();
        }
    }
}
