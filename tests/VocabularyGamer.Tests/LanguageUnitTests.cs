/*
 * Tests for managing languages and units. Each test opens its own FormFixture, logs in and builds
 * languages, units and vocables with Unit, whose extra arguments are pipe-separated word and
 * translation pairs. It then checks RBLngsUnits to switch to the language view. Private click and
 * change handlers are run by name through Call, and the results are read back from controls and
 * from the database with Text, Count and Scalar. The fixture is disposed at the end of each using
 * block, so no data passes from one test to the next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VocabularyGamer.Tests
{
    public class LanguageUnitTests
    {
        /// <summary>
        /// With one language holding two vocables and nothing answered yet, the overall labels read
        /// 2 vocables and a rate of 0 out of 2, which shows as 0%.
        /// </summary>
        [Fact]
        public void AddLanguageShowsItAndTotals()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat", "chien|dog");
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                // French is the only language, so index 0 selects it before the refresh handler
                // recomputes the totals.
                f.Get<ListBox>("LBLanguages").SelectedIndex = 0;
                f.Call("BtnLngRefresh_Click");
                // ListBox.Items is a non-generic collection, so Cast<object> turns it into a
                // sequence that xUnit can compare element by element.
                Assert.Equal(new object[] { "French" }, f.Get<ListBox>("LBLanguages").Items.Cast<object>());
                Assert.Equal("All vocables: 2", f.Text("LblAllVocsCount"));
                Assert.Equal("Correct solutions: 0 ≙ 0%", f.Text("LblAllCorrectAnswersCount"));
            }
        }

        /// <summary>
        /// Two languages, each with one unit and one vocable, let the test show that deleting one
        /// language leaves the other's rows alone.
        /// </summary>
        [Fact]
        public void DeleteLanguageRemovesItsUnitsAndVocables()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat");
                f.Unit("Spanish", "Unit A", "gato|cat");
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                ListBox languages = f.Get<ListBox>("LBLanguages");
                // The index comes from IndexOf rather than a fixed number, so the test does not
                // depend on the order of the list.
                languages.SelectedIndex = languages.Items.IndexOf("French");
                // The delete handler runs inside Answer, with DialogResult.Yes as the reply
                // supplied while it runs.
                FormFixture.Answer(DialogResult.Yes, () => f.Call("BtnLngDelete_Click"));
                Assert.Equal(new object[] { "Spanish" }, languages.Items.Cast<object>());
                // Unit 1 and the vocable "chat" belonged to French, so both are expected to be
                // gone. The Spanish vocable "gato" must remain.
                Assert.Equal(0, f.Count("SELECT COUNT(*) FROM units WHERE name='Unit 1'"));
                Assert.Equal(0, f.Count("SELECT COUNT(*) FROM vocabularies WHERE lng11='chat'"));
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM vocabularies WHERE lng11='gato'"));
            }
        }

        /// <summary>
        /// Special characters are stored as one concatenated string per language, in the order they
        /// were added.
        /// </summary>
        [Fact]
        public void SpecialCharactersAddDeletePasteAndCharacterMap()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1");
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                ListBox languages = f.Get<ListBox>("LBLanguages");
                languages.SelectedIndex = 0;
                // The apostrophe is among the characters added, and the stored "é'ç" shows it is
                // kept literally in the string.
                foreach (string c in new[] { "é", "'", "ç" })
                {
                    f.Get<TextBox>("TBUnitNewSpecialCharacter").Text = c;
                    f.Call("BtnSpecialCharacterAdd_Click");
                }
                Assert.Equal("é'ç", f.Scalar("SELECT specialCharacters FROM languages"));
                ListBox characters = f.Get<ListBox>("LBSpecialCharacters");
                // Deleting index 0 removes "é" from both the stored string and the list. The list
                // holds char values, which is why the expected items are char literals and not
                // strings.
                characters.SelectedIndex = 0;
                f.Call("BtnSpecialCharacterDelete_Click");
                Assert.Equal("'ç", f.Scalar("SELECT specialCharacters FROM languages"));
                Assert.Equal(new object[] { '\'', 'ç' }, characters.Items.Cast<object>());

                // The insert handler replaces the text box content with the clipboard text: the
                // box held "ç" from the loop and afterwards holds only "ñ".
                Clipboard.SetText("ñ");
                f.Call("BtnUnitInsertSpecialCharacter_Click");
                Assert.Equal("ñ", f.Text("TBUnitNewSpecialCharacter"));

                // The path climbs five levels from the test output folder to stubs/bin. It is put
                // in front of PATH with the Unix ':' separator, so programs the handler starts are
                // looked up there first.
                string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin"));
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", stubs + ":" + path);
                // PATH is restored in finally, so later tests see the original search path even if
                // the handler throws.
                try { f.Call("button4_Click"); }
                finally { Environment.SetEnvironmentVariable("PATH", path); }
            }
        }

        /// <summary>
        /// Each failing call changes one input at a time, so each call hits exactly one check,
        /// until a valid add and then a duplicate.
        /// </summary>
        [Fact]
        public void AddUnitAndItsMistakes()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                f.Get<TextBox>("TBNewLng").Text = "French";
                f.Call("BtnLngAdd_Click");
                // Right after the language is added, no unit name has been typed yet, and the
                // handler reports that first.
                Assert.Equal(new[] { "Enter unit name first" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnNewUnit_Click")));
                f.Get<TextBox>("TBNewUnit").Text = "Unit 1";
                // With a name present but no language selected, the handler reports the missing
                // language instead.
                f.Get<ListBox>("LBLanguages").SelectedIndex = -1;
                Assert.Equal(new[] { "Select language first!" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnNewUnit_Click")));
                f.Get<ListBox>("LBLanguages").SelectedIndex = 0;
                f.Call("BtnNewUnit_Click");
                Assert.Equal(new[] { "Unit 1" }, f.Get<ListView>("LVUnits").Items.Cast<ListViewItem>().Select(i => i.Text));
                // Adding "Unit 1" again to the same language fails with a message. The name stays
                // in the box, so the user's input is not lost.
                f.Get<TextBox>("TBNewUnit").Text = "Unit 1";
                Assert.Equal(new[] { "Unable to add unit." }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnNewUnit_Click")));
                Assert.Equal("Unit 1", f.Text("TBNewUnit"));
            }
        }

        /// <summary>
        /// Selecting a unit fills the detail labels. The change handler is called explicitly after
        /// the item is selected.
        /// </summary>
        [Fact]
        public void UnitDetailsAndQueryDirection()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat", "chien|dog", "oiseau|bird");
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                f.Get<ListBox>("LBLanguages").SelectedIndex = 0;
                ListView units = f.Get<ListView>("LVUnits");
                units.Items[0].Selected = true;
                f.Call("LVUnits_SelectedIndexChanged");
                Assert.Equal("Vocables: 3", f.Text("LblUnitVocsCount"));
                Assert.Equal("Correct solutions: 0 ≙ 0%", f.Text("LblUnitCorrectAnswers"));
                // Only the date part is compared, so a minute passing during the test cannot break
                // it. A new unit's latest interrogation is expected to be today.
                Assert.StartsWith("Latest interrogation: " + DateTime.Now.ToString("yyyy-MM-dd"), f.Text("LblUnitDate"));
                // With 0 correct answers the unit gets the red back colour, which is level 0 in
                // the knowledge level test below.
                Assert.Equal(Color.Red, units.Items[0].BackColor);
                // Checking direction 2 stores False in directionLng1Lng2, and checking direction 1
                // stores True again. Scalar returns the stored value as text.
                f.Get<RadioButton>("RBUnitQueryDirection2").Checked = true;
                Assert.Equal("False", f.Scalar("SELECT directionLng1Lng2 FROM units"));
                f.Get<RadioButton>("RBUnitQueryDirection1").Checked = true;
                Assert.Equal("True", f.Scalar("SELECT directionLng1Lng2 FROM units"));
            }
        }

        /// <summary>
        /// Each case writes vocsCount 10 with a given number of correct answers, last interrogation
        /// time and test count, then checks the computed level and colour. For a recent
        /// interrogation, 10 correct gives level 4 (green), 8 gives 3 (yellow), 7 gives 2 (orange),
        /// 6 gives 1 (orange-red) and 5 gives 0 (red). After eight days, 10 correct drops to level
        /// 1 with 2 tests but stays at 4 with 3 tests.
        /// </summary>
        [Fact]
        public void KnowledgeLevelFollowsCorrectAnswersAndTime()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1");
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                ListBox languages = f.Get<ListBox>("LBLanguages");
                // Both times use the same "yyyy-MM-dd HH:mm" format that is written into
                // whenAsked.
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                string old = DateTime.Now.AddDays(-8).ToString("yyyy-MM-dd HH:mm");
                var cases = new[] {
                    new { correct = 10, when = now, tests = 0, level = 4, color = Color.Green },
                    new { correct = 8, when = now, tests = 0, level = 3, color = Color.Yellow },
                    new { correct = 7, when = now, tests = 0, level = 2, color = Color.Orange },
                    new { correct = 6, when = now, tests = 0, level = 1, color = Color.OrangeRed },
                    new { correct = 5, when = now, tests = 0, level = 0, color = Color.Red },
                    new { correct = 10, when = old, tests = 2, level = 1, color = Color.OrangeRed },
                    new { correct = 10, when = old, tests = 3, level = 4, color = Color.Green } };
                foreach (var c in cases)
                {
                    f.Scalar(string.Format("UPDATE units SET vocsCount=10, correctAnswers={0}, whenAsked='{1}', testCount={2}", c.correct, c.when, c.tests));
                    // Going through -1 forces a real selection change. Setting 0 while 0 is
                    // already selected would not rebuild the unit list from the updated row.
                    languages.SelectedIndex = -1;
                    languages.SelectedIndex = 0;
                    // Get reads the form's private knowledge level list. Index 0 is the only unit.
                    Assert.Equal(c.level, f.Get<System.Collections.Generic.List<int>>("intUnitsKnowledgeLvls")[0]);
                    Assert.Equal(c.color, f.Get<ListView>("LVUnits").Items[0].BackColor);
                }
            }
        }

        [Fact]
        public void DeleteUnit()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat");
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                f.Get<ListBox>("LBLanguages").SelectedIndex = 0;
                ListView units = f.Get<ListView>("LVUnits");
                units.Items[0].Selected = true;
                FormFixture.Answer(DialogResult.Yes, () => f.Call("BtnDeleteUnit_Click"));
                Assert.Empty(units.Items);
                // Adding the two counts checks with one assert that both the unit and its vocable
                // are gone.
                Assert.Equal(0, f.Count("SELECT COUNT(*) FROM units") + f.Count("SELECT COUNT(*) FROM vocabularies"));
            }
        }
    }
}
