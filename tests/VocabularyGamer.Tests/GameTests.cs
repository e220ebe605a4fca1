/*
 * Plays the house game of the form through FormFixture. Each test logs in a fresh user, sets its
 * points straight in the database, buys a house from the shop and places, moves or recycles items
 * on the house's grid by sending mouse events to the PbHouse picture box. Field coordinates become
 * pixels at 25 px per field, and every click goes through FormFixture.Answer so that "Item
 * blocked." or money messages can be asserted. Checks read currentHouse.HouseFields and the user's
 * vocablePoints, and some rerun the house selection or restart the form to see that changes stay.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VocabularyGamer.Tests
{
    public class GameTests
    {
        /// <summary>
        /// These are indices in LVShopGroups, in the order ShopListsGroupsAndItems asserts; Choose
        /// takes them as its group argument.
        /// </summary>
        const int Houses = 0, Walls = 1, Floors = 2, LivingRoom = 3;

        static FormFixture Prepare(int points)
        {
            FormFixture f = new FormFixture();
            f.LogIn("alice", "pw");
            // Points are written directly so each test starts from a known balance; prices follow
            // from the differences, e.g. 1000 drops to 700 after BuyHouse.
            f.Scalar("UPDATE users SET vocablePoints=" + points);
            return f;
        }

        static void Choose(FormFixture f, int group, int item)
        {
            // The group is selected first; the item index then counts within that group's items.
            f.Get<ListView>("LVShopGroups").Items[group].Selected = true;
            f.Get<ListView>("LVShopItems").Items[item].Selected = true;
        }

        static void Hover(FormFixture f, int x, int y, MouseButtons button = MouseButtons.None)
        {
            PictureBox house = f.Get<PictureBox>("PbHouse");
            // x * 25 + 12 is the pixel in the middle of a 25 px field, e.g. field (6, 6) is pixel
            // (162, 162); a held button makes the move a drag, which the blocker painting in
            // AdminModeMakesATemplate uses.
            f.Call("PbHouse_MouseMove", house, new MouseEventArgs(button, 0, x * 25 + 12, y * 25 + 12, 0));
            // Refresh repaints the box at once instead of waiting for the message loop.
            house.Refresh();
        }

        static List<string> Click(FormFixture f, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Hover(f, x, y);
            // The move comes first, as with a real mouse; then MouseDown follows at the same pixel
            // with one click.
            return FormFixture.Answer(DialogResult.OK, () => f.Call("PbHouse_MouseDown", f.Get<PictureBox>("PbHouse"), new MouseEventArgs(button, 1, x * 25 + 12, y * 25 + 12, 0)));
        }

        static HouseField Field(FormFixture f, int x, int y)
        {
            return f.Get<House>("currentHouse").HouseFields[x, y];
        }

        static int Points(FormFixture f)
        {
            return f.Count("SELECT vocablePoints FROM users WHERE name='alice'");
        }

        /// <summary> Buys the small house under the given name and chooses it in My houses. </summary>
        static void BuyHouse(FormFixture f, string name)
        {
            // Item 0 of Houses is the house that costs 300 points here (BuyAHouse goes from 300 to
            // 0).
            Choose(f, Houses, 0);
            f.Get<TextBox>("TBNewHouseName").Text = name;
            f.Call("BtnBuyHouse_Click");
            // Refreshing puts the new house into LVMyHouses; selecting it there makes it
            // currentHouse, as MyHousesShowsTheChosenHouse checks.
            f.Call("BtnRefreshMyHouses_Click");
            ListView mine = f.Get<ListView>("LVMyHouses");
            mine.Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
        }

        [Fact]
        public void ShopListsGroupsAndItems()
        {
            using (FormFixture f = Prepare(0))
            {
                // Groups come in this fixed order, which the constants above rely on.
                Assert.Equal(new[] { "Houses", "Walls", "Floors", "LivingRoom", "Kitchen", "Bedroom" },
                    f.Get<ListView>("LVShopGroups").Items.Cast<ListViewItem>().Select(i => i.Text));
                Choose(f, LivingRoom, 0);
                ListView items = f.Get<ListView>("LVShopItems");
                Assert.Equal(3, items.Items.Count);
                // Item texts end with the price and the name; 40 is the sofa price the other tests
                // subtract.
                Assert.EndsWith("40VP - Sofa", items.Items[0].Text);
                Assert.Equal("A sofa for two", items.Items[0].ToolTipText);
                Assert.Equal(3, items.LargeImageList.Images.Count);
            }
        }

        [Fact]
        public void BuyAHouse()
        {
            using (FormFixture f = Prepare(300))
            {
                Choose(f, Houses, 0);
                // Choosing a house in the shop already loads it into currentHouse, so its walls
                // can be checked before buying.
                Assert.True(Field(f, 3, 4).WallX);
                // The characters /, :, * and ? are dropped as they are typed, leaving MyHome as
                // the name.
                f.Get<TextBox>("TBNewHouseName").Text = "My/Ho:me*?";
                Assert.Equal("MyHome", f.Text("TBNewHouseName"));
                // A successful purchase shows no box; it spends all 300 points and writes the
                // house file under Data/Houses.
                Assert.Empty(FormFixture.Answer(DialogResult.OK, () => f.Call("BtnBuyHouse_Click")));
                Assert.Equal(0, Points(f));
                Assert.True(File.Exists("Data/Houses/MyHome.house"));
                f.Call("BtnRefreshMyHouses_Click");
                Assert.Equal(new[] { "MyHome" }, f.Get<ListView>("LVMyHouses").Items.Cast<ListViewItem>().Select(i => i.Text));

                f.Scalar("UPDATE users SET vocablePoints=100");
                // With 100 points the same house is refused and no second row enters houses.
                Assert.Equal(new[] { "Not enough money to buy this house." }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnBuyHouse_Click")));
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM houses"));
            }
        }

        [Fact]
        public void MyHousesShowsTheChosenHouse()
        {
            using (FormFixture f = Prepare(3000))
            {
                BuyHouse(f, "First");
                // The second shop house differs from the first at field (9, 4), which tells the
                // loaded houses apart below.
                Choose(f, Houses, 1);
                f.Get<TextBox>("TBNewHouseName").Text = "Second";
                f.Call("BtnBuyHouse_Click");
                f.Call("BtnRefreshMyHouses_Click");
                ListView mine = f.Get<ListView>("LVMyHouses");
                mine.Items[0].Selected = true;
                Assert.Equal("First", f.Get<House>("currentHouse").Name);
                Assert.False(Field(f, 9, 4).WallX);
                mine.Items[1].Selected = true;
                Assert.Equal("Second", f.Get<House>("currentHouse").Name);
                Assert.True(Field(f, 9, 4).WallX);
            }
        }

        [Fact]
        public void BoughtItemsStayWithTheHouse()
        {
            using (FormFixture f = Prepare(1000))
            {
                BuyHouse(f, "Home");
                Choose(f, Walls, 0);
                Click(f, 6, 6);
                Choose(f, Floors, 0);
                Click(f, 5, 5);
                Choose(f, LivingRoom, 0);
                Click(f, 7, 7);
                // From 1000: house 300, wall 5, floor 2 and sofa 40 leave 653.
                Assert.Equal(700 - 5 - 2 - 40, Points(f));
                // Restart builds a new form in the same folder, so only what was stored can come
                // back.
                f.Restart();
                f.Get<TextBox>("TBPassword").Text = "pw";
                f.Call("BtnLogIn_Click");
                f.Call("BtnRefreshMyHouses_Click");
                f.Get<ListView>("LVMyHouses").Items[0].Selected = true;
                Assert.True(Field(f, 6, 6).WallX);
                Assert.Equal(0, Field(f, 5, 5).FloorIndex);
                Assert.Equal(LivingRoom, Field(f, 7, 7).ItemGroup);
                // The sofa covers (7, 7) and the field to its right, and the covered field points
                // back to the origin field.
                Assert.Equal(new Point(7, 7), Field(f, 8, 7).BlockedByItemFrom);
            }
        }

        [Fact]
        public void PlacingRules()
        {
            using (FormFixture f = Prepare(1000))
            {
                BuyHouse(f, "Home");
                Choose(f, LivingRoom, 0);
                // Field (4, 0) refuses the placement.
                Assert.Equal(new[] { "Item blocked." }, Click(f, 4, 0));
                Click(f, 7, 7);
                // (8, 7) is now covered by the sofa at (7, 7), so placing there is refused.
                Assert.Equal(new[] { "Item blocked." }, Click(f, 8, 7));
                Assert.Equal(new[] { "Item blocked." }, Click(f, 14, 6));
                // Lying along x, the sofa does not fit at (18, 8); after a right click it covers
                // the field below, (18, 9), and fits.
                Assert.Equal(new[] { "Item blocked." }, Click(f, 18, 8));
                Click(f, 18, 8, MouseButtons.Right);
                Assert.Empty(Click(f, 18, 8));
                Assert.Equal(new Point(18, 8), Field(f, 18, 9).BlockedByItemFrom);
                // Two sofas at 40 each were placed; the refused clicks cost nothing.
                Assert.Equal(700 - 80, Points(f));
                f.Scalar("UPDATE users SET vocablePoints=39");
                // With 39 points, one short of the price, the placement is refused and neither the
                // field nor the balance changes.
                Assert.Equal(new[] { "Not enough money." }, Click(f, 10, 10));
                Assert.Equal(-1, Field(f, 10, 10).ItemGroup);
                Assert.Equal(39, Points(f));
            }
        }

        [Fact]
        public void RecycleFreesTheFields()
        {
            using (FormFixture f = Prepare(1000))
            {
                BuyHouse(f, "Home");
                // Item 1 of LivingRoom covers 2 by 2 fields from (6, 6), as the loop below checks.
                Choose(f, LivingRoom, 1);
                Click(f, 6, 6);
                Choose(f, Walls, 0);
                Click(f, 9, 9);
                Choose(f, LivingRoom, 0);
                // In recycle mode a click removes what is on the field; clicking (7, 7), a covered
                // field rather than the origin, still frees all four fields.
                f.Get<RadioButton>("BtnRecycle").Checked = true;
                Click(f, 7, 7);
                for (int x = 6; x < 8; x++)
                    for (int y = 6; y < 8; y++)
                    {
                        Assert.False(Field(f, x, y).Blocked);
                        Assert.Equal(-1, Field(f, x, y).BlockedByItemFrom.X);
                    }
                Assert.Equal(-1, Field(f, 6, 6).ItemGroup);
                // With Walls chosen, the same recycle click clears the wall at (9, 9).
                Choose(f, Walls, 0);
                Click(f, 9, 9);
                Assert.False(Field(f, 9, 9).WallX);
                // After the selection handler runs again, the freed fields and the removed wall
                // stay that way.
                f.Call("LVMyHouses_SelectedIndexChanged");
                Assert.False(Field(f, 6, 6).Blocked);
                Assert.False(Field(f, 9, 9).WallX);
            }
        }

        [Fact]
        public void MoveAnItem()
        {
            using (FormFixture f = Prepare(1000))
            {
                BuyHouse(f, "Home");
                Choose(f, LivingRoom, 0);
                Click(f, 5, 5);
                // In move mode, the first click lifts the sofa off (5, 5) and the second drops it
                // with (10, 10) as origin and (11, 10) covered.
                f.Get<RadioButton>("RbMoveItem").Checked = true;
                Click(f, 5, 5);
                Assert.False(Field(f, 5, 5).Blocked);
                Click(f, 10, 10);
                Assert.Equal(LivingRoom, Field(f, 10, 10).ItemGroup);
                Assert.Equal(new Point(10, 10), Field(f, 11, 10).BlockedByItemFrom);
                // After the handler runs again, the sofa is still at (10, 10) and (5, 5) is empty.
                f.Call("LVMyHouses_SelectedIndexChanged");
                Assert.Equal(LivingRoom, Field(f, 10, 10).ItemGroup);
                Assert.Equal(-1, Field(f, 5, 5).ItemGroup);
            }
        }

        [Fact]
        public void AdminModeMakesATemplate()
        {
            using (FormFixture f = Prepare(0))
            {
                f.Get<RadioButton>("RBUserControl").Checked = true;
                // xdotool moves the real pointer to the form's centre and holds Ctrl system-wide,
                // so Ctrl is down when RBGame is checked; that switch brings up the admin controls
                // asserted below.
                Point centre = f.Form.PointToScreen(new Point(f.Form.ClientSize.Width / 2, f.Form.ClientSize.Height / 2));
                Process.Start("xdotool", string.Format("mousemove {0} {1} keydown ctrl", centre.X, centre.Y)).WaitForExit();
                try
                {
                    // The pause and DoEvents let the key press reach the form before the page
                    // switch.
                    System.Threading.Thread.Sleep(300);
                    Application.DoEvents();
                    f.Get<RadioButton>("RBGame").Checked = true;
                }
                finally
                {
                    // Ctrl is released in finally, so a failure cannot leave it held for later
                    // tests; the assertion after the block checks that it is up.
                    Process.Start("xdotool", "keyup ctrl").WaitForExit();
                    System.Threading.Thread.Sleep(300);
                    Application.DoEvents();
                }
                Assert.Equal(Keys.None, Control.ModifierKeys);
                Assert.True(f.Get<Button>("BtnSaveHouseToFile").Visible);
                Assert.True(f.Get<CheckBox>("CbAddBlocker").Visible);

                string image = Path.GetFullPath("Data/tv.png");
                // ChooseFile points the open dialog at Data/tv.png and clicks Open; the loaded
                // background ends up 475 by 475.
                FormFixture.ChooseFile(f.Get<OpenFileDialog>("OfdLoadImage"), image, () => f.Call("BtnLoadBackgroundImg_Click"));
                Assert.Equal(new Size(475, 475), f.Get<House>("currentHouse").BackgroundImg.Size);

                CheckBox add = f.Get<CheckBox>("CbAddBlocker");
                add.Checked = true;
                add.Checked = true;
                // With the blocker box checked, a click and a drag with the left button held mark
                // (2, 2), (3, 2) and (4, 2) as blocked.
                Click(f, 2, 2);
                Hover(f, 3, 2, MouseButtons.Left);
                Hover(f, 4, 2, MouseButtons.Left);
                Assert.True(Field(f, 2, 2).Blocked && Field(f, 3, 2).Blocked && Field(f, 4, 2).Blocked);
                f.Get<CheckBox>("CbRemoveBlocker").Checked = true;
                // In remove mode the click clears the blocker on the clicked field.
                Click(f, 3, 2);
                Assert.False(Field(f, 3, 2).Blocked);

                f.Get<RadioButton>("BtnBuy").Checked = true;
                Choose(f, LivingRoom, 0);
                // In admin mode the sofa is placed for free, and the balance stays 0.
                Click(f, 8, 8);
                Assert.Equal(LivingRoom, Field(f, 8, 8).ItemGroup);
                Assert.Equal(0, Points(f));

                f.Get<TextBox>("TBNewHouseName").Text = "template";
                f.Call("BtnSaveHouseToFile_Click");
                // The saved template is read back with HouseSerializer to check that blockers,
                // items and the background were all stored.
                House saved = new HouseSerializer().LoadHouseFromFile("Data/Houses/template.house");
                Assert.True(saved.HouseFields[2, 2].Blocked);
                Assert.Equal(LivingRoom, saved.HouseFields[8, 8].ItemGroup);
                Assert.Equal(new Size(475, 475), saved.BackgroundImg.Size);

                Choose(f, Houses, 0);
                f.Get<TextBox>("TBNewHouseName").Text = "Free";
                // Buying with 0 points still succeeds in admin mode; it adds the house row and
                // spends nothing.
                f.Call("BtnBuyHouse_Click");
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM houses WHERE name='Free'"));
                Assert.Equal(0, Points(f));
            }
        }
    }
}
