/*
 * Edits one stored vocable, found by the main form's current vocable ID, using the main form's
 * shared SQLite connection. The constructor fills seven text boxes from that row. OK writes all
 * seven back in one transaction and then closes the dialog, while Cancel closes it without saving;
 * both set the main form enabled again. Each of the seven combo boxes belongs to one text box. On
 * every drop-down it rebuilds its list from the special-character string of the language reached
 * through the vocable's unit, and choosing an entry appends that character to its text box. The
 * form never opens or closes the connection, so the connection must stay open while the form is in
 * use.
 */
using System;
using System.Windows.Forms;

namespace VocabularyGamer
{
    public partial class UpdateVocForm : Form
    {
        /// <summary>
        /// Supplies the connection and currentVocable used by every query here, and is set enabled
        /// again when either button closes the dialog.
        /// </summary>
        VocabularyGamerForm mainForm;                                                                               // reference to the main form
        
        #region methods
        public UpdateVocForm(VocabularyGamerForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();

            // fill text boxes with existing vocable
            try
            {
                // Reads the row by the column order of the vocabularies table, not through
                // Vocable. So the word boxes always get columns 1 to 3 and the translation boxes
                // columns 4 to 6, whatever question direction the main form uses. Column 0 is not
                // read.
                System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
                command.CommandText = "SELECT * FROM vocabularies WHERE ID=@ID";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                // If no row matches, the boxes stay empty and OK would still write those empty
                // values back. If several rows matched, the last row's values would remain.
                while (reader.Read())
                {
                    TBWord.Text = reader[1].ToString();
                    TBWordS1.Text = reader[2].ToString();
                    TBWordS2.Text = reader[3].ToString();
                    TBTranslation.Text = reader[4].ToString();
                    TBTranslationS1.Text = reader[5].ToString();
                    TBTranslationS2.Text = reader[6].ToString();
                    TBHint.Text = reader[7].ToString();
                }
                reader.Close();
                command.Dispose();
                reader.Dispose();
            }
            catch
            {
                // The designer turns off the control box, so disabling OK leaves Cancel as the
                // only way to close the dialog, and nothing partly loaded can be written over the
                // row.
                MessageBox.Show("Unable to load vocable.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnOK.Enabled = false;
            }
        }
        
        /// <summary>
        /// event handler for the cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the database, so all edits in the text boxes are discarded.
            mainForm.Enabled = true;
            Close();
        }

