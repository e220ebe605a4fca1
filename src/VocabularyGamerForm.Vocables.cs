/*
 * Drives the vocabulary side of the main form against a shared SQLite connection: it shows a
 * unit's statistics, loads a unit's vocables into DgvVocables, and adds, edits, deletes, imports,
 * exports and prints them, then starts and stops a quiz. Units are found by position, with
 * intUnitIDs indexed by the LVUnits, CBUnits and CBAskUnitSelect positions, so those lists must be
 * filled in the same order. The vocable IDs in intEditVocIDs run in step with the grid rows. Most
 * changes finish by calling BtnLoadUnitEdit_Click, which rebuilds the grid and that ID list
 * together. The Edit button works in two stages, switched by bolEditingVocable.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using VocabularyGamer.lng;

namespace VocabularyGamer
{
    public partial class VocabularyGamerForm : Form
    {
        /// <summary>
        /// Fills the statistics labels from the units row of the selected list item. It reads the
        /// columns by position: 3 is the vocable count, 4 the correct answers, 5 the direction flag
        /// and 6 the latest date. The percentage comes from intUnitCAPercent at the same position.
        /// </summary>
        private void LVUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LVUnits.SelectedIndices.Count != 0)
            {
                try
                {
                    SQLiteCommand CMD = new SQLiteCommand(connection);
                    CMD.CommandText = "SELECT * FROM units WHERE ID=" + Convert.ToString(intUnitIDs[LVUnits.SelectedIndices[0]]);
                    SQLiteDataReader sqlReader = CMD.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        LblUnitVocsCount.Text = Strings.Vocables + ": " + sqlReader[3].ToString();
                        // The percentage is not stored in the row. It is taken from the in-memory
                        // intUnitCAPercent list, so that list must match LVUnits item for item.
                        this.LblUnitCorrectAnswers.Text = Strings.CorrectAnswers + ": " + sqlReader[4].ToString() + " ≙ " + Convert.ToString(intUnitCAPercent[LVUnits.SelectedIndices[0]]) + "%";
                        LblUnitDate.Text = Strings.LatestInterrogation + ": " + sqlReader[6].ToString();
                        // The direction is stored as the text 'True' or 'False', which is what the
                        // direction handlers below write. Changing Checked here fires those
                        // handlers, which write the same value back.
                        RBUnitQueryDirection1.Checked = (sqlReader[5].ToString() == "True");
                        RBUnitQueryDirection2.Checked = !RBUnitQueryDirection1.Checked;
                    }
                    sqlReader.Close();
                    CMD.Dispose();
                    sqlReader.Dispose();
                }
                catch
                {
                    MessageBox.Show("Failed to read unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // When nothing is selected, the labels show zero counts and a dash in place of a
                // date.
                LblUnitVocsCount.Text = Strings.Vocables + ": 0";
                this.LblUnitCorrectAnswers.Text = Strings.CorrectAnswers + ": 0";
                LblUnitDate.Text = Strings.LatestInterrogation + ": -";
            }
        }

        /// <summary>
        /// Reloads the unit chosen in CBUnits into the grid and is the shared refresh after every
        /// add, delete, edit and import. Each row's database ID is saved in intEditVocIDs at the
        /// row's position, so grid row i always maps to intEditVocIDs[i]. The fetched row count is
        /// then written back to units.vocsCount. For example, if 12 rows come back, vocsCount
        /// becomes 12.
        /// </summary>
        private void BtnLoadUnitEdit_Click(object sender, EventArgs e)
        {
            if (CBLanguages.SelectedIndex > -1 && CBUnits.SelectedIndex > -1 && CBUnits.Items.Count > 0)
            {
                try
                {
                    SQLiteCommand CMD = new SQLiteCommand(connection);
                    CMD.CommandText = "SELECT * FROM vocabularies WHERE unitID=" + Convert.ToString(intUnitIDs[CBUnits.SelectedIndex]) + " ORDER BY ID";
                    SQLiteDataReader sqlReader = CMD.ExecuteReader();
                    int intCounter = 0;
                    // The ID list and the grid are cleared together so their positions stay
                    // aligned.
                    intEditVocIDs.Clear();
                    DgvVocables.Rows.Clear();
                    while (sqlReader.Read())
                    {
                        intEditVocIDs.Add(Convert.ToInt32(sqlReader[0].ToString()));
                        DgvVocables.Rows.Add();
                        // Reader columns 1 to 7 go to grid cells 0 to 6. These are the same seven
                        // fields the Edit button loads into TBWord through TBHint.
                        DgvVocables.Rows[DgvVocables.Rows.Count - 1].Cells[0].Value = sqlReader[1].ToString();
                        DgvVocables.Rows[DgvVocables.Rows.Count - 1].Cells[1].Value = sqlReader[2].ToString();
                        DgvVocables.Rows[DgvVocables.Rows.Count - 1].Cells[2].Value = sqlReader[3].ToString();
                        DgvVocables.Rows[DgvVocables.Rows.Count - 1].Cells[3].Value = sqlReader[4].ToString();
                        DgvVocables.Rows[DgvVocables.Rows.Count - 1].Cells[4].Value = sqlReader[5].ToString();
                        DgvVocables.Rows[DgvVocables.Rows.Count - 1].Cells[5].Value = sqlReader[6].ToString();
                        DgvVocables.Rows[DgvVocables.Rows.Count - 1].Cells[6].Value = sqlReader[7].ToString();
                        intCounter += 1;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    // The reader must be closed before CMD runs another statement on the same
                    // connection.
                    CMD.CommandText = "UPDATE units SET vocsCount=" + Convert.ToString(intCounter) + " WHERE ID=" + Convert.ToString(intUnitIDs[CBUnits.SelectedIndex]);
                    CMD.ExecuteNonQuery();
                    CMD.Dispose();
                    // After a reload the textboxes may no longer match a grid row, so edit mode is
                    // left.
                    bolEditingVocable = false;
                    BtnEditVocable.Text = Strings.EditSel;
                    LblUnitEditVocsCount.Text = Strings.VocablesInUnit + ": " + Convert.ToString(intCounter);
                    // Re-runs the cell height handler so the newly added rows take the current
                    // height setting.
                    NudCellHeight_ValueChanged(this, null);
                    // Makes the last, newest row current, which also scrolls it into view. This
                    // can raise DgvVocables_SelectionChanged, which clears the input boxes.
                    if (DgvVocables.Rows.Count > 0) DgvVocables.CurrentCell = DgvVocables[0, DgvVocables.Rows.Count - 1];
                    this.TBWord.Focus();
                }
                catch
                {
                    MessageBox.Show("Failed to read unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else { MessageBox.Show(Strings.SelLngUnitFirst); }
        }

        /// <summary>
        /// Saves the chosen direction as 'True' for the selected unit. If no unit is selected,
        /// SelectedIndices[0] throws, the empty catch swallows the error, and nothing is written.
        /// </summary>
        private void RBUnitQueryDirection1_CheckedChanged(object sender, EventArgs e)
        {
            if (RBUnitQueryDirection1.Checked)
            {
                try
                {
                    SQLiteCommand CMD = new SQLiteCommand(connection);
                    CMD.CommandText = "UPDATE units SET directionLng1Lng2='True' WHERE ID=" + Convert.ToString(intUnitIDs[LVUnits.SelectedIndices[0]]);
                    CMD.ExecuteNonQuery();
                    CMD.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The counterpart of the handler above, saving 'False'. It keeps the same behaviour when
        /// nothing is selected.
        /// </summary>
        private void RBUnitQueryDirection2_CheckedChanged(object sender, EventArgs e)
        {
            if (RBUnitQueryDirection2.Checked)
            {
                try
                {
                    SQLiteCommand CMD = new SQLiteCommand(connection);
                    CMD.CommandText = "UPDATE units SET directionLng1Lng2='False' WHERE ID=" + Convert.ToString(intUnitIDs[LVUnits.SelectedIndices[0]]);
                    CMD.ExecuteNonQuery();
                    CMD.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Refreshes the language list before the combo opens and copies its items, so CBLanguages
        /// positions match LBLanguages. The unit combo is emptied because its units belonged to the
        /// previous choice.
        /// </summary>
        private void CBLanguages_DropDown(object sender, EventArgs e)
        {
            BtnLngRefresh_Click(this, null);
            this.CBLanguages.Items.Clear();
            for (int i = 0; i < LBLanguages.Items.Count; i++)
            {
                this.CBLanguages.Items.Add(LBLanguages.Items[i]);
            }
            this.CBUnits.Items.Clear();
            this.CBUnits.Text = "";
        }

        /// <summary>
        /// Selects the combo's language in LBLanguages before the units refresh runs. It then
        /// copies the LVUnits texts, so CBUnits position i refers to the same unit as LVUnits
        /// position i and intUnitIDs[i].
        /// </summary>
        private void CBUnits_DropDown(object sender, EventArgs e)
        {
            LBLanguages.SelectedIndex = CBLanguages.SelectedIndex;
            BtnUnitsRefresh_Click(this, null);
            this.CBUnits.Items.Clear();
            for (int i = 0; i < LVUnits.Items.Count; i++)
			{
                this.CBUnits.Items.Add(LVUnits.Items[i].Text);
            }
        }

        /// <summary>
        /// Resetting the unit to -1 raises CBUnits_SelectedIndexChanged, which does not load
        /// anything at -1, so the old grid stays until a new unit is picked.
        /// </summary>
        private void CBLanguages_SelectedIndexChanged(object sender, EventArgs e)
        {
            CBUnits.SelectedIndex = -1;
        }

        private void CBUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a unit loads it into the grid at once, with no separate Load click.
            if (CBUnits.SelectedIndex > -1) BtnLoadUnitEdit_Click(this, null);
        }

        /// <summary>
        /// Inserts one vocable into the chosen unit. The word and the translation must be non-blank
        /// after trimming; the two extra forms on each side and the hint may be empty. New rows are
        /// stored with correct set to 'False'.
        /// </summary>
        private void BtnAddVocable_Click(object sender, EventArgs e)
        {
            if (CBLanguages.SelectedIndex > -1 && CBUnits.SelectedIndex > -1 && CBUnits.Items.Count > 0)
            {
                if (TBWord.Text.Trim() != "" && TBTranslation.Text.Trim() != "")
                {
                    try
                    {
                        SQLiteCommand CMD = new SQLiteCommand(connection);
                        // Every text value goes through ApostropheCompatible because it is placed
                        // inside single-quoted SQL literals. The unit ID is inserted as a bare
                        // number.
                        CMD.CommandText = "INSERT INTO vocabularies (lng11,lng12,lng13,lng21,lng22,lng23,hint,unitID,correct) VALUES ('" + ApostropheCompatible(TBWord.Text.Trim()) + "','" + ApostropheCompatible(TBWordS1.Text.Trim()) + "','" + ApostropheCompatible(TBWordS2.Text.Trim()) + "','" + ApostropheCompatible(TBTranslation.Text).Trim() + "','" + ApostropheCompatible(TBTranslationS1.Text.Trim()) + "','" + ApostropheCompatible(TBTranslationS2.Text.Trim()) + "','" + ApostropheCompatible(TBHint.Text.Trim()) + "'," + Convert.ToString(intUnitIDs[CBUnits.SelectedIndex]) + ",'False')";
                        CMD.ExecuteNonQuery();
                        CMD.Dispose();
                    }
                    catch
                    {
                        MessageBox.Show("Unable to add vocable.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On failure the method returns before the input boxes are cleared, so the
                        // user can retry without retyping. The edit-mode reset at the end is
                        // skipped as well.
                        return;
                    }
                    // The reload runs before the boxes are cleared. The reload makes the new last
                    // row current, and that can itself clear the boxes.
                    BtnLoadUnitEdit_Click(this, null);
                    this.TBWord.Clear();
                    this.TBWordS1.Clear();
                    this.TBWordS2.Clear();
                    this.TBTranslation.Clear();
                    this.TBTranslationS1.Clear();
                    this.TBTranslationS2.Clear();
                    this.TBHint.Clear();
                }
                else
                {
                    MessageBox.Show(Strings.WordAndTranslationMissing, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(Strings.SelLngUnitFirst, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after a successful add and after either validation message, so any open edit
            // is cancelled in each of those cases.
            bolEditingVocable = false;
            BtnEditVocable.Text = Strings.EditSel;
            this.TBWord.Focus();
        }

        /// <summary>
        /// Imports a text file into the chosen unit, one vocable per line. Each line has seven
        /// fields separated by '|', in the field order used for inserts. For example,
        /// "a|b|c|d|e|f|g" adds one row, while "a|b" or a line with eight fields is skipped without
        /// notice. Only filter index 1 is handled.
        /// </summary>
        private void BtnUnitImport_Click(object sender, EventArgs e)
        {
            if (CBLanguages.SelectedIndex > -1 && CBUnits.SelectedIndex > -1 && CBUnits.Items.Count > 0)
            {
                // Cancelling the dialog ends the method with no reload.
                if (OFDImportUnit.ShowDialog() != DialogResult.OK) return;
                if (OFDImportUnit.FileName != "")
                {
                    try
                    {
                        SQLiteCommand CMD = new SQLiteCommand(connection);
                        switch (OFDImportUnit.FilterIndex)
	                    {
		                    case 1:
                                using (StreamReader objReader = File.OpenText(OFDImportUnit.FileName))
                                {
                                    string sLine = objReader.ReadLine();
                                    while (sLine != null)
                                    {
                                        string[] values = sLine.Split('|');
                                        // A field that contains '|' would split into more than
                                        // seven parts, so such a line is skipped. This is why
                                        // TBWord_KeyPress blocks typing that character.
                                        if (values.Length == 7) 
                                        {
                                            // Imported rows start with correct 'False' and
                                            // firstTimeCorrect 0. firstTimeCorrect is given as a
                                            // bare number rather than quoted text.
                                            CMD.CommandText = string.Format("INSERT INTO vocabularies (lng11,lng12,lng13,lng21,lng22,lng23,hint,unitID,correct,firstTimeCorrect) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}',{9})",
                                                ApostropheCompatible(values[0]),
                                                ApostropheCompatible(values[1]),
                                                ApostropheCompatible(values[2]),
                                                ApostropheCompatible(values[3]),
                                                ApostropheCompatible(values[4]),
                                                ApostropheCompatible(values[5]),
                                                ApostropheCompatible(values[6]),
                                                Convert.ToString(intUnitIDs[CBUnits.SelectedIndex]),
                                                "False",
                                                "0");
                                            CMD.ExecuteNonQuery();
                                        }
                                        sLine = objReader.ReadLine();
                                    }
                                }
                                break;
	                    }
                        CMD.Dispose();
                    }
                    catch
                    {
                        MessageBox.Show("Unable to import data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The reload runs even after an error. Each line is inserted on its own, so
                    // the rows added before the failure stay and appear in the grid.
                    BtnLoadUnitEdit_Click(this, null);
                }
            }
            else
            { MessageBox.Show(Strings.SelLngUnitFirst); }
        }

        /// <summary>
        /// Writes every vocable of the chosen unit to the chosen file, one line each, as reader
        /// columns 1 to 7 joined by '|'. This is the format the import reads back. The query has no
        /// ORDER BY. File.CreateText replaces any existing file, and only filter index 1 writes
        /// anything.
        /// </summary>
        private void BtnUnitExport_Click(object sender, EventArgs e)
        {
            if (CBLanguages.SelectedIndex > -1 && CBUnits.SelectedIndex > -1 && CBUnits.Items.Count > 0)
            {
                if (SFDExportUnit.ShowDialog() != DialogResult.OK) return;
                if (SFDExportUnit.FileName != "")
                {
                    try
                    {
                        SQLiteCommand CMD = new SQLiteCommand(connection);
                        CMD.CommandText = "SELECT * FROM vocabularies WHERE unitID=" + Convert.ToString(intUnitIDs[CBUnits.SelectedIndex]);
                        // The reader stays open for the whole switch, and the writer for the whole
                        // read loop, so both are closed by their using blocks even when a write
                        // fails.
                        using (SQLiteDataReader sqlReader = CMD.ExecuteReader())
                            switch (SFDExportUnit.FilterIndex)
                            {
                                case 1:
                                    using (StreamWriter objWriter = File.CreateText(SFDExportUnit.FileName))
                                        while (sqlReader.Read())
                                        {
                                            objWriter.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}",
                                                sqlReader[1].ToString(),
                                                sqlReader[2].ToString(),
                                                sqlReader[3].ToString(),
                                                sqlReader[4].ToString(),
                                                sqlReader[5].ToString(),
                                                sqlReader[6].ToString(),
                                                sqlReader[7].ToString()));
                                        }
                                    break;
                            }
                        CMD.Dispose();
                    }
                    catch
                    {
                        MessageBox.Show("Error saving exported data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            { MessageBox.Show(Strings.SelLngUnitFirst); }
        }


        /// <summary>
        /// Puts the cursor back in the word box so typing can continue.
        /// </summary>
        private void BtnAddVocable_TabStopChanged(object sender, EventArgs e)
        {
            TBWord.Focus();
        }

        /// <summary>
        /// Deletes the database row behind each selected grid row, mapping each row's Index to its
        /// ID through intEditVocIDs. Grid rows are not removed during the loop, so those indexes
        /// stay valid. With no rows selected the loop does nothing, but the grid is still reloaded.
        /// </summary>
        private void BtnDeleteVocable_Click(object sender, EventArgs e)
        {
            try
            {
                SQLiteCommand CMD = new SQLiteCommand(connection);
                for (int i = 0; i < DgvVocables.SelectedRows.Count; i++)
                {
                    CMD.CommandText = "DELETE FROM vocabularies WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[i].Index]);
                    CMD.ExecuteNonQuery();
                }
                CMD.Dispose();
            }
            catch
            {
                MessageBox.Show("Error deleting vocables", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The reload rebuilds both the grid and intEditVocIDs, so the remaining rows map to
            // the right IDs again.
            BtnLoadUnitEdit_Click(this, null);
        }

        /// <summary>
        /// The first click copies the selected vocable into the input boxes and switches the button
        /// to update mode. The second click writes the boxes back to that row. Any selection change
        /// in between runs DgvVocables_SelectionChanged, which leaves edit mode, so an update
        /// always goes to the row that was loaded.
        /// </summary>
        private void BtnEditVocable_Click(object sender, EventArgs e)
        {
            if (bolEditingVocable)
            {
                // The seven single-column updates run inside one transaction, so either all of
                // them apply or the rollback undoes them all. Unlike the add button, these values
                // are not trimmed.
                SQLiteTransaction transaction = connection.BeginTransaction(true);
                SQLiteCommand CMD = new SQLiteCommand(connection);
                try
                {
                    // SelectedRows[0].Index picks the row, and intEditVocIDs turns that position
                    // into the database ID. If no row is selected this throws, and the catch rolls
                    // back.
                    CMD.CommandText = "UPDATE vocabularies SET lng11='" + ApostropheCompatible(TBWord.Text) + "' WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    CMD.ExecuteNonQuery();
                    CMD.CommandText = "UPDATE vocabularies SET lng12='" + ApostropheCompatible(TBWordS1.Text) + "' WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    CMD.ExecuteNonQuery();
                    CMD.CommandText = "UPDATE vocabularies SET lng13='" + ApostropheCompatible(TBWordS2.Text) + "' WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    CMD.ExecuteNonQuery();
                    CMD.CommandText = "UPDATE vocabularies SET lng21='" + ApostropheCompatible(TBTranslation.Text) + "' WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    CMD.ExecuteNonQuery();
                    CMD.CommandText = "UPDATE vocabularies SET lng22='" + ApostropheCompatible(TBTranslationS1.Text) + "' WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    CMD.ExecuteNonQuery();
                    CMD.CommandText = "UPDATE vocabularies SET lng23='" + ApostropheCompatible(TBTranslationS2.Text) + "' WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    CMD.ExecuteNonQuery();
                    CMD.CommandText = "UPDATE vocabularies SET hint='" + ApostropheCompatible(TBHint.Text) + "' WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    CMD.ExecuteNonQuery();
                    transaction.Commit();
                    CMD.Dispose();
                    bolEditingVocable = false;
                    BtnEditVocable.Text = Strings.EditSel;
                    this.TBWord.Clear();
                    this.TBWordS1.Clear();
                    this.TBWordS2.Clear();
                    this.TBTranslation.Clear();
                    this.TBTranslationS1.Clear();
                    this.TBTranslationS2.Clear();
                    this.TBHint.Clear();
                }
                catch
                {
                    CMD.Dispose();
                    transaction.Rollback();
                    MessageBox.Show("Unable to update vocable.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The reload runs whether the update worked or not, so the grid shows what is
                // actually stored.
                BtnLoadUnitEdit_Click(this, null);
            }
            else
            {
                try
                {
                    SQLiteCommand CMD = new SQLiteCommand(connection);
                    // This is the load stage. It fetches the selected vocable by ID. If no row is
                    // selected the lookup throws, and the catch returns before edit mode is turned
                    // on.
                    CMD.CommandText = "SELECT * FROM vocabularies WHERE ID=" + Convert.ToString(intEditVocIDs[DgvVocables.SelectedRows[0].Index]);
                    SQLiteDataReader sqlReader = CMD.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        // Columns 1 to 7 are filled in the same order the grid uses, from the word
                        // through its two extra forms, the translation and its two extra forms, to
                        // the hint.
                        TBWord.Text = sqlReader[1].ToString();
                        TBWordS1.Text = sqlReader[2].ToString();
                        TBWordS2.Text = sqlReader[3].ToString();
                        TBTranslation.Text = sqlReader[4].ToString();
                        TBTranslationS1.Text = sqlReader[5].ToString();
                        TBTranslationS2.Text = sqlReader[6].ToString();
                        TBHint.Text = sqlReader[7].ToString();
                    }
                    sqlReader.Close();
                    CMD.Dispose();
                    sqlReader.Dispose();
                }
                catch
                {
                    MessageBox.Show("Unable to load vocable.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Update mode is only entered after the load succeeded.
                bolEditingVocable = true;
                BtnEditVocable.Text = Strings.UpdateSel;
            }
        }

        private void TBWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks typing '|' because it is the field separator of the import and export file
            // format.
            if (e.KeyChar == '|') e.Handled = true;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted SQLite literal. For
        /// example, "it's" becomes "it''s", which is stored as "it's".
        /// </summary>
        public string ApostropheCompatible(string strWithApostrophe)
        {
            return strWithApostrophe.Replace("'", "''");
        }

        /// <summary>
        /// Prepares MyPrintDocument and MyDataGridViewPrinter for printing the grid. It returns
        /// false, so the caller does not print, when no unit is chosen or the print dialog is
        /// cancelled. Page ranges, selection-only printing and print-to-file are all turned off.
        /// </summary>
        public bool SetupThePrinting()
        {
            if (CBUnits.SelectedIndex == -1) { MessageBox.Show(Strings.SelLngUnitFirst); return false; }
            PrintDialog MyPrintDialog = new PrintDialog();

            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                return false;

            // The unit's name is used both as the print job name and as the title passed to the
            // grid printer.
            MyPrintDocument.DocumentName = Convert.ToString(CBUnits.Items[CBUnits.SelectedIndex]);
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // System.Drawing.Printing margins are in hundredths of an inch, so 40 on each side is
            // 0.4 inch.
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // A new grid printer is created for each print, so drawing starts from the grid's
            // current contents.
            MyDataGridViewPrinter = new DataGridViewPrinter(DgvVocables, MyPrintDocument, false, true, Convert.ToString(CBUnits.Items[CBUnits.SelectedIndex]), new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);

            return true;
        }

        private void BtnPrintVocables_Click(object sender, EventArgs e)
        {
            if (SetupThePrinting())
                MyPrintDocument.Print();
        }
        

        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintDocument keeps raising PrintPage while HasMorePages is true. The grid printer
            // draws one page per call and returns true while rows remain, and the default false
            // ends the job after the last page.
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics)) e.HasMorePages = true;
        }

        /// <summary>
        /// Any change of selection cancels a pending edit and empties the boxes, so edit mode never
        /// keeps data from a row that is no longer selected.
        /// </summary>
        private void DgvVocables_SelectionChanged(object sender, EventArgs e)
        {
            TBWord.Clear();
            TBWordS1.Clear();
            TBWordS2.Clear();
            TBTranslation.Clear();
            TBTranslationS1.Clear();
            TBTranslationS2.Clear();
            TBHint.Clear();
            bolEditingVocable = false;
            BtnEditVocable.Text = Strings.EditSel;
        }

        /// <summary>
        /// Owner-draws each unit item with a colour for its correct-answer percentage. The tests
        /// run from high to low and the last one that matches wins: 90 or more is green, 80 to 89
        /// yellow, 70 to 79 orange, 60 to 69 orange-red and below 60 red. For example, 75 sets
        /// yellow and then orange, and stays orange.
        /// </summary>
        private void LBUnits_DrawItem(object sender, DrawItemEventArgs e)
        {
            Brush brush = Brushes.Green;
            if (intUnitCAPercent[e.Index] < 90)
            {
                brush = Brushes.Yellow;
            }
            if (intUnitCAPercent[e.Index] < 80)
            {
                brush = Brushes.Orange;
            }
            if (intUnitCAPercent[e.Index] < 70)
            {
                brush = Brushes.OrangeRed;
            }
            if (intUnitCAPercent[e.Index] < 60)
            {
                brush = Brushes.Red;
            }
            // The coloured rectangle covers the whole item, so the default background drawn first
            // is hidden.
            e.DrawBackground();
            e.Graphics.FillRectangle(brush, e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
            brush = Brushes.Black;
            e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, brush, e.Bounds, StringFormat.GenericDefault);
            // The highlight follows the selection in LVUnits, not in the list being drawn, so both
            // lists must keep the same order. The selected item gets a gray outline and a gray
            // fill starting 5 pixels inside its right edge.
            if (LVUnits.SelectedIndices.Count > 0 && LVUnits.SelectedIndices[0] == e.Index)
            {
                brush = Brushes.Gray;
                using (Pen p = new Pen(brush))
                    e.Graphics.DrawRectangle(p, e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
                e.Graphics.FillRectangle(brush, e.Bounds.Left + e.Bounds.Width - 5, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
            }
        }

        /// <summary>
        /// Starts or stops a quiz, switching on bolAsking. Starting needs a language and a unit,
        /// and builds a Unit from the shared connection and the unit's ID. The quiz only begins
        /// when intVocsCount is more than 2, that is at least three vocables. PnlMenu and groupBox7
        /// are disabled while the quiz runs.
        /// </summary>
        private void BtnStartAsking_Click(object sender, EventArgs e)
        {
            if (!bolAsking)
            {
                if (CBAskLngSelect.SelectedIndex != -1 && CBAskUnitSelect.SelectedIndex != -1)
                {
                    // CBAskUnitSelect positions index intUnitIDs because that combo is filled from
                    // LVUnits in the same order.
                    currentUnit = new Unit(connection, intUnitIDs[CBAskUnitSelect.SelectedIndex], false);
                    if (currentUnit.intVocsCount > 2)
                    {
                        bolAsking = true;
                        BtnStartAsking.Text = Strings.StopAsking;
                        BtnAskCheckAnswer.Show();
                        BtnAskNext.Show();
                        BtnAskNext.Enabled = false;
                        BtnShowHint.Show();
                        btnUpdateOriginal.Show();
                        PnlMenu.Enabled = false;
                        groupBox7.Enabled = false;
                        // The first question is loaded through the Next handler before the answer
                        // panel is shown. bolAskRepeating is cleared after that call.
                        BtnAskNext_Click(this, null);
                        bolAskRepeating = false;
                        // The chosen method decides which panel appears. If neither radio button
                        // is checked, no answer panel is shown.
                        if (RBMethodMultipleChoice.Checked == true)
                        {
                            PnlAskMultipleChoice.Show();
                        }
                        else
                        {
                            if (RBMethodStandard.Checked == true)
                            {
                                PnlAskStandard.Show();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(Strings.MustContainMoreThan2Vocables, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(Strings.SelLngUnitFirst, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Stopping hides every quiz control, resets the progress text to 0 of 0 and
                // re-enables the menu and groupBox7.
                bolAsking = false;
                BtnStartAsking.Text = Strings.StartAsking;
                PnlAskMultipleChoice.Hide();
                PnlAskStandard.Hide();
                BtnAskCheckAnswer.Hide();
                BtnAskNext.Hide();
                BtnShowHint.Hide();
                LblAskHintHeader.Hide();
                LblAskHint.Hide();
                LblAskInfo.Text = string.Format(Strings.VocableProgress, 0, 0);
                btnUpdateOriginal.Hide();
                PnlMenu.Enabled = true;
                groupBox7.Enabled = true;
            }
        }

        #region asking vocables

        /// <summary>
        /// Works like the languages drop-down above but fills the quiz combos. The unit combo is
        /// cleared because its items belonged to the previous language.
        /// </summary>
        private void CBAskLngSelect_DropDown(object sender, EventArgs e)
        {
            BtnLngRefresh_Click(this, null);
            this.CBAskLngSelect.Items.Clear();
            for (int i = 0; i < LBLanguages.Items.Count; i++)
            {
                this.CBAskLngSelect.Items.Add(LBLanguages.Items[i]);
            }
            this.CBAskUnitSelect.Items.Clear();
            this.CBAskUnitSelect.Text = "";
        }

        /// <summary>
        /// Lists the chosen language's units for the quiz and does nothing until a language is
        /// picked. Each entry is prefixed with 4 minus that unit's intUnitsKnowledgeLvls value. For
        /// example, a level of 1 gives "+3VP: " before the unit name, and a level of 4 gives "+0VP:
        /// ".
        /// </summary>
        private void CBAskUnitSelect_DropDown(object sender, EventArgs e)
        {
            if (CBAskLngSelect.SelectedIndex != -1)
            {
                LBLanguages.SelectedIndex = CBAskLngSelect.SelectedIndex;
                BtnUnitsRefresh_Click(this, null);
                this.CBAskUnitSelect.Items.Clear();
                for (int i = 0; i < LVUnits.Items.Count; i++)
                {
                    CBAskUnitSelect.Items.Add("+" + Convert.ToString(4 - intUnitsKnowledgeLvls[i]) + "VP: " + LVUnits.Items[i].Text);
                }
            }
        }
        #endregion
    }
}
