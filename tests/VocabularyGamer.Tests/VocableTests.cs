/*
 * Tests the vocable editor around the DgvVocables grid: loading a unit, adding with keys, editing,
 * deleting, inserting special characters, exporting and importing a unit as text, printing, and
 * the grid's font and row height. Grid rows have seven cells. Cell 0 is the word, cell 1 the text
 * of TBWordS1, cell 3 the translation and cell 6 the hint. Each test logs in and creates a unit
 * first. Error messages are checked through the list Answer returns.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VocabularyGamer.Tests
{
    public class VocableTests
    {
        [Fact]
        public void LoadUnitAndItsMistake()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat", "chien|dog");
                // The rows are cleared first, so the count of 2 after LoadUnit comes from the load
                // itself.
                f.Get<DataGridView>("DgvVocables").Rows.Clear();
                f.LoadUnit(0, 0);
                Assert.Equal(2, f.Get<DataGridView>("DgvVocables").Rows.Count);
                Assert.Equal("Vocables in unit: 2", f.Text("LblUnitEditVocsCount"));
                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                f.Get<TextBox>("TBNewLng").Text = "German";
                f.Call("BtnLngAdd_Click");
                f.Get<RadioButton>("RBNewVocs").Checked = true;
                f.LoadUnit(0, 0);
                // Selecting the second language shows no message.
                Assert.Empty(FormFixture.Answer(DialogResult.OK, () => f.Get<ComboBox>("CBLanguages").SelectedIndex = 1));
                f.Call("CBLanguages_DropDown");
                // After the dropdown handler runs, loading reports that no language or unit is
                // selected.
                Assert.Equal(new[] { "Select language Unit first!" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnLoadUnitEdit_Click")));
            }
        }

        [Fact]
        public void AddVocableWithKeysAndItsMistake()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1");
                f.Get<TextBox>("TBWord").Text = "chat";
                // Only the word is filled in, so adding reports that word and translation are both
                // needed.
                Assert.Equal(new[] { "Enter word and translation" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnAddVocable_Click")));
                KeyPressEventArgs pipe = new KeyPressEventArgs('|');
                f.Call("TBWord_KeyPress", f.Get<TextBox>("TBWord"), pipe);
                // The key press handler marks '|' as handled, which keeps that character from
                // being typed into a word.
                Assert.True(pipe.Handled);
                f.Get<TextBox>("TBWord").Text = "chat";
                f.Get<TextBox>("TBWordS1").Text = "matou";
                f.Get<TextBox>("TBTranslation").Text = "cat";
                f.Get<TextBox>("TBHint").Text = "miaow";
                // Pressing Return in the hint box adds the vocable. The row holds the word,
                // TBWordS1's text, the translation and the hint in cells 0, 1, 3 and 6, and the
                // word box is cleared.
                f.Call("TBHint_KeyDown", f.Get<TextBox>("TBHint"), new KeyEventArgs(Keys.Return));
                DataGridViewRow row = f.Get<DataGridView>("DgvVocables").Rows[0];
                Assert.Equal(new object[] { "chat", "matou", "", "cat", "", "", "miaow" }, row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal("", f.Text("TBWord"));

                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                f.Get<TextBox>("TBNewLng").Text = "German";
                f.Call("BtnLngAdd_Click");
                f.Get<ListBox>("LBLanguages").SelectedIndex = 1;
                f.Get<RadioButton>("RBNewVocs").Checked = true;
                f.Get<TextBox>("TBWord").Text = "chien";
                f.Get<TextBox>("TBTranslation").Text = "dog";
                // German is selected and has no unit, so adding fails and the typed word stays in
                // the box.
                Assert.Equal(new[] { "Unable to add vocable." }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnAddVocable_Click")));
                Assert.Equal("chien", f.Text("TBWord"));
            }
        }

        [Fact]
        public void EditSelectedVocable()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat", "chien|dog");
                DataGridView grid = f.Get<DataGridView>("DgvVocables");
                grid.ClearSelection();
                // With no row selected, edit reports that it cannot load, and the button keeps its
                // "Edit sel." text.
                Assert.Equal(new[] { "Unable to load vocable." }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnEditVocable_Click")));
                Assert.Equal("Edit sel.", f.Text("BtnEditVocable"));
                grid.Rows[1].Selected = true;
                // The first click loads the selected row into the fields, and the second click
                // saves them. The button alternates between loading and saving.
                f.Call("BtnEditVocable_Click");
                Assert.Equal("chien", f.Text("TBWord"));
                f.Get<TextBox>("TBTranslation").Text = "hound";
                f.Call("BtnEditVocable_Click");
                // Cell 3 is the translation column, and the database row is updated as well.
                Assert.Equal("hound", grid.Rows[1].Cells[3].Value);
                Assert.Equal(1, f.Count("SELECT COUNT(*) FROM vocabularies WHERE lng21='hound'"));

                grid.Rows[0].Selected = true;
                f.Call("BtnEditVocable_Click");
                f.Get<TextBox>("TBTranslation").Text = "kitten";
                using (f.Lock())
                    Assert.Contains("Unable to update vocable.", FormFixture.Answer(DialogResult.OK, () => f.Call("BtnEditVocable_Click")));
                Assert.Equal("kitten", f.Text("TBTranslation"));
            }
        }

        [Fact]
        public void DeleteSelectedVocables()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat", "chien|dog", "oiseau|bird");
                DataGridView grid = f.Get<DataGridView>("DgvVocables");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Two rows that are not next to each other are selected, and both are deleted,
                // leaving only "chien".
                grid.Rows[2].Selected = true;
                f.Call("BtnDeleteVocable_Click");
                Assert.Equal(new object[] { "chien" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            }
        }

        [Fact]
        public void SpecialCharacterComboInsertsIntoField()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1");
                f.Scalar("UPDATE languages SET specialCharacters='éç'");
                ComboBox combo = f.Get<ComboBox>("CBSpecialCharactersT1");
                f.Call("CBSpecialCharactersT1_DropDown");
                // The combo holds each character of the stored string as a char value.
                Assert.Equal(new object[] { 'é', 'ç' }, combo.Items.Cast<object>());
                f.Get<TextBox>("TBTranslation").Text = "gar";
                combo.SelectedIndex = 1;
                // Choosing 'ç' appends it to the end of the translation box: "gar" becomes "garç".
                Assert.Equal("garç", f.Text("TBTranslation"));
            }
        }

        [Fact]
        public void ExportAndImportUnit()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat|miaow", "chien|dog");
                string file = Path.Combine(f.Folder, "unit.txt");
                FormFixture.ChooseFile(f.Get<SaveFileDialog>("SFDExportUnit"), file, () => f.Call("BtnUnitExport_Click"));
                // Each line holds word, translation and hint joined by "|||". An empty hint still
                // leaves the final separator, as in "chien|||dog|||".
                Assert.Equal(new[] { "chat|||cat|||miaow", "chien|||dog|||" }, File.ReadAllLines(file));

                // A line with single pipes is appended. The import into the new Spanish unit
                // yields only the two valid rows, so that line is skipped.
                File.AppendAllText(file, "too|few|fields\n");
                f.Unit("Spanish", "Unit A");
                FormFixture.ChooseFile(f.Get<OpenFileDialog>("OFDImportUnit"), file, () => f.Call("BtnUnitImport_Click"));
                DataGridView grid = f.Get<DataGridView>("DgvVocables");
                Assert.Equal(new object[] { "chat", "chien" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // The hint "miaow" comes back in cell 6.
                Assert.Equal("miaow", grid.Rows[0].Cells[6].Value);
            }
        }

        [Fact]
        public void PrintUnitPageByPage()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                // Sixty vocables are more than one page can hold, so printing must produce several
                // pages.
                f.Unit("French", "Unit 1", Enumerable.Range(1, 60).Select(i => "word" + i + "|translation" + i).ToArray());
                PrintDocument document = f.Get<PrintDocument>("MyPrintDocument");
                PreviewPrintController preview = new PreviewPrintController();
                // PreviewPrintController renders the pages in memory instead of sending them to a
                // printer. GetPreviewPageInfo then returns one entry per page.
                document.PrintController = preview;
                FormFixture.Answer(DialogResult.OK, () => f.Call("BtnPrintVocables_Click"));
                Assert.Equal("Unit 1", document.DocumentName);
                Assert.True(preview.GetPreviewPageInfo().Length > 1);

                f.Get<RadioButton>("RBLngsUnits").Checked = true;
                f.Get<TextBox>("TBNewLng").Text = "German";
                f.Call("BtnLngAdd_Click");
                f.Get<ListBox>("LBLanguages").SelectedIndex = 1;
                f.Get<RadioButton>("RBNewVocs").Checked = true;
                FormFixture.Answer(DialogResult.OK, () => f.Call("BtnPrintVocables_Click"));
                // German has no unit, and the document name stays "Unit 1" from the previous
                // print.
                Assert.Equal("Unit 1", document.DocumentName);
                f.Call("CBLanguages_DropDown");
                // After the dropdown handler runs, printing reports that no language or unit is
                // selected.
                Assert.Equal(new[] { "Select language Unit first!" }, FormFixture.Answer(DialogResult.OK, () => f.Call("BtnPrintVocables_Click")));
            }
        }

        [Fact]
        public void GridFontSizeAndRowHeight()
        {
            using (FormFixture f = new FormFixture())
            {
                f.LogIn("alice", "pw");
                f.Unit("French", "Unit 1", "chat|cat");
                f.Get<NumericUpDown>("NudDgvFontSize").Value = 14;
                f.Get<NumericUpDown>("NudCellHeight").Value = 40;
                DataGridView grid = f.Get<DataGridView>("DgvVocables");
                // The two NumericUpDown values are applied to the grid: a cell font of 14 points
                // and a row height of 40 pixels.
                Assert.Equal(14f, grid.DefaultCellStyle.Font.Size);
                Assert.Equal(40, grid.Rows[0].Height);
            }
        }
    }
}