        /// <summary>
        /// event handler for the OK button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // All seven updates share this transaction. If any statement throws, the rollback in
            // the catch undoes the columns already written and the row keeps its old values.
            System.Data.SQLite.SQLiteTransaction transaction = mainForm.connection.BeginTransaction(true);
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            try
            {
                // update DB
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                // The empty string only makes sure the parameter exists. Each statement below
                // overwrites its Value, while @ID stays the same for all seven.
                command.Parameters.AddWithValue("@value", "");

                // One statement per column. The same command and parameter collection are reused
                // by changing CommandText and the @value Value before each ExecuteNonQuery.
                command.CommandText = "UPDATE vocabularies SET lng11=@value WHERE ID=@ID";
                command.Parameters["@value"].Value = TBWord.Text;
                command.ExecuteNonQuery();
                command.CommandText = "UPDATE vocabularies SET lng12=@value WHERE ID=@ID";
                command.Parameters["@value"].Value = TBWordS1.Text;
                command.ExecuteNonQuery();
                command.CommandText = "UPDATE vocabularies SET lng13=@value WHERE ID=@ID";
                command.Parameters["@value"].Value = TBWordS2.Text;
                command.ExecuteNonQuery();
                command.CommandText = "UPDATE vocabularies SET lng21=@value WHERE ID=@ID";
                command.Parameters["@value"].Value = TBTranslation.Text;
                command.ExecuteNonQuery();
                command.CommandText = "UPDATE vocabularies SET lng22=@value WHERE ID=@ID";
                command.Parameters["@value"].Value = TBTranslationS1.Text;
                command.ExecuteNonQuery();
                command.CommandText = "UPDATE vocabularies SET lng23=@value WHERE ID=@ID";
                command.Parameters["@value"].Value = TBTranslationS2.Text;
                command.ExecuteNonQuery();
                command.CommandText = "UPDATE vocabularies SET hint=@value WHERE ID=@ID";
                command.Parameters["@value"].Value = TBHint.Text;
                command.ExecuteNonQuery();
                // Reached only after all seven ExecuteNonQuery calls have succeeded.
                transaction.Commit();

                command.Dispose();

                // clean up
                TBWord.Clear();
                TBWordS1.Clear();
                TBWordS2.Clear();
                TBTranslation.Clear();
                TBTranslationS1.Clear();
                TBTranslationS2.Clear();
                TBHint.Clear();
            }
            catch
            {
                // On failure the dialog stays open with the typed text intact, so the user can try
                // again or cancel. The main form is not enabled on this path.
                command.Dispose();
                transaction.Rollback();
                MessageBox.Show("Unable to update vocable.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // return
            mainForm.Enabled = true;
            // Reached only after a successful commit and after the boxes have been cleared.
            Close();
        }

        /// <summary>
        /// The list is rebuilt each time it opens, so it shows the languages row as it is at that
        /// moment. The nested query goes from the vocable ID to its unitID, from there to that
        /// unit's lngID, and then to the languages row with that ID. Column 2 of that row is a
        /// string, and each of its characters becomes one list item in order; a three-character
        /// string, for example, gives three items.
        /// </summary>
        private void CBSpecialCharactersW1_DropDown(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            // Any exception is swallowed with no message, so a failed lookup just leaves the list
            // as it was.
            try
            {
                // load special characters from table 'languages'
                command.CommandText = "SELECT * FROM languages WHERE ID=(SELECT lngID FROM units WHERE ID=(SELECT unitID FROM vocabularies WHERE ID=@ID))";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                // The items are cleared only after ExecuteReader has succeeded, so if the query
                // throws, the previous list stays.
                CBSpecialCharactersW1.Items.Clear();

                // Stays empty when no languages row is found, which leaves the list empty. If
                // there are several rows, only the last one's string is used.
                string strSpecialCharacters = "";
                while (reader.Read())
                {
                    strSpecialCharacters = reader[2].ToString();
                }

                for (int i = 0; i < strSpecialCharacters.Length; i++)
                {
                    // Each item is added as a char, one per position in the string, and duplicates
                    // are kept.
                    CBSpecialCharactersW1.Items.Add(strSpecialCharacters[i]);
                }

                reader.Close();
                command.Dispose();
                reader.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup as CBSpecialCharactersW1_DropDown, filling the list that belongs to
        /// TBWordS1.
        /// </summary>
        private void CBSpecialCharactersW2_DropDown(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            try
            {
                // load special characters from table 'languages'
                command.CommandText = "SELECT * FROM languages WHERE ID=(SELECT lngID FROM units WHERE ID=(SELECT unitID FROM vocabularies WHERE ID=@ID))";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                // Cleared only after the reader has opened, so a failing query leaves the old
                // items.
                CBSpecialCharactersW2.Items.Clear();

                string strSpecialCharacters = "";
                while (reader.Read())
                {
                    strSpecialCharacters = reader[2].ToString();
                }

                for (int i = 0; i < strSpecialCharacters.Length; i++)
                {
                    CBSpecialCharactersW2.Items.Add(strSpecialCharacters[i]);
                }

                reader.Close();
                command.Dispose();
                reader.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup again, for the list that belongs to TBWordS2.
        /// </summary>
        private void CBSpecialCharactersW3_DropDown(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            try
            {
                // load special characters from table 'languages'
                command.CommandText = "SELECT * FROM languages WHERE ID=(SELECT lngID FROM units WHERE ID=(SELECT unitID FROM vocabularies WHERE ID=@ID))";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                CBSpecialCharactersW3.Items.Clear();

                string strSpecialCharacters = "";
                while (reader.Read())
                {
                    strSpecialCharacters = reader[2].ToString();
                }

                for (int i = 0; i < strSpecialCharacters.Length; i++)
                {
                    CBSpecialCharactersW3.Items.Add(strSpecialCharacters[i]);
                }

                reader.Close();
                command.Dispose();
                reader.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup, for the list that belongs to TBTranslation. Both the word and the
        /// translation boxes use the characters of the one language tied to the vocable's unit.
        /// </summary>
        private void CBSpecialCharactersT1_DropDown(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            try
            {
                // load special characters from table 'languages'
                command.CommandText = "SELECT * FROM languages WHERE ID=(SELECT lngID FROM units WHERE ID=(SELECT unitID FROM vocabularies WHERE ID=@ID))";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                CBSpecialCharactersT1.Items.Clear();

                string strSpecialCharacters = "";
                while (reader.Read())
                {
                    strSpecialCharacters = reader[2].ToString();
                }

                for (int i = 0; i < strSpecialCharacters.Length; i++)
                {
                    CBSpecialCharactersT1.Items.Add(strSpecialCharacters[i]);
                }

                reader.Close();
                command.Dispose();
                reader.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup, for the list that belongs to TBTranslationS1.
        /// </summary>
        private void CBSpecialCharactersT2_DropDown(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            try
            {
                // load special characters from table 'languages'
                command.CommandText = "SELECT * FROM languages WHERE ID=(SELECT lngID FROM units WHERE ID=(SELECT unitID FROM vocabularies WHERE ID=@ID))";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                CBSpecialCharactersT2.Items.Clear();

                string strSpecialCharacters = "";
                while (reader.Read())
                {
                    strSpecialCharacters = reader[2].ToString();
                }

                for (int i = 0; i < strSpecialCharacters.Length; i++)
                {
                    CBSpecialCharactersT2.Items.Add(strSpecialCharacters[i]);
                }

                reader.Close();
                command.Dispose();
                reader.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup, for the list that belongs to TBTranslationS2.
        /// </summary>
        private void CBSpecialCharactersT3_DropDown(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            try
            {
                // load special characters from table 'languages'
                command.CommandText = "SELECT * FROM languages WHERE ID=(SELECT lngID FROM units WHERE ID=(SELECT unitID FROM vocabularies WHERE ID=@ID))";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                CBSpecialCharactersT3.Items.Clear();

                string strSpecialCharacters = "";
                while (reader.Read())
                {
                    strSpecialCharacters = reader[2].ToString();
                }

                for (int i = 0; i < strSpecialCharacters.Length; i++)
                {
                    CBSpecialCharactersT3.Items.Add(strSpecialCharacters[i]);
                }

                reader.Close();
                command.Dispose();

                reader.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same lookup, for the list that belongs to TBHint.
        /// </summary>
        private void CBSpecialCharactersH_DropDown(object sender, EventArgs e)
        {
            System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(mainForm.connection);
            try
            {
                // load special characters from table 'languages'
                command.CommandText = "SELECT * FROM languages WHERE ID=(SELECT lngID FROM units WHERE ID=(SELECT unitID FROM vocabularies WHERE ID=@ID))";
                command.Parameters.AddWithValue("@ID", mainForm.currentVocable.intID);
                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                CBSpecialCharactersH.Items.Clear();

                string strSpecialCharacters = "";
                while (reader.Read())
                {
                    strSpecialCharacters = reader[2].ToString();
                }

                for (int i = 0; i < strSpecialCharacters.Length; i++)
                {
                    CBSpecialCharactersH.Items.Add(strSpecialCharacters[i]);
                }

                reader.Close();
                command.Dispose();
                reader.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Concatenating the chosen item adds the character's text to the end of TBWord, not at the
        /// caret. Focus then goes back to the text box so the user can keep typing.
        /// </summary>
        private void CBSpecialCharactersW1_SelectedIndexChanged(object sender, EventArgs e)
        {
            TBWord.Text += CBSpecialCharactersW1.Items[CBSpecialCharactersW1.SelectedIndex];
            TBWord.Focus();
        }

        /// <summary>
        /// Appends to TBWordS1 and returns focus there, in the same way as the W1 handler.
        /// </summary>
        private void CBSpecialCharactersW2_SelectedIndexChanged(object sender, EventArgs e)
        {
            TBWordS1.Text += CBSpecialCharactersW2.Items[CBSpecialCharactersW2.SelectedIndex];
            TBWordS1.Focus();
        }

        /// <summary>
        /// Appends to TBWordS2 and returns focus there.
        /// </summary>
        private void CBSpecialCharactersW3_SelectedIndexChanged(object sender, EventArgs e)
        {
            TBWordS2.Text += CBSpecialCharactersW3.Items[CBSpecialCharactersW3.SelectedIndex];
            TBWordS2.Focus();
        }

        /// <summary>
        /// Appends to TBTranslation and returns focus there.
        /// </summary>
        private void CBSpecialCharactersT1_SelectedIndexChanged(object sender, EventArgs e)
        {
            TBTranslation.Text += CBSpecialCharactersT1.Items[CBSpecialCharactersT1.SelectedIndex];
            TBTranslation.Focus();
        }

        /// <summary>
        /// Appends to TBTranslationS1 and returns focus there.
        /// </summary>
        private void CBSpecialCharactersT2_SelectedIndexChanged(object sender, EventArgs e)
        {
            TBTranslationS1.Text += CBSpecialCharactersT2.Items[CBSpecialCharactersT2.SelectedIndex];
            TBTranslationS1.Focus();
        }

        /// <summary>
        /// Appends to TBTranslationS2 and returns focus there.
        /// </summary>
        private void CBSpecialCharactersT3_SelectedIndexChanged(object sender, EventArgs e)
        {
            TBTranslationS2.Text += CBSpecialCharactersT3.Items[CBSpecialCharactersT3.SelectedIndex];
            TBTranslationS2.Focus();
        }

        private void CBSpecialCharactersH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the other six handlers, this one leaves focus on the combo box after
            // appending to the hint.
            TBHint.Text += CBSpecialCharactersH.Items[CBSpecialCharactersH.SelectedIndex];
        }
        #endregion
    }
}
