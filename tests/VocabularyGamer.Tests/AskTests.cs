/*
 * Drives the vocable-asking page of the form through FormFixture. Each test logs in a fresh user
 * in its own scratch folder, builds a French unit of three vocables and starts asking in standard
 * or multiple-choice mode by calling the page's handlers in the order a user would click. It then
 * checks labels, colours, message boxes, the user's points and the unit rows in the database.
 * Message boxes are answered by FormFixture.Answer, whose returned texts let a test assert what
 * was shown. The language and unit dropdown handlers must run before their combos get an index,
 * and Start must come before any answer or Next.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VocabularyGamer.Tests
{
    public class AskTests
    {
        /// <summary>
        /// Maps each word that Prepare puts in the unit to its translation, so a helper can answer
        /// whichever word the form shows; no test assumes the order in which the form asks.
        /// </summary>
        static readonly Dictionary<string, string> Translations = new Dictionary<string, string> { { "chat", "cat" }, { "chien", "dog" }, { "oiseau", "bird" } };

        static FormFixture Prepare()
        {
            FormFixture f = new FormFixture();
            f.LogIn("alice", "pw");
            // The third part of "chat|cat|miaow" becomes that vocable's hint, which HintOrNoHint
            // expects; the other two vocables have none.
            f.Unit("French", "Unit 1", "chat|cat|miaow", "chien|dog", "oiseau|bird");
            return f;
        }

        /// <summary>
        /// Leaves the page in a running session; repeat and hideSynonyms map onto the two check
        /// boxes. The start button toggles, so calling this while a session runs would stop it
        /// instead, and callers stop first (see the loop in SynonymsAreJoinedOrOneIsShown).
        /// </summary>
        static void Start(FormFixture f, bool standard, bool repeat = false, bool hideSynonyms = false)
        {
            f.Get<RadioButton>("RBAskVocs").Checked = true;
            // The DropDown handlers fill the combos; without them SelectedIndex 0 would have no
            // item to pick, as the "+4VP: Unit 1" check in the first test shows.
            f.Call("CBAskLngSelect_DropDown");
            f.Get<ComboBox>("CBAskLngSelect").SelectedIndex = 0;
            f.Call("CBAskUnitSelect_DropDown");
            f.Get<ComboBox>("CBAskUnitSelect").SelectedIndex = 0;
            f.Get<RadioButton>(standard ? "RBMethodStandard" : "RBMethodMultipleChoice").Checked = true;
            f.Get<CheckBox>("CBRepeatAsk").Checked = repeat;
            f.Get<CheckBox>("CBHideSynonyms").Checked = hideSynonyms;
            f.Call("BtnStartAsking_Click");
        }

        /// <summary> Answers the shown word in standard mode, right or wrong; returns the word. </summary>
        static string AnswerStandard(FormFixture f, bool right)
        {
            string word = f.Text("LblStandardVoc");
            // Translations[word] throws if the shown text is not a plain key, so this helper only
            // suits units without synonyms, like the one Prepare builds.
            f.Get<TextBox>("TBStandardAnswer").Text = right ? Translations[word] : "wrong";
            f.Call("BtnAskCheckAnswer_Click");
            return word;
        }

        static List<string> Next(FormFixture f)
        {
            // Returns an empty list when moving on shows no box; at the end of a unit it holds the
            // one summary box, which the tests search for "Got N VocablesPoints!".
            return FormFixture.Answer(DialogResult.OK, () => f.Call("BtnAskNext_Click"));
        }

        static int Points(FormFixture f)
        {
            // The totals asserted below are absolute, so they also depend on the points LogIn
            // gives a new user.
            return f.Count("SELECT vocablePoints FROM users WHERE name='alice'");
        }

        [Fact]
        public void StartAndStopAskingAndItsMistakes()
        {
            using (FormFixture f = Prepare())
            {
                f.Get<RadioButton>("RBAskVocs").Checked = true;
                // With no language or unit chosen, the start click only shows this box.
                Assert.Equal(new[] { "Select language Unit first!" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnStartAsking_Click")));
                f.Call("CBAskLngSelect_DropDown");
                f.Get<ComboBox>("CBAskLngSelect").SelectedIndex = 0;
                f.Call("CBAskUnitSelect_DropDown");
                // The unit entry carries a points prefix: +4VP for this fresh unit, and +0VP once
                // the unit's counters say all three were answered right
                // (PointsForARightAnswerWithOptions).
                Assert.Equal("+4VP: Unit 1", f.Get<ComboBox>("CBAskUnitSelect").Items[0]);

                Start(f, true);
                Assert.True(f.Get<Panel>("PnlAskStandard").Visible);
                Assert.False(f.Get<Panel>("PnlMenu").Enabled);
                Assert.Equal("Stop asking", f.Text("BtnStartAsking"));
                // The counter is one-based: it shows the position of the vocable now asked, out of
                // the unit's three.
                Assert.Equal("1 / 3 vocables", f.Text("LblAskInfo"));
                // A second click on the same button stops the session and restores the menu.
                f.Call("BtnStartAsking_Click");
                Assert.False(f.Get<Panel>("PnlAskStandard").Visible);
                Assert.True(f.Get<Panel>("PnlMenu").Enabled);
                Assert.Equal("Start asking", f.Text("BtnStartAsking"));

                // With only two vocables left the start is refused; the combos keep their earlier
                // choice, so no new dropdown calls are needed.
                f.Scalar("DELETE FROM vocabularies WHERE lng11='oiseau'");
                Assert.Equal(new[] { "A unit must contain more than two vocables" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnStartAsking_Click")));
            }
        }

        [Fact]
        public void StandardRightAndWrongAnswers()
        {
            using (FormFixture f = Prepare())
            {
                Start(f, true);
                string word = f.Text("LblStandardVoc");
                f.Get<TextBox>("TBStandardAnswer").Text = Translations[word];
                // Return in the answer box checks the answer like the button does; sender and key
                // args are passed because Call only fills in (form, EventArgs.Empty) when no
                // arguments are given.
                f.Call("TBStandardAnswer_KeyDown", f.Get<TextBox>("TBStandardAnswer"), new KeyEventArgs(Keys.Return));
                Label correction = f.Get<Label>("LblStandardCorrection");
                Assert.Equal("Correct answer! - " + Translations[word], correction.Text);
                Assert.Equal(Color.Green, correction.ForeColor);
                // After one right answer a fresh user has 9 points; the wrong answer below leaves
                // the total at 9.
                Assert.Equal(9, Points(f));
                Next(f);
                word = AnswerStandard(f, false);
                Assert.Equal("Wrong answer! - " + Translations[word], correction.Text);
                Assert.Equal(Color.Red, correction.ForeColor);
                // A wrong answer shows btnCorrectAnyway, which CorrectAnywayCountsTheAnswerRight
                // uses.
                Assert.True(f.Get<Button>("btnCorrectAnyway").Visible);
                Assert.Equal(9, Points(f));
            }
        }

        [Fact]
        public void SynonymsAreJoinedOrOneIsShown()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1");
                // Rows are written straight into the database to get three forms per word. For "a"
                // they are a, a1 and a2, with translations ta, ta1 and an empty third. unitID 1 is
                // expected to be the unit just made.
                foreach (string w in new[] { "a", "b", "c" })
                    f.Scalar(string.Format("INSERT INTO vocabularies (lng11,lng12,lng13,lng21,lng22,lng23,hint,unitID,correct) VALUES ('{0}','{0}1','{0}2','t{0}','t{0}1','','',1,'False')", w));
                Start(f, true);
                string shown = f.Text("LblStandardVoc");
                // Without hiding, the word's three forms are joined with " | "; the named group
                // makes sure all three belong to the same letter.
                Assert.Matches(@"^(?<w>\w) \| \k<w>1 \| \k<w>2$", shown);
                // Answering with the second translation alone counts as right, and the correction
                // joins only the non-empty translations, leaving out the empty third.
                f.Get<TextBox>("TBStandardAnswer").Text = "t" + shown[0] + "1";
                f.Call("BtnAskCheckAnswer_Click");
                Assert.Equal("Correct answer! - t" + shown[0] + " | t" + shown[0] + "1", f.Text("LblStandardCorrection"));
                f.Call("BtnStartAsking_Click");
                // With CBHideSynonyms set, only one of the three forms is shown.
                Start(f, true, false, true);
                Assert.Matches(@"^\w[12]?$", f.Text("LblStandardVoc"));

                // Moves the gaps into the middle: lng12 and lng22 become empty and lng23 takes the
                // old lng22, since SQL evaluates the right-hand sides with the row's old values.
                f.Scalar("UPDATE vocabularies SET lng12='', lng23=lng22, lng22=''");
                // Ten restarts alternate standard (even i) and multiple choice (odd i); each time,
                // none of the checked labels or answer buttons may show empty text, whichever form
                // the page picks.
                for (int i = 0; i < 10; i++)
                {
                    f.Call("BtnStartAsking_Click");
                    Start(f, i % 2 == 0, false, true);
                    string[] labels = i % 2 == 0 ? new[] { "LblStandardVoc" } : new[] { "LblMCVoc", "RBMCAnsw1", "RBMCAnsw2", "RBMCAnsw3" };
                    Assert.DoesNotContain("", labels.Select(f.Text));
                }
            }
        }

        [Fact]
        public void PointsForARightAnswerWithOptions()
        {
            using (FormFixture f = Prepare())
            {
                // With repeat and hide-synonyms both on, the expected total after one right answer
                // is 5 + 4 + 1 + 1 = 11, two more than the 9 without options.
                Start(f, true, true, true);
                AnswerStandard(f, true);
                Assert.Equal(5 + 4 + 1 + 1, Points(f));
                f.Call("BtnStartAsking_Click");
                // Marks the unit as fully answered; its combo entry then reads +0VP and a right
                // answer adds 5, taking the total from 11 to 16.
                f.Scalar("UPDATE units SET vocsCount=3, correctAnswers=3");
                Start(f, true);
                Assert.Equal("+0VP: Unit 1", f.Get<ComboBox>("CBAskUnitSelect").Items[0]);
                AnswerStandard(f, true);
                Assert.Equal(11 + 5, Points(f));
            }
        }

        [Fact]
        public void MultipleChoiceAndItsBonus()
        {
            using (FormFixture f = Prepare())
            {
                // In multiple choice, the three radio buttons hold the unit's three translations
                // in some order, on each of the three vocables.
                Start(f, false);
                Assert.True(f.Get<Panel>("PnlAskMultipleChoice").Visible);
                RadioButton[] answers = { f.Get<RadioButton>("RBMCAnsw1"), f.Get<RadioButton>("RBMCAnsw2"), f.Get<RadioButton>("RBMCAnsw3") };
                List<string> messages = null;
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(Translations.Values.OrderBy(t => t), answers.Select(a => a.Text).OrderBy(t => t));
                    // Single fails unless exactly one button carries the right translation.
                    RadioButton right = answers.Single(a => a.Text == Translations[f.Text("LblMCVoc")]);
                    right.Checked = true;
                    f.Call("BtnAskCheckAnswer_Click");
                    // After the check, the right button turns green and both others red.
                    Assert.Equal(Color.Green, right.ForeColor);
                    Assert.All(answers.Where(a => a != right), a => Assert.Equal(Color.Red, a.ForeColor));
                    // Only the last Next's messages are kept, since that call ends the unit.
                    messages = Next(f);
                }
                // 27 matches three right answers at the 9 each seen in
                // StandardRightAndWrongAnswers, plus the 2-point bonus the closing box reports;
                // standard mode pays 5 instead.
                Assert.Contains("Got 2 VocablesPoints!", messages.Single());
                Assert.Equal(27 + 2, Points(f));
            }
        }

        [Fact]
        public void HintOrNoHint()
        {
            using (FormFixture f = Prepare())
            {
                Start(f, true);
                for (int i = 0; i < 3; i++)
                {
                    // The hint label shows the stored hint, miaow for chat, and a fixed text for
                    // the other two, whose hint is empty.
                    f.Call("BtnShowHint_Click");
                    Assert.True(f.Get<Label>("LblAskHint").Visible);
                    Assert.Equal(f.Text("LblStandardVoc") == "chat" ? "miaow" : "No hint available", f.Text("LblAskHint"));
                    AnswerStandard(f, true);
                    Next(f);
                }
            }
        }

        [Fact]
        public void CorrectAnywayCountsTheAnswerRight()
        {
            using (FormFixture f = Prepare())
            {
                Start(f, true);
                string word = AnswerStandard(f, false);
                // Yes answers the confirmation; the vocable's correct column becomes the text True
                // and the page moves on to 2 / 3.
                FormFixture.Answer(DialogResult.Yes, () => f.Call("btnCorrectAnyway_Click"));
                Assert.Equal("True", f.Scalar("SELECT correct FROM vocabularies WHERE lng11='" + word + "'"));
                // Correcting a wrong answer pays the same 9 points a right one does and leaves the
                // form enabled.
                Assert.Equal(9, Points(f));
                Assert.Equal("2 / 3 vocables", f.Text("LblAskInfo"));
                Assert.True(f.Form.Enabled);
            }
        }

        [Fact]
        public void UpdateOriginalVocable()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("Spanish", "Unit A", "gato|cat", "perro|dog", "pájaro|bird");
                // This UPDATE has no WHERE, so it sets every language row present; the French row
                // added next gets its own set.
                f.Scalar("UPDATE languages SET specialCharacters='ñ'");
                f.Unit("French", "Unit 1", "chat|cat|miaow", "chien|dog", "oiseau|bird");
                f.Scalar("UPDATE languages SET specialCharacters='éç' WHERE Name='French'");
                f.Get<RadioButton>("RBAskVocs").Checked = true;
                f.Call("CBAskLngSelect_DropDown");
                f.Get<ComboBox>("CBAskLngSelect").SelectedIndex = 0;
                f.Call("CBAskUnitSelect_DropDown");
                f.Get<ComboBox>("CBAskUnitSelect").SelectedIndex = 0;
                f.Call("BtnStartAsking_Click");
                string word = f.Text("LblStandardVoc");

                // Yes confirms editing the asked vocable; an UpdateVocForm opens and the main form
                // stays disabled until it closes.
                FormFixture.Answer(DialogResult.Yes, () => f.Call("btnUpdateOriginal_Click"));
                UpdateVocForm update = Application.OpenForms.OfType<UpdateVocForm>().Single();
                Assert.False(f.Form.Enabled);
                ComboBox combo = (ComboBox)update.Controls["CBSpecialCharactersW1"];
                // OnDropDown is protected, so it is called by reflection, as opening the list
                // would; it fills the combo with French's é and ç.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { System.EventArgs.Empty });
                Assert.Equal(new object[] { 'é', 'ç' }, combo.Items.Cast<object>());
                // Picking a character appends it to the word box.
                combo.SelectedIndex = 0;
                Assert.Equal(word + "é", update.Controls["TBWord"].Text);
                ((Button)update.Controls["btnOK"]).PerformClick();
                Assert.True(f.Form.Enabled);
                // OK saves the word with é added, and exactly one row holds it.
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM vocabularies WHERE lng11='" + word + "é'"));

                FormFixture.Answer(DialogResult.Yes, () => f.Call("btnUpdateOriginal_Click"));
                update = Application.OpenForms.OfType<UpdateVocForm>().Single();
                update.Controls["TBWord"].Text = "changed";
                // The lock is held only while OK runs. With the one-second timeout that Lock sets,
                // the save fails, the box text is collected and the dialog stays open with the
                // typed text.
                using (f.Lock())
                    Assert.Equal(new[] { "Unable to update vocable." }, FormFixture.Answer(DialogResult.OK, ((Button)update.Controls["btnOK"]).PerformClick));
                Assert.Equal("changed", update.Controls["TBWord"].Text);
                ((Button)update.Controls["btnCancel"]).PerformClick();
                // Cancel closes the dialog, re-enables the form and writes nothing.
                Assert.True(f.Form.Enabled);
                Assert.Equal(0, f.Count("SELECT COUNT(*) FROM vocabularies WHERE lng11='changed'"));

                // The lock is held while the dialog loads its vocable, so both the confirmation
                // and the load failure are answered, hence Contains; the dialog still opens, but
                // with OK disabled.
                using (f.Lock())
                    Assert.Contains("Unable to load vocable.", FormFixture.Answer(DialogResult.Yes, () => f.Call("btnUpdateOriginal_Click")));
                update = Application.OpenForms.OfType<UpdateVocForm>().Single();
                Assert.False(update.Controls["btnOK"].Enabled);
                ((Button)update.Controls["btnCancel"]).PerformClick();
            }
        }

        [Fact]
        public void FinishingAUnitPaysTheBonusAndCountsTheTest()
        {
            using (FormFixture f = Prepare())
            {
                // whenAsked is stored as yyyy-MM-dd HH:mm text; moving it two hours back lets the
                // test see it set to today after the unit is finished.
                f.Scalar("UPDATE units SET whenAsked='" + System.DateTime.Now.AddHours(-2).ToString("yyyy-MM-dd HH:mm") + "'");
                Start(f, true);
                List<string> messages = null;
                for (int i = 0; i < 3; i++)
                {
                    AnswerStandard(f, true);
                    messages = Next(f);
                }
                // Finishing all three right in standard mode reports a 5-point bonus on top of 27,
                // sets testCount to 1 and ends the session, hiding the panel.
                Assert.Contains("Got 5 VocablesPoints!", messages.Single());
                Assert.Equal(27 + 5, Points(f));
                Assert.Equal(1, f.Count("SELECT testCount FROM units"));
                // Only the date part is compared, so the time the form writes does not matter.
                Assert.Equal(System.DateTime.Now.ToString("yyyy-MM-dd"), ((string)f.Scalar("SELECT whenAsked FROM units")).Substring(0, 10));
                Assert.False(f.Get<Panel>("PnlAskStandard").Visible);
            }
        }

        [Fact]
        public void RepeatAsksTheWrongOnesAgain()
        {
            using (FormFixture f = Prepare())
            {
                // With repeat on, the wrongly answered word is asked again after the first three.
                Start(f, true, true);
                string wrong = AnswerStandard(f, false);
                Next(f);
                AnswerStandard(f, true);
                Next(f);
                AnswerStandard(f, true);
                // After the third vocable, moving on shows a single box and then asks the wrong
                // word again.
                Assert.Single(Next(f));
                Assert.Equal(wrong, f.Text("LblStandardVoc"));
                AnswerStandard(f, true);
                List<string> messages = Next(f);
                // The repeat run ends with a 6-point bonus on a total of 36.
                Assert.Contains("Got 6 VocablesPoints!", messages.Single());
                Assert.Equal(30 + 6, Points(f));
            }
        }
    }
}
