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
                Assert.False(f.Get<Panel>("PnlMenu").Enabled);
                f.LogIn("alice", "secret");
                Assert.Contains("alice", f.Get<ListBox>("LBUsers").Items.Cast<object>());
                Assert.True(f.Get<Panel>("PnlMenu").Enabled);
                Assert.True(f.Get<Panel>("PnlGame").Visible);
                Assert.Matches(@"^Money: +0VP$", f.Text("LblMoney"));
            }
        }
    }
}
