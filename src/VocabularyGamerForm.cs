/*
 * Main window of a vocabulary trainer. The constructor opens or creates the SQLite file vocs.dat,
 * tries to create the vocabularies, languages, units, users and houses tables, and leaves one
 * connection open for every handler that follows. Radio buttons switch between five panels, and
 * several of them reload their lists from the database when shown. In the languages-and-units
 * section, list positions map to database IDs through the parallel lists intLngIDs and intUnitIDs.
 * Selecting a language loads its special characters and then refreshes its units. That refresh
 * colours each unit by knowledge level and writes the language's totals back to the languages
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite; // SQLite connection
using System.Diagnostics;
using System.Media;
using System.Resources;
using System.IO;
using VocabularyGamer.lng;

namespace VocabularyGamer
{
    /// <summary> Main Form. </summary>
    public partial class VocabularyGamerForm : Form
    {
        /// <summary> Instance of FormHelp. </summary>
        private FormHelp formHelp = new FormHelp();
        /// <summary> Determines Admin rules. </summary>
        private bool bolAdminMode = false;
        private Random random = new Random();
        /// <summary> Determines the ID of the current user. </summary>
        private int intUserID = 0;
        /// <summary> The new position of the house on the shop picturebox. </summary>
        private Point ptHousePos = new Point(0, 0);
        /// <summary> True, if an iitem is grabbed in this shop => item must be dropped </summary>
        private bool bolItemGrabbed = false;
        /// <summary> Rotation of current shop item </summary>
        private int intItemRotation = 0;

        /// <summary> Constructor </summary>
        public VocabularyGamerForm()
        {
            // Must run first, because the lines below read and change designer controls such as
            // CBGUILng and splitContainer1.
            InitializeComponent();

            // The lists and state are set up before any refresh handler runs, including the user
            // refresh at the end of this constructor, since those handlers clear and fill these
            // lists.
            currentVocable = new Vocable();
            currentUnit = new Unit();
            intLngIDs = new List<int>();
            intUnitIDs = new List<int>();
            intEditVocIDs = new List<int>();
            intUnitCAPercent = new List<int>();
            intUserIDs = new List<int>();
            intUnitsKnowledgeLvls = new List<int>();
            bolEditingVocable = false;
            bolAsking = false;
            // The saved GUI language index also picks the shop's language code below: 0 gives "",
            // 1 "de", 2 "es", and any other value falls back to "".
            CBGUILng.SelectedIndex = Properties.Settings.Default.Language;
            // The extra 50 pixels belong to the state where the admin house-name box is hidden;
            // RBGame_CheckedChanged takes them away or adds them back when admin controls are
            // toggled.
            splitContainer1.Height += 50;
            // The path is relative to the process working directory, and Image.FromFile throws if
            // the file is absent, which would abort construction.
            PbHouse.BackgroundImage = Image.FromFile(@"./Data/background.png");
            switch (CBGUILng.SelectedIndex)
            {
                case 0: shop = new Shop(""); break;
                case 1: shop = new Shop("de"); break;
                case 2: shop = new Shop("es"); break;
                default: shop = new Shop(""); break;
            }
            
            // An existing file is opened as is; otherwise New=True asks the provider to create it.
            if (File.Exists("vocs.dat"))
                connection = new SQLiteConnection("Data Source=vocs.dat");
            else
                connection = new SQLiteConnection("Data Source=vocs.dat; New=True");
            // The connection stays open for the form's lifetime; every handler builds its commands
            // on it rather than opening its own.
            connection.Open(); // Open connection for all commands below

            // Create Table Vocabularies
            try
            {
                // Each create statement sits in its own try with an empty catch. When the table
                // already exists, SQLite rejects the statement and the error is ignored, so the
                // same code works on a first start and on later starts.
                SQLiteCommand command = new SQLiteCommand(connection);
                // The readers use SELECT * with numeric column indices, so the column order here
                // is what they rely on: in units, index 2 is name, 3 vocsCount, 4 correctAnswers,
                // 6 whenAsked and 7 testCount.
                command.CommandText = String.Format(
                    "create table {0} (" +
                    "  ID INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT," +
                    "  lng11 TEXT NOT NULL," +
                    "  lng12 TEXT," +
                    "  lng13 TEXT," +
                    "  lng21 TEXT NOT NULL," +
                    "  lng22 TEXT," +
                    "  lng23 TEXT," +
                    "  hint TEXT," +
                    "  unitID INTEGER NOT NULL," +
                    "  correct TEXT," +
                    "  firstTimeCorrect INTEGER)", "vocabularies");
                command.ExecuteNonQuery();
                command.Dispose();
            }
            catch { }
            // Create Table Languages
            try
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                // Languages are owned per user through userID. vocsCount and correctAnswers are
                // rewritten from unit totals by BtnUnitsRefresh_Click. In SELECT * order, index 1
                // is Name, 2 specialCharacters, 3 vocsCount and 4 correctAnswers.
                command.CommandText = String.Format(
                    "create table {0} (" +
                    "  ID INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT," +
                    "  Name TEXT," +
                    "  specialCharacters TEXT," +
                    "  vocsCount INTEGER," +
                    "  correctAnswers INTEGER," +
                    "  whenAsked TEXT," +
                    "  userID INTEGER)", "languages");
                command.ExecuteNonQuery();
                command.Dispose();
            }
            catch { }
            // Create Table Units
            try
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                // name is UNIQUE across the whole table, not per language, so two languages cannot
                // hold units of the same name. whenAsked holds text in the "yyyy-MM-dd HH:mm"
                // format that the unit refresh parses.
                command.CommandText = String.Format(
                    "create table {0} (" +
                    "  ID INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT," +
                    "  lngID INTEGER," +
                    "  name TEXT UNIQUE," +
                    "  vocsCount INTEGER," +
                    "  correctAnswers INTEGER," +
                    "  directionLng1Lng2 TEXT," +
                    "  whenAsked TEXT," +
                    "  testCount Integer)", "units");
                command.ExecuteNonQuery();
                command.Dispose();
            }
            catch { }
            // Create Table Users
            try
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                // name is UNIQUE and NOT NULL, so a second user with the same name fails on
                // insert.
                command.CommandText = String.Format(
                    "create table {0} (" +
                    "  ID INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT," +
                    "  name TEXT UNIQUE NOT NULL," +
                    "  vocsCount INTEGER," +
                    "  correctAnswers INTEGER," +
                    "  vocablePoints INTEGER," +
                    "  password TEXT)", "users");
                command.ExecuteNonQuery();
                command.Dispose();
            }
            catch { }
            // Create Table Houses
            try
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                command.CommandText = String.Format(
                    "create table {0} (" +
                    "  ID INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT," +
                    "  userID INTEGER," +
                    "  name TEXT)", "houses");
                command.ExecuteNonQuery();
                command.Dispose();
            }
            catch { }
            // Calls the user refresh handler directly with null EventArgs, so the user list is
            // filled as soon as the form exists.
            BtnUsersRefresh_Click(this, null);
        }

        private void RBGame_CheckedChanged(object sender, EventArgs e)
      {
         // CheckedChanged fires both when this button is checked and when it is unchecked; only
         // the checked case does anything.
         if (RBGame.Checked)
         {
            PnlNewVocs.Hide();
            PnlLngsUnits.Hide();
            PnlAskVocs.Hide();
            PnlUserControl.Hide();
            PnlGame.Show();
            // Shop groups, shop items and the user's houses are reloaded every time the game panel
            // is opened.
            BtnRefreshShopGroups_Click(this, null);
            BtnRefreshShopItems_Click(this, null);
            BtnRefreshMyHouses_Click(this, null);

            // Control.ModifierKeys reads the keyboard state at the moment the event fires, so
            // holding Ctrl while selecting this radio button switches the game panel into admin
            // mode.
            if (Control.ModifierKeys == Keys.Control)
            {
                // The height changes only when the house-name box actually changes visibility, so
                // toggling admin mode on twice does not shrink the container by 100.
                if (!TBNewHouseName.Visible)
                    splitContainer1.Height -= 50;
                bolAdminMode = true;
                BtnLoadBackgroundImg.Visible = true;
                NudSaveHouseValue.Visible = true;
                BtnSaveHouseToFile.Visible = true;
                BtnBuyHouse.Visible = true;
                TBNewHouseName.Visible = true;
                LblNewHouseName.Visible = true;
                // Admin mode starts from a new House instance, which the admin controls shown here
                // build and save.
                currentHouse = new House("");
                CbAddBlocker.Show();
                CbRemoveBlocker.Show();
            }
            else
            {
                // Mirror of the admin branch: 50 pixels are given back only if the admin box was
                // showing, which keeps the constructor's +50 in balance.
                if (TBNewHouseName.Visible)
                    splitContainer1.Height += 50;
                bolAdminMode = false;
                BtnLoadBackgroundImg.Visible = false;
                NudSaveHouseValue.Visible = false;
                BtnSaveHouseToFile.Visible = false;
                BtnBuyHouse.Visible = false;
                TBNewHouseName.Visible = false;
                LblNewHouseName.Visible = false;
                CbAddBlocker.Hide();
                CbRemoveBlocker.Hide();
            }
         }
      }

      private void RBNewVocs_CheckedChanged(object sender, EventArgs e)
      {
          if (RBNewVocs.Checked)
          {
              PnlGame.Hide();
              PnlLngsUnits.Hide();
              PnlAskVocs.Hide();
              PnlUserControl.Hide();
              PnlNewVocs.Show();
          }
      }

      private void RBLngsUnits_CheckedChanged(object sender, EventArgs e)
      {
          if (RBLngsUnits.Checked)
          {
              PnlNewVocs.Hide();
              PnlGame.Hide();
              PnlAskVocs.Hide();
              PnlUserControl.Hide();
              PnlLngsUnits.Show();
              // Refreshing languages clears LBLanguages, so no language is selected afterwards.
              // The unit refresh then does nothing, and the language selection handler takes its
              // reset branch, clearing the units and zeroing the labels.
              BtnLngRefresh_Click(this, null);
              BtnUnitsRefresh_Click(this, null);
              LVUnits_SelectedIndexChanged(this, null);
              LBLanguages_SelectedIndexChanged(this, null);
          }
      }

      private void RBAskVocs_CheckedChanged(object sender, EventArgs e)
      {
          if (RBAskVocs.Checked)
          {
              PnlNewVocs.Hide();
              PnlGame.Hide();
              PnlLngsUnits.Hide();
              PnlUserControl.Hide();
              PnlAskVocs.Show();
          }
      }

      private void RBUserControl_CheckedChanged(object sender, EventArgs e)
      {
          if (RBUserControl.Checked)
          {
              PnlGame.Hide();
              PnlLngsUnits.Hide();
              PnlAskVocs.Hide();
              PnlNewVocs.Hide();
              PnlUserControl.Show();
              BtnUsersRefresh_Click(this, null);
          }
      }

      private void TBWord_KeyDown(object sender, KeyEventArgs e)
      {
         // Return or Down moves focus down the entry chain TBWord, TBWordS1, TBWordS2,
         // TBTranslation, TBTranslationS1, TBTranslationS2, TBHint, and Up moves back.
         // SuppressKeyPress keeps the key from reaching the text box itself.
         if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
         {
            TBWordS1.Focus();
            e.SuppressKeyPress = true;
         }
      }

      private void TBWordS1_KeyDown(object sender, KeyEventArgs e)
      {
         // This box also treats Tab as a move down the chain.
         if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab)
         {
            TBWordS2.Focus();
            e.SuppressKeyPress = true;
         }
         if (e.KeyCode == Keys.Up)
         {
            TBWord.Focus();
            e.SuppressKeyPress = true;
         }
      }

      private void TBWordS2_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
         {
            TBTranslation.Focus();
            e.SuppressKeyPress = true;
         }
         if (e.KeyCode == Keys.Up)
         {
            TBWordS1.Focus();
            e.SuppressKeyPress = true;
         }
      }

      private void TBTranslation_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
         {
            TBTranslationS1.Focus();
            e.SuppressKeyPress = true;
         }
         if (e.KeyCode == Keys.Up)
         {
            TBWordS2.Focus();
            e.SuppressKeyPress = true;
         }
      }

      private void TBTranslationS1_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
         {
            TBTranslationS2.Focus();
            e.SuppressKeyPress = true;
         }
         if (e.KeyCode == Keys.Up)
         {
            TBTranslation.Focus();
            e.SuppressKeyPress = true;
         }
      }

      private void TBTranslationS2_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
         {
            TBHint.Focus();
            e.SuppressKeyPress = true;
         }
         if (e.KeyCode == Keys.Up)
         {
            TBTranslationS1.Focus();
            e.SuppressKeyPress = true;
         }
      }

      private void TBHint_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
         {
            e.SuppressKeyPress = true;
            // Return or Tab in the last box submits the entry: a new vocable is added unless
            // bolEditingVocable marks that an existing one is being edited.
            if (!bolEditingVocable)
            {
               BtnAddVocable_Click(this, null);
            }
            else
            {
               BtnEditVocable_Click(this, null);
            }
            e.SuppressKeyPress = true;
         }
         if (e.KeyCode == Keys.Up)
         {
            TBTranslationS2.Focus();
            e.SuppressKeyPress = true;
         }
      }
        #region Edit Languages and Units
        private void BtnLngRefresh_Click(object sender, EventArgs e)
        {
            SQLiteCommand command = new SQLiteCommand(connection);
            // Only languages whose userID matches the current intUserID are listed, sorted by
            // name; the sort order fixes which list position maps to which ID.
            command.CommandText = String.Format("SELECT * FROM languages WHERE userID={0} ORDER BY Name", Convert.ToString(intUserID));
            try
            {
                SQLiteDataReader reader = command.ExecuteReader();
                LBLanguages.Items.Clear();
                intLngIDs.Clear();
                Int32 intVocsCount = 0;
                Int32 intCorrectAnswers = 0;
                // LBLanguages.Items[i] and intLngIDs[i] are filled together, so a list position
                // can always be turned into a database ID. Every later handler that uses
                // LBLanguages.SelectedIndex depends on this.
                while (reader.Read())   // Read as long as languages are left in database
                {
                    LBLanguages.Items.Add(reader[1].ToString());
                    intLngIDs.Add(Convert.ToInt32(reader[0].ToString()));
                    // Totals are summed from the per-language columns that BtnUnitsRefresh_Click
                    // keeps up to date.
                    intVocsCount += Convert.ToInt32(reader[3].ToString());
                    intCorrectAnswers += Convert.ToInt32(reader[4].ToString());
                }
                reader.Close();
                command.Dispose();
                reader.Dispose();
                LblAllVocsCount.Text = Strings.VocablesOverall + ": " + Convert.ToString(intVocsCount);
                // The guard avoids dividing by zero. The percentage uses integer division, so 45
                // correct of 60 gives 4500 / 60 = 75%, and 2 of 3 gives 66%, not 67%.
                if (intVocsCount > 0)
                    LblAllCorrectAnswersCount.Text = Strings.CorrectAnswers + ": " + Convert.ToString(intCorrectAnswers) + " ≙ " + Convert.ToString((100 * intCorrectAnswers) / intVocsCount) + "%";
                else
                    LblAllCorrectAnswersCount.Text = Strings.CorrectAnswers + ": 0 ≙ 0%";
            }
            catch { }
        }

        private void BtnUnitsRefresh_Click(object sender, EventArgs e)
        {
            // Without a selected language there is nothing to index in intLngIDs, so the refresh
            // is skipped entirely.
            if (LBLanguages.SelectedIndex != -1)
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                try
                {
                    command.CommandText = "SELECT * FROM units WHERE lngID=" + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]) + " ORDER BY name";
                    // LVUnits, intUnitIDs, intUnitCAPercent and intUnitsKnowledgeLvls are filled
                    // in step, one entry per unit row, so the same index refers to the same unit
                    // in all four.
                    SQLiteDataReader reader = command.ExecuteReader();
                    LVUnits.Items.Clear();
                    intUnitIDs.Clear();
                    intUnitsKnowledgeLvls.Clear();
                    Int32 intVocsCount = 0;
                    Int32 intCorrectAnswers = 0;
                    Int32 intTestCount = 0;
                    DateTime lngDate = DateTime.Now;
                    intUnitCAPercent.Clear();
                    while (reader.Read())   // Read as long as units are left in database
                    {
                        LVUnits.Items.Add(reader[2].ToString());
                        intUnitIDs.Add(Convert.ToInt32(reader[0].ToString()));
                        intVocsCount += Convert.ToInt32(reader[3].ToString());
                        intCorrectAnswers += Convert.ToInt32(reader[4].ToString());
                        // Parses the stored last-asked time in the format the inserts write. A
                        // value in any other format throws, and the catch below ends the whole
                        // refresh.
                        lngDate = DateTime.ParseExact(reader[6].ToString(), "yyyy-MM-dd HH:mm", null);
                        // Later checks use TimeSpan.Hours and .Days, which are components of this
                        // span, not totals. For 2 days 5 hours, Days is 2 and Hours is 5.
                        TimeSpan timeSinceLastCheck = DateTime.Now - lngDate;
                        intTestCount = Convert.ToInt32(reader[7].ToString());
                        // A unit with no vocables gets 0% rather than a division by zero.
                        // Otherwise the percentage is floored: 7 correct of 9 gives 700 / 9 = 77.
                        if (Convert.ToInt32(reader[3].ToString()) > 0)
                            intUnitCAPercent.Add((100 * Convert.ToInt32(reader[4].ToString())) / Convert.ToInt32(reader[3].ToString()));
                        else
                            intUnitCAPercent.Add(0);
                        // Each unit starts at level 4 (green). The four tests below then run in
                        // turn, and each failed test overwrites both colour and level with a lower
                        // one, so the last test that fails decides the result.
                        intUnitsKnowledgeLvls.Add(4);
                        Color backColor = Color.Green;
                        // Level 4 needs at least 90% correct, and a long gap since the last check
                        // is only allowed once the unit has passed enough tests. Example: 85%,
                        // testCount 2, asked 2 days 5 hours ago. This test fails on 85 < 90,
                        // giving yellow and level 3. The 80% test passes because testCount >= 2
                        // covers Hours 5, and Days 2 is within 6, 30 and 90. The 70% and 60% tests
                        // pass too, so the unit ends yellow at level 3.
                        if (intUnitCAPercent[intUnitCAPercent.Count - 1] >= 90 && (timeSinceLastCheck.Hours <= 1 || intTestCount >= 2) && (timeSinceLastCheck.Days <= 5 || intTestCount >= 3) && (timeSinceLastCheck.Days <= 25 || intTestCount >= 4) && (timeSinceLastCheck.Days <= 75 || intTestCount <= 3))
                        { }
                        else
                        {
                            backColor = Color.Yellow;
                            intUnitsKnowledgeLvls[intUnitsKnowledgeLvls.Count - 1] = 3;
                        }
                        // Same shape with 80%, and with hour and day limits of 3, 6, 30 and 90.
                        // Failing gives orange and level 2.
                        if (intUnitCAPercent[intUnitCAPercent.Count - 1] >= 80 && (timeSinceLastCheck.Hours <= 3 || intTestCount >= 2) && (timeSinceLastCheck.Days <= 6 || intTestCount >= 3) && (timeSinceLastCheck.Days <= 30 || intTestCount >= 4) && (timeSinceLastCheck.Days <= 90 || intTestCount <= 3))
                        { }
                        else
                        {
                            backColor = Color.Orange;
                            intUnitsKnowledgeLvls[intUnitsKnowledgeLvls.Count - 1] = 2;
                        }
                        // Same shape with 70%, where the first limit is Days <= 0, meaning asked
                        // less than a day ago. Failing gives orange-red and level 1. With 85%,
                        // testCount 1 and 2 days ago, this test fails, and so does the next one,
                        // giving red.
                        if (intUnitCAPercent[intUnitCAPercent.Count - 1] >= 70 && (timeSinceLastCheck.Days <= 0 || intTestCount >= 2) && (timeSinceLastCheck.Days <= 7 || intTestCount >= 3) && (timeSinceLastCheck.Days <= 35 || intTestCount >= 4) && (timeSinceLastCheck.Days <= 130 || intTestCount <= 3))
                        { }
                        else
                        {
                            backColor = Color.OrangeRed;
                            intUnitsKnowledgeLvls[intUnitsKnowledgeLvls.Count - 1] = 1;
                        }
                        // Lowest test, at 60% with limits of 1, 10, 40 and 170 days. Failing gives
                        // red and level 0.
                        if (intUnitCAPercent[intUnitCAPercent.Count - 1] >= 60 && (timeSinceLastCheck.Days <= 1 || intTestCount >= 2) && (timeSinceLastCheck.Days <= 10 || intTestCount >= 3) && (timeSinceLastCheck.Days <= 40 || intTestCount >= 4) && (timeSinceLastCheck.Days <= 170 || intTestCount <= 3))
                        { }
                        else
                        {
                            backColor = Color.Red;
                            intUnitsKnowledgeLvls[intUnitsKnowledgeLvls.Count - 1] = 0;
                        }
                        // Colours the list item added for this row, which is always the last one.
                        LVUnits.Items[LVUnits.Items.Count - 1].BackColor = backColor;
                    }
                    // The reader is closed before the same command object is reused for the two
                    // updates below.
                    reader.Close();
                    // The unit sums are written back into the selected language's row, which is
                    // where BtnLngRefresh_Click reads its overall totals from.
                    command.CommandText = "UPDATE languages SET vocsCount=" + Convert.ToString(intVocsCount) + " WHERE ID=" + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]);
                    command.ExecuteNonQuery();
                    command.CommandText = "UPDATE languages SET correctAnswers=" + Convert.ToString(intCorrectAnswers) + " WHERE ID=" + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]);
                    command.ExecuteNonQuery();
                    command.Dispose();
                    reader.Dispose();
                    LblLngVocsCount.Text = Strings.VocablesInLng + ": " + Convert.ToString(intVocsCount);
                    if (intVocsCount > 0)
                        LblLngCorrectAnswers.Text = Strings.CorrectAnswers + ": " + Convert.ToString(intCorrectAnswers) + " ≙ " + Convert.ToString((100 * intCorrectAnswers) / intVocsCount) + "%";
                    else
                        LblLngCorrectAnswers.Text = Strings.CorrectAnswers + ": 0 ≙ 0%";
                }
                catch { }
            }
        }

      private void button4_Click(object sender, EventArgs e)
      {
         // Starts the system character map, a program run by file name from the search path. A
         // character copied there can then be pasted with BtnUnitInsertSpecialCharacter_Click.
         Process proc = new Process();
         proc.StartInfo.FileName = "charmap.exe";
         proc.Start();
      }

      private void BtnUnitInsertSpecialCharacter_Click(object sender, EventArgs e)
      {
         // The whole clipboard text is placed in the box; only its first character is kept when
         // the add button stores it.
         TBUnitNewSpecialCharacter.Text = Clipboard.GetText();
      }

      private void LBLanguages_SelectedIndexChanged(object sender, EventArgs e)
      {
            if (LBLanguages.SelectedIndex != -1)
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                try
                {
                    // The ID is filtered together with the current userID, so a language that
                    // belongs to another user yields no row and an empty character list.
                    command.CommandText = "SELECT * FROM languages WHERE ID = " + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]) + " AND userID=" + Convert.ToString(intUserID);
                    SQLiteDataReader reader = command.ExecuteReader();
                    LBSpecialCharacters.Items.Clear();
                    String spec = "";
                    while (reader.Read())   // Read as long as Special characters are left in database
                    {
                        // At most one row matches an ID, so spec ends up as that row's
                        // specialCharacters text, or stays empty when nothing matched.
                        spec = reader[2].ToString();
                    }
                    // The stored value is a plain string of characters, and each character becomes
                    // a separate list item.
                    for (Int32 i = 0; i < spec.Length; i++ )
                    {
                        LBSpecialCharacters.Items.Add(spec[i]);
                    }
                    reader.Close();
                    command.Dispose();
                    reader.Dispose();
                }
                catch { }
                // Units are refreshed after every language selection, including the selection
                // forced after a special-character change.
                BtnUnitsRefresh_Click(this, null);
            }
            else
            {
                // With no language selected, the special characters and units are cleared and the
                // counters are reset to zero.
                LblLngCorrectAnswers.Text = Strings.CorrectAnswers + ": 0";
                LBSpecialCharacters.Items.Clear();
                LVUnits.Items.Clear();
                LblUnitVocsCount.Text = Strings.Vocables + ": 0";
                LblLngVocsCount.Text = Strings.VocablesInLng + ": 0";
                LblUnitCorrectAnswers.Text = Strings.CorrectAnswers + ": 0";
                LblUnitDate.Text = Strings.LatestInterrogation + ": -";
            }
      }
      
      private void BtnSpecialCharacterDelete_Click(object sender, EventArgs e)
      {
         // The remaining items are joined back into one string and stored, so the database value
         // always mirrors the list after deletion.
         LBSpecialCharacters.Items.Remove(LBSpecialCharacters.SelectedItem);
         String spec = "";
         for (Int32 i = 0; i < LBSpecialCharacters.Items.Count; i++)
         {
             spec += LBSpecialCharacters.Items[i];
         }
         SQLiteCommand command = new SQLiteCommand(connection);
         try
         {
             // With no language selected, intLngIDs[-1] throws inside the try; the exception is
             // ignored and nothing is saved.
             command.CommandText = "UPDATE languages SET specialCharacters=@spec WHERE ID=" + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]);
             command.Parameters.AddWithValue("@spec", spec);
             command.ExecuteNonQuery();
             command.Dispose();
         }
         catch { }
         // Reloads the characters from the database, so the list shows what was actually stored.
         LBLanguages_SelectedIndexChanged(this, null);
      }

      private void BtnSpecialCharacterAdd_Click(object sender, EventArgs e)
      {
         // Empty input and a single space are rejected. Only the first character of the text is
         // added, so pasting "äö" adds just 'ä'.
         if (TBUnitNewSpecialCharacter.Text != "" && TBUnitNewSpecialCharacter.Text != " ")
         {
            LBSpecialCharacters.Items.Add(TBUnitNewSpecialCharacter.Text[0]);
            String spec = "";
            for (Int32 i = 0; i < LBSpecialCharacters.Items.Count; i++)
            {
                // Each character goes through ApostropheCompatible before being joined into the
                // string that is placed inside quotes in the SQL text below.
                spec += ApostropheCompatible(Convert.ToString(LBSpecialCharacters.Items[i]));
            }
            SQLiteCommand command = new SQLiteCommand(connection);
            try
            {
                command.CommandText = "UPDATE languages SET specialCharacters='" + spec + "' WHERE ID=" + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]);
                command.ExecuteNonQuery();
                command.Dispose();
            }
            catch { }
            // Reloading from the database shows whether the update was stored; if it failed, the
            // character added to the list a moment ago disappears again.
            LBLanguages_SelectedIndexChanged(this, null);
         }
      }

      private void BtnLngDelete_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show(Strings.ReallyDeleteLng, Strings.DeleteLng, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
         {
             SQLiteCommand command = new SQLiteCommand(connection);
             try
             {
                 // Deletes the vocabularies and then the unit for every entry currently in
                 // LVUnits, using intUnitIDs at the same index. This relies on LVUnits showing the
                 // selected language's units, which the unit refresh after each language selection
                 // ensures.
                 for (int i = 0; i < LVUnits.Items.Count; i++)
                 {
                     command.CommandText = "DELETE FROM vocabularies WHERE unitID=" + Convert.ToString(intUnitIDs[i]);
                     command.ExecuteNonQuery();
                     command.CommandText = "DELETE FROM units WHERE ID=" + Convert.ToString(intUnitIDs[i]);
                     command.ExecuteNonQuery();
                 }
                 // The language row is deleted last, after all its units; an error at any step
                 // stops the remaining deletes, and a message is shown.
                 command.CommandText = "DELETE FROM languages WHERE ID=" + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]);
                 command.ExecuteNonQuery();
                 command.Dispose();
             }
             catch
             {
                 MessageBox.Show("Unable to delete language.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
             }
             // Both lists are refreshed whether or not the deletion worked.
             BtnUnitsRefresh_Click(this, null);
             BtnLngRefresh_Click(this, null);
         }
      }

      private void BtnLngAdd_Click(object sender, EventArgs e)
      {
         SQLiteCommand command = new SQLiteCommand(connection);
         try
         {
             // A new language starts with no special characters, zero counters, the current time
             // in the format the unit refresh parses, and the current user as owner.
             command.CommandText = "INSERT INTO languages (Name, specialCharacters, vocsCount, correctAnswers, whenAsked, userID) VALUES ('" + ApostropheCompatible(TBNewLng.Text.Trim()) + "','',0,0,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "'," + Convert.ToString(intUserID) + ")";
             command.ExecuteNonQuery();
             command.Dispose();
         }
         catch 
         {
         }

         // The list is reloaded and the input cleared even when the insert failed, since errors
         // here are ignored.
         BtnLngRefresh_Click(this, null);
         TBNewLng.Clear();
      }

      private void BtnNewUnit_Click(object sender, EventArgs e)
      {
         if (TBNewUnit.Text != "")
         {
            if (LBLanguages.SelectedIndex != -1)
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                try
                {
                    // A new unit starts with zero counts, testCount 0, directionLng1Lng2 set to
                    // 'True', and the current time as whenAsked, in the format
                    // BtnUnitsRefresh_Click parses.
                    command.CommandText = "INSERT INTO units (lngID, name, vocsCount, correctAnswers, directionLng1Lng2, whenAsked, testCount) VALUES (" + Convert.ToString(intLngIDs[LBLanguages.SelectedIndex]) + ",'" + ApostropheCompatible(TBNewUnit.Text.Trim()) + "',0,0,'True','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "',0)";
                    command.ExecuteNonQuery();
                    command.Dispose();
                }
                catch
                {
                    // A duplicate name violates the table-wide UNIQUE constraint and ends up here.
                    // The early return leaves the typed name in the box so it can be changed.
                    MessageBox.Show("Unable to add unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                BtnUnitsRefresh_Click(this, null);
                TBNewUnit.Clear();
            }
            else
            {
                MessageBox.Show(Strings.SelLngFirst);
            }
         }
         else
         {
            MessageBox.Show(Strings.EnterUnitNameFirst);
         }
      }

      private void BtnDeleteUnit_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show(Strings.ReallyDeleteUnit, Strings.DeleteUnit, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
         {
             try
             {
                 SQLiteCommand command = new SQLiteCommand(connection);
                 // Only the first selected unit is deleted. With none selected, SelectedIndices[0]
                 // throws and the message below is shown instead.
                 command.CommandText = "DELETE FROM vocabularies WHERE unitID=" + Convert.ToString(intUnitIDs[LVUnits.SelectedIndices[0]]);
                 // Vocabularies are removed before their unit, so no vocabulary rows are left
                 // pointing to a deleted unitID.
                 command.ExecuteNonQuery();
                 command.CommandText = "DELETE FROM units WHERE ID=" + Convert.ToString(intUnitIDs[LVUnits.SelectedIndices[0]]);
                 command.ExecuteNonQuery();
                 command.Dispose();
             }
             catch
             {
                 MessageBox.Show("Unit could not be deleted.");
             }
             // The unit list and the language totals it writes back are recomputed after the
             // deletion.
             BtnUnitsRefresh_Click(this, null);
         }
      }
      #endregion
   }
}
