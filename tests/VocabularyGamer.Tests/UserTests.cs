/*
 * Tests the user account flow: creating a user and logging in, the messages for invalid input, a
 * wrong password, editing name and password, deleting a user along with that user's data, and
 * reopening the help window. Each test has its own FormFixture. Message texts are checked through
 * the list Answer returns. A missing user or wrong password shows up as the menu panel staying
 * disabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VocabularyGamer.Tests
{
    public class UserTests
    {
        [Fact]
        public void CreateUserAndLogIn()
        {
            using (FormFixture f = new FormFixture())
            {
                // The menu is disabled before anyone logs in.
                Assert.False(f.Get<Panel>("PnlMenu").Enabled);
                f.LogIn("alice", "secret");
                // After LogIn with a new name, the name appears in the user list and the menu and
                // game panels are active.
                Assert.Contains("alice", f.Get<ListBox>("LBUsers").Items.Cast<object>());
                Assert.True(f.Get<Panel>("PnlMenu").Enabled);
                Assert.True(f.Get<Panel>("PnlGame").Visible);
                // The pattern allows any number of spaces after "Money:", so padding does not
                // matter. A new user starts with 0.
                Assert.Matches(@"^Money: +0VP$", f.Text("LblMoney"));
            }
        }

        [Fact]
        public void NewUserMistakesAndCancel()
        {
            using (FormFixture f = new FormFixture())
            {
                f.Call("BtnNewUser_Click");
                Assert.True(f.Get<GroupBox>("GbNewUser").Visible);
                f.Get<TextBox>("TBNewPassword").Text = "a";
                f.Get<TextBox>("TBNewPasswordConfirm").Text = "b";
                // The username is empty in both calls. The mismatch message comes first, which
                // shows that passwords are checked before the username.
                Assert.Equal(new[] { "Passwords do not match" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnNewUserOK_Click")));
                f.Get<TextBox>("TBNewPasswordConfirm").Text = "a";
                Assert.Equal(new[] { "Enter your Username" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnNewUserOK_Click")));
                // Neither failed attempt added a user.
                Assert.Empty(f.Get<ListBox>("LBUsers").Items);
                f.Call("BtnCancelNewUser_Click");
                Assert.False(f.Get<GroupBox>("GbNewUser").Visible);
            }
        }

        [Fact]
        public void WrongPasswordKeepsMenuDisabled()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "secret");
                // The menu is disabled by hand after the successful login. This way the final
                // assert shows that the wrong-password path does not enable it, rather than the
                // menu staying enabled from before.
                f.Get<Panel>("PnlMenu").Enabled = false;
                f.Get<TextBox>("TBPassword").Text = "wrong";
                Assert.Equal(new[] { "Wrong username or password" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnLogIn_Click")));
                Assert.False(f.Get<Panel>("PnlMenu").Enabled);
            }
        }

        [Fact]
        public void EditUser()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "secret");
                f.Call("BtnEditUser_Click");
                // The edit dialog is filled with the current user's name.
                Assert.Equal("alice", f.Text("TBEditUsername"));
                f.Get<TextBox>("TBEditUsername").Text = "bob";
                f.Get<TextBox>("TBEditPWNew").Text = "new";
                f.Get<TextBox>("TBEditPWConfirm").Text = "new";
                f.Get<TextBox>("TBEditPWOld").Text = "wrong";
                Assert.Equal(new[] { "Wrong old password" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnEditUserOK_Click")));
                // A wrong old password leaves alice's row unchanged.
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM users WHERE name='alice' AND password='secret'"));
                // A second connection writes to vocs.dat between the failed edit and the
                // successful one. The later edit is expected to succeed anyway.
                using (System.Data.SQLite.SQLiteConnection second = new System.Data.SQLite.SQLiteConnection("Data Source=vocs.dat;Default Timeout=0"))
                {
                    second.Open();
                    using (System.Data.SQLite.SQLiteCommand update = new System.Data.SQLite.SQLiteCommand("UPDATE users SET vocsCount=0", second))
                        update.ExecuteNonQuery();
                }
                f.Call("BtnEditUser_Click");
                f.Get<TextBox>("TBEditUsername").Text = "bob";
                f.Get<TextBox>("TBEditPWNew").Text = "new";
                f.Get<TextBox>("TBEditPWConfirm").Text = "new";
                f.Get<TextBox>("TBEditPWOld").Text = "secret";
                f.Call("BtnEditUserOK_Click");
                // The rename shows in the list, and the stored password is the new one.
                Assert.Equal(new object[] { "bob" }, f.Get<ListBox>("LBUsers").Items.Cast<object>());
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM users WHERE name='bob' AND password='new'"));
            }
        }

        [Fact]
        public void DeleteUserRemovesAllTheirData()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "secret");
                f.Unit("French", "Unit 1", "chat|cat", "chien|dog");
                f.Unit("Spanish", "Unit A", "gato|cat");
                // The houses row uses userID 1, the id the test expects alice to have as the first
                // user.
                f.Scalar("INSERT INTO houses (userID,name) VALUES (1,'Home')");
                // Logging in as bob makes him the current user. His Unit X is the data that must
                // survive alice's deletion.
                f.LogIn("bob", "pw");
                f.Unit("Italian", "Unit X", "gatto|cat");
                ListBox users = f.Get<ListBox>("LBUsers");
                // Alice is selected and her password is typed before the delete.
                users.SelectedIndex = users.Items.IndexOf("alice");
                f.Get<TextBox>("TBPassword").Text = "secret";
                FormFixture.Answer(DialogResult.Yes, () => f.Call("BtnDeleteUser_Click"));
                Assert.Equal(new object[] { "bob" }, users.Items.Cast<object>());
                Assert.Equal(0, f.Count("SELECT COUNT(*) FROM languages WHERE userID=1"));
                Assert.Equal(0, f.Count("SELECT COUNT(*) FROM houses WHERE userID=1"));
                // One unit and one vocable remain, both bob's, while alice's three vocables in two
                // units are gone.
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM units"));
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM vocabularies"));
                // The dropdown handler refills the unit combo, and only bob's unit is expected.
                f.Call("CBUnits_DropDown");
                Assert.Equal(new object[] { "Unit X" }, f.Get<ComboBox>("CBUnits").Items.Cast<object>());

                f.Get<RadioButton>("RBUserControl").Checked = true;
                f.Get<TextBox>("TBPassword").Text = "pw";
                // Bob, now the only user, deletes his own account. The list empties and the menu
                // is disabled again.
                FormFixture.Answer(DialogResult.Yes, () => f.Call("BtnDeleteUser_Click"));
                Assert.Empty(users.Items);
                Assert.False(f.Get<Panel>("PnlMenu").Enabled);
            }
        }

        [Fact]
        public void HelpOpensAgainAfterClosing()
        {
            using (FormFixture f = new FormFixture())
            {
                f.Call("BtnHelp_Click");
                // Single() requires exactly one help form to be open.
                Form help = Application.OpenForms.OfType<FormHelp>().Single();
                Assert.True(help.Visible);
                help.Close();
                Assert.False(help.Visible);
                f.Call("BtnHelp_Click");
                // The same instance is shown again after Close, so closing it does not make the
                // form unusable.
                Assert.True(help.Visible);
            }
        }
    }
}
