/*
 * Checks login, group, list file and SSID-panel behaviour through the real forms. Each test shows
 * its forms on the UI thread with Ui.Get, sets controls inside Ui.Run, fires private click
 * handlers with Ui.Click and compares the recorded message box texts; the reset in the constructor
 * gives every test empty lists and files.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RouteManager.Tests
{
    [Collection("App")]
    public class ListTests
    {
        public ListTests(AppFixture app)
        {
            // xUnit builds this class anew for each test, so the reset runs before every test.
            app.Reset();
        }

        [Fact]
        public void LoginChecksThePairAndOpensTheMainWindow()
        {
            // Three attempts on one form: a wrong and an empty password each give one error box
            // and leave the form shown, while admin/admin opens the main window and hides the
            // login with no box.
            FormLogin login = Ui.Get(() => { FormLogin f = new FormLogin(); f.Show(); return f; });
            Ui.Run(() =>
            {
                Ui.Control<TextBox>(login, "textBoxUserName").Text = "admin";
                Ui.Control<TextBox>(login, "textBoxPassword").Text = "wrong";
            });
            Ui.Click(login, "buttonLogin_Click");
            Assert.Equal(new[] { "Error:user name or password is wrong" }, Ui.TakeMessages());
            Assert.True(Ui.Get(() => login.Visible));

            Ui.Run(() => Ui.Control<TextBox>(login, "textBoxPassword").Text = "");
            Ui.Click(login, "buttonLogin_Click");
            Assert.Equal(new[] { "Error:user name or password is empty" }, Ui.TakeMessages());

            Ui.Run(() => Ui.Control<TextBox>(login, "textBoxPassword").Text = "admin");
            Ui.Click(login, "buttonLogin_Click");
            // Single fails on zero or several main windows.
            FormSystem system = Ui.Get(() => Application.OpenForms.OfType<FormSystem>().Single());
            Assert.False(Ui.Get(() => login.Visible));
            Assert.Empty(Ui.TakeMessages());
            // Both are closed so later OpenForms lookups do not find them.
            Ui.Run(() => { system.Close(); login.Close(); });
        }

        [Fact]
        public void GroupsAreAddedOnceSavedAndDeletedWithTheirMachinesMovedToNull()
        {
            FormGroupManage add = Ui.Get(() => { FormGroupManage f = new FormGroupManage(); f.Show(); return f; });
            Ui.Run(() => Ui.Control<TextBox>(add, "textBoxGroupName").Text = "Lab");
            Ui.Click(add, "buttonAddGroup_Click");
            Assert.Equal(new[] { "Succeed" }, Ui.TakeMessages());
            Assert.Equal(new[] { "Lab" }, File.ReadAllLines("grouplist.txt"));

            // A second form tries the same name, which must be refused with its own message.
            FormGroupManage again = Ui.Get(() => { FormGroupManage f = new FormGroupManage(); f.Show(); return f; });
            Ui.Run(() => Ui.Control<TextBox>(again, "textBoxGroupName").Text = "Lab");
            Ui.Click(again, "buttonAddGroup_Click");
            Assert.Equal(new[] { "Error:this group has been in the list" }, Ui.TakeMessages());
            Ui.Run(() => again.Close());

            File.WriteAllText("userlist.txt", "R1spacehallspace127.0.0.1spacepwspaceLabspace\n");
            // Loading it puts a machine into group Lab before that group is deleted.
            TxtReadWrite.GetMachineList();
            FormGroupManage delete = Ui.Get(() => { FormGroupManage f = new FormGroupManage(); f.Show(); return f; });
            Ui.Run(() => Ui.Control<ComboBox>(delete, "comboBoxGroup").SelectedItem = "Lab");
            Ui.Click(delete, "buttonDeleteGroup_Click");
            Assert.Equal(new[] { "Delete succeed" }, Ui.TakeMessages());
            Assert.Empty(File.ReadAllLines("grouplist.txt"));
            // The machine survives the delete with its group rewritten to NULL; Trim drops the
            // trailing line break.
            Assert.Equal("R1spacehallspace127.0.0.1spacepwspaceNULLspace", File.ReadAllText("userlist.txt").Trim());
        }

        [Fact]
        public void SavedListsAreReadBackAfterARestart()
        {
            // AddGroupAndStore writes grouplist.txt itself, while a machine put straight into the
            // list needs WriteMachineList; both lists are then cleared so only the files can bring
            // the entries back.
            ListOperation.AddGroupAndStore(new GroupDataStruct { GroupName = "Lab" });
            MachineDataStruct machine = new MachineDataStruct { MachineName = "R1", Location = "hall", IpAddr = "127.0.0.1", Password = "pw", Group = "Lab" };
            ListOperation.machineList.Add(machine);
            TxtReadWrite.WriteMachineList();
            ListOperation.machineList.Clear();
            ListOperation.groupList.Clear();

            TxtReadWrite.GetGroupList();
            TxtReadWrite.GetMachineList();
            Assert.Equal("Lab", ListOperation.groupList.Single().GroupName);
            MachineDataStruct read = ListOperation.machineList.Single();
            // All five fields must come back in their saved order.
            Assert.Equal(new[] { "R1", "hall", "127.0.0.1", "pw", "Lab" }, new[] { read.MachineName, read.Location, read.IpAddr, read.Password, read.Group });
        }

        [Fact]
        public void ExportCopiesBothListsIntoTheChosenFolder()
        {
            File.WriteAllText("userlist.txt", "R1spacehallspace127.0.0.1spacepwspaceNULLspace\n");
            File.WriteAllText("grouplist.txt", "Lab\n");
            // A fresh folder, so the Single lookups below can only match this export.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "export-" + System.Guid.NewGuid())).FullName;
            FormSystem system = Ui.Get(() => { FormSystem f = new FormSystem(); f.Show(); return f; });
            // Queued before the click so the timer answers the folder dialog with this path.
            Ui.Paths.Enqueue(folder);
            Ui.Click(system, "buttonExportList_Click");
            Assert.Equal(new[] { "Succeed" }, Ui.TakeMessages());
            // Only the name prefix and the extension are fixed, hence the wildcards.
            string user = Directory.GetFiles(folder, "userList*.userbak").Single();
            string group = Directory.GetFiles(folder, "groupList*.groupbak").Single();
            Assert.Equal(File.ReadAllText("userlist.txt"), File.ReadAllText(user));
            Assert.Equal("Lab\n", File.ReadAllText(group));
            Ui.Run(() => system.Close());
        }

        [Fact]
        public void PollingLoopsLetTheProcessEndWhenImportRestartsIt()
        {
            // Application.Restart under Mono closes the forms without FormClosed, so the loops are
            // not aborted; as foreground threads they would keep the first process alive.
            FormSystem system = Ui.Get(() => { FormSystem f = new FormSystem(); f.Show(); return f; });
            foreach (string name in new[] { "thread", "thread2" })
            {
                // The two loops are read from FormSystem's private fields thread and thread2.
                Assert.True(((System.Threading.Thread)Ui.Field(system, name)).IsBackground, name);
            }
            Ui.Run(() => system.Close());
        }

        [Fact]
        public void SsidPanelEnablesThePasswordOnlyForEncryptedNetworks()
        {
            // The panel is built on the UI thread; its controls are fetched once and then read or
            // changed only inside Run and Get.
            EnglishSsid.UserControl1 panel = Ui.Get(() => new EnglishSsid.UserControl1());
            ComboBox safe = Ui.Control<ComboBox>(panel, "comboBoxsafe");
            TextBox password = Ui.Control<TextBox>(panel, "textBoxwifipassword");
            // NONE must disable the password box and WPA2-PSK2 must enable it again.
            Ui.Run(() => safe.SelectedItem = "NONE");
            Assert.False(Ui.Get(() => password.Enabled));
            Ui.Run(() => safe.SelectedItem = "WPA2-PSK2");
            Assert.True(Ui.Get(() => password.Enabled));
        }
    }
}
