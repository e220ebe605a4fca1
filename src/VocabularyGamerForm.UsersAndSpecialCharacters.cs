/*
 * Manages user accounts and text-entry helpers for the vocabulary form. User rows are read from
 * the SQLite users table into LBUsers, and intUserIDs is kept as a parallel list so that a list
 * index maps to a database ID. Log-in, edit, delete and the balance label all look up the selected
 * index in intUserIDs. Logging in sets intUserID and enables PnlMenu; deleting briefly swaps
 * intUserID to the selected account and walks its languages and units to remove their rows. The
 * special-character combo boxes are refilled from the current language's row each time they open,
 * and choosing an item appends it to a matching text box; the last handlers restyle and
 * custom-paint DgvVocables.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using VocabularyGamer.lng;

namespace VocabularyGamer
{
	public partial class VocabularyGamerForm : Form
  {
    // Gets the user list from the database and puts it to LBUsers
    private void BtnUsersRefresh_Click(object sender, EventArgs e)
    {
      try
      {
        // Get all users ordered by name
        var cmd = new System.Data.SQLite.SQLiteCommand(connection);
        cmd.CommandText = "SELECT * FROM users ORDER BY name";
        var reader = cmd.ExecuteReader();
        
        // Load the table from sql database
        LBUsers.Items.Clear();
        // Both lists are cleared together and filled in step, so LBUsers item n always belongs to
        // intUserIDs[n]. If an error occurs mid-loop, both keep the rows read so far.
        intUserIDs.Clear();
        while (reader.Read())
        {
          LBUsers.Items.Add(reader[1].ToString());
          // Column 0 is taken as the ID and parsed from its string form, while column 1 is the
          // name shown in the list.
          intUserIDs.Add(Convert.ToInt32(reader[0].ToString()));
        }

        reader.Close();
        reader.Dispose();
        cmd.Dispose();

      }
      catch
      {
        MessageBox.Show("Error loading user list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      // This runs even after an error. Clear leaves no selection, so setting index 0 raises
      // SelectedIndexChanged and loads the first user without a click.
      if (LBUsers.Items.Count > 0) LBUsers.SelectedIndex = 0;
    }

    // Clicking the Log In Button
    private void BtnLogIn_Click(object sender, EventArgs e)
    {
      try
      {
        // Get user data for the selected user ID
        var cmd = new System.Data.SQLite.SQLiteCommand(connection);
        // With nothing selected, SelectedIndex is -1, so the lookup throws and ends in the catch
        // below.
        cmd.CommandText = "SELECT * FROM users WHERE ID=" + intUserIDs[LBUsers.SelectedIndex];
        var reader = cmd.ExecuteReader();
        // The result of Read is not checked; if no row comes back, reader[5] throws and lands in
        // the same catch.
        reader.Read();

        // Column 5 is compared with the typed text by exact string equality, so case and spaces
        // must match.
        if (TBPassword.Text == reader[5].ToString()) // check user ID and password
        {
          PnlMenu.Enabled = true;
          // intUserID becomes the session's user ID, which other handlers use for the logged-in
          // account.
          intUserID = intUserIDs[LBUsers.SelectedIndex];
          TBPassword.Clear();
        }
        else
        {
          MessageBox.Show(Strings.WrongPW, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        reader.Close();
        reader.Dispose();
        cmd.Dispose();

        // This check runs after the reader is closed. PnlMenu can still be enabled from an earlier
        // login, so RBGame is also checked after a wrong password while a session is open.
        if (PnlMenu.Enabled) RBGame.Checked = true;
      }
      catch
      {
        MessageBox.Show("Log in error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // Clicking new user button
    private void BtnNewUser_Click(object sender, EventArgs e)
    {
      GbNewUser.Show();
      TBNewUsername.Clear();
      TBNewPassword.Clear();
      TBNewPasswordConfirm.Clear();
      // Editing stays disabled while the new-user panel is open. Both BtnCancelNewUser_Click and
      // BtnNewUserOK_Click turn it back on.
      BtnEditUser.Enabled = false;
    }

    // Clicking delete user button
    private void BtnDeleteUser_Click(object sender, EventArgs e)
    {
      try
      {
        // Get user data for the selected user ID
        var cmd = new System.Data.SQLite.SQLiteCommand(connection);
        cmd.CommandText = "SELECT * FROM users WHERE ID=" + Convert.ToString(intUserIDs[LBUsers.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        reader.Read();

        // Deleting requires the selected account's own password in TBPassword, whichever account
        // is logged in.
        if (TBPassword.Text == reader[5].ToString()) // check user ID and password
        {
          // The reader is closed here because the same command object is reused below for the
          // DELETE statements.
          reader.Close();
          // Message box asking user for delete approval
          if (DialogResult.Yes == MessageBox.Show(Strings.UserDelete, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
          {
            // The session ID is saved so it can be restored once the deletion finishes.
            int intSessionUserID = intUserID; // the logged-in user
            intUserID = intUserIDs[LBUsers.SelectedIndex]; // load current user ID

            // The refresh and selection calls run while intUserID holds the account being deleted.
            // The loops assume intLngIDs lines up with LBLanguages and intUnitIDs with LVUnits,
            // index for index.
            BtnLngRefresh_Click(this, null);
            for (int i = 0; i < LBLanguages.Items.Count; i++) // change language
            {
              LBLanguages.SelectedIndex = i;
              LBLanguages_SelectedIndexChanged(this, null);
              // For each unit, its vocabularies are removed by unitID before the unit row itself;
              // the language row is removed only after all of its units.
              for (int j = 0; j < LVUnits.Items.Count; j++) // change unit
              {
                // Delete vocabulary
                cmd.CommandText = "DELETE FROM vocabularies WHERE unitID=" + Convert.ToString(intUnitIDs[j]);
                cmd.ExecuteNonQuery();

                // Delete unit
                cmd.CommandText = "DELETE FROM units WHERE ID=" + Convert.ToString(intUnitIDs[j]);
                cmd.ExecuteNonQuery();
              }

              // Delete language
              cmd.CommandText = "DELETE FROM languages WHERE ID=" + Convert.ToString(intLngIDs[i]);
              cmd.ExecuteNonQuery();
            }

            // Delete the user's houses
            cmd.CommandText = "DELETE FROM houses WHERE userID=" + Convert.ToString(intUserID);
            cmd.ExecuteNonQuery();

            // Delete user
            cmd.CommandText = "DELETE FROM users WHERE ID=" + Convert.ToString(intUserID);
            cmd.ExecuteNonQuery();
            // If the deleted account was the logged-in one, the menu is locked. intUserID is then
            // restored to the saved session value either way.
            if (intUserID == intSessionUserID) PnlMenu.Enabled = false; // the logged-in user is gone
            intUserID = intSessionUserID;
            // This refresh runs again with the restored ID, so the language list no longer shows
            // the deleted account's data.
            BtnLngRefresh_Click(this, null);
          }
        }
        else
        {
          MessageBox.Show(Strings.WrongPW, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          // On a wrong password the reader is closed here; the Dispose calls below then cover both
          // branches.
          reader.Close();
        }

        reader.Dispose();
        cmd.Dispose();
      }
      catch
      {
        MessageBox.Show("Error deleting user data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      // The user list is refreshed whether the deletion succeeded, failed part way, or was
      // declined.
      BtnUsersRefresh_Click(this, null);
    }

    // Clicking cancel user button
    private void BtnCancelNewUser_Click(object sender, EventArgs e)
    {
      GbNewUser.Hide();
      // This re-enables editing, which BtnNewUser_Click turned off.
      BtnEditUser.Enabled = true;
    }

    // Clicking OK button on User Maintenance
    private void BtnNewUserOK_Click(object sender, EventArgs e)
    {

      // Matching passwords are checked first, then a non-blank name after trimming. The name
      // itself is stored untrimmed, and two empty passwords also pass.
      if (TBNewPassword.Text == TBNewPasswordConfirm.Text)
      {
        if (TBNewUsername.Text.Trim() != "")
        {
          try
          {
            var cmd = new System.Data.SQLite.SQLiteCommand(connection);
            // New users start with all three counters at 0. The name and password go in as
            // parameters, not as spliced text.
            cmd.CommandText = "INSERT INTO users (name,vocsCount,correctAnswers,vocablePoints,password) VALUES (@name,0,0,0,@password)";
            cmd.Parameters.AddWithValue("@name", TBNewUsername.Text);
            cmd.Parameters.AddWithValue("@password", TBNewPassword.Text);
            cmd.ExecuteNonQuery();
            cmd.Dispose();
          }
          catch
          {
            MessageBox.Show("Error creating new user.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

          // These steps run even when the insert failed, so the list is reloaded and the panel
          // closes either way.
          BtnUsersRefresh_Click(this, null);

          GbNewUser.Hide();
          BtnEditUser.Enabled = true;

        }
        else
        {
          MessageBox.Show(Strings.EnterUsername, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else
      {
        MessageBox.Show(Strings.NoPWMatch, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // Press Enter on Password
    private void TBPassword_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return) // for Enter
      {
        BtnLogIn_Click(this, null);
        // Setting SuppressKeyPress stops the Enter key from reaching the text box as a KeyPress
        // after the log-in attempt.
        e.SuppressKeyPress = true; // suppress Enter key
      }
    }

    // Selecting a user from the list
    private void LBUsers_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Any typed password is dropped whenever the selected user changes.
      TBPassword.Clear();

      try
      {
        // Get user data for the selected user ID
        var cmd = new System.Data.SQLite.SQLiteCommand(connection);
        cmd.CommandText = "SELECT * FROM users WHERE ID=" + Convert.ToString(intUserIDs[LBUsers.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        reader.Read();

        // Print VP on Game Tab
        LblMoney.Text = string.Format(Strings.Money + ": {0}VP", Convert.ToInt32(reader[4].ToString()).ToString("### ### ### ### ##0"));

        reader.Close();
        reader.Dispose();
        cmd.Dispose();

      }
      catch
      {
        MessageBox.Show("Error loading user statistics.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // Clicking on the edit user button
    private void BtnEditUser_Click(object sender, EventArgs e)
    {
      GbEditUser.Show();
      // New-user creation stays disabled while the edit panel is open, until cancel or a
      // successful OK.
      BtnNewUser.Enabled = false;

      try
      {
        // Get user data for the selected user ID
        var cmd = new System.Data.SQLite.SQLiteCommand(connection);
                cmd.CommandText = "SELECT * FROM users WHERE ID=" + Convert.ToString(intUserIDs[LBUsers.SelectedIndex]);
        var reader = cmd.ExecuteReader();

        // For one matching row this loop runs once. For an unknown ID it runs zero times, and the
        // fields keep their previous text.
        while (reader.Read())
        {
          // Change username text box
          TBEditUsername.Text = reader[1].ToString();

          // Change the password text boxes
          TBEditPWNew.Text = reader[5].ToString();
          TBEditPWConfirm.Text = TBEditPWNew.Text;
          TBEditPWOld.Clear();
        }

        reader.Close();
        reader.Dispose();
        cmd.Dispose();

      }
      catch
      {
        MessageBox.Show("Erro loading user data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // Clicking cancel on edit user tabPage
    private void BtnCancelEditUser_Click(object sender, EventArgs e)
    {
      GbEditUser.Hide();
      // This re-enables new-user creation, which BtnEditUser_Click turned off.
      BtnNewUser.Enabled = true;
    }

    // Clicking OK on edit user tabPage
    private void BtnEditUserOK_Click(object sender, EventArgs e)
    {

      // The new password must match its confirmation, and the name must be non-blank after
      // trimming, before the database is touched.
      if (TBEditPWNew.Text == TBEditPWConfirm.Text)
      {
        if (TBEditUsername.Text.Trim() != "")
        {
          try
          {
            var cmd = new System.Data.SQLite.SQLiteCommand(connection);
                    cmd.CommandText = string.Format("SELECT * FROM users WHERE ID={0}", Convert.ToString(intUserIDs[LBUsers.SelectedIndex]));
            var reader = cmd.ExecuteReader();
            reader.Read();

            // The change goes through only if TBEditPWOld matches the stored column 5 exactly.
            if (TBEditPWOld.Text == reader[5].ToString())
            {
              // The reader is closed before the same command is reused for the UPDATE statements.
              reader.Close();
              reader.Dispose();

              // The name and password are written by two separate statements; if the second fails,
              // the new name has already been saved.
              cmd.CommandText = string.Format("UPDATE users SET name=@name WHERE ID={0}", Convert.ToString(intUserIDs[LBUsers.SelectedIndex]));
              cmd.Parameters.AddWithValue("@name", TBEditUsername.Text);
              cmd.ExecuteNonQuery();
              // The parameters are cleared so that @name does not carry over into the password
              // statement.
              cmd.Parameters.Clear();
              cmd.CommandText = string.Format("UPDATE users SET password=@password WHERE ID={0}", Convert.ToString(intUserIDs[LBUsers.SelectedIndex]));
              cmd.Parameters.AddWithValue("@password", TBEditPWNew.Text);
              cmd.ExecuteNonQuery();

              // The panel closes only on a successful update. A wrong old password leaves it open
              // for another try.
              GbEditUser.Hide();
              BtnNewUser.Enabled = true;
            }
            else
            {
              reader.Close();
              MessageBox.Show(Strings.WrongOldPW, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            cmd.Dispose();
          }
          catch
          {
            MessageBox.Show("Error creating new user.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }

          // The list is reloaded after any outcome, so a renamed user shows under the new name.
          BtnUsersRefresh_Click(this, null);

        }
        else
        {
          MessageBox.Show(Strings.EnterUsername, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else
      {
        MessageBox.Show(Strings.NoPWMatch, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // Clicking on the combo box for special characters
    private void CBSpecialCharactersW1_DropDown(object sender, EventArgs e)
    {
      // The command is created outside the try, so a failure to construct it is not caught here.
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBLanguages.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        // Clear runs only after the query succeeds, so an earlier failure, such as no language
        // selected (index -1), leaves the old items in place.
        CBSpecialCharactersW1.Items.Clear();
        // If no row is found, the string stays empty and the list ends up with no items.
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          // Each item is a single char, not a string.
          CBSpecialCharactersW1.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// This works the same as CBSpecialCharactersW1_DropDown, filling CBSpecialCharactersW2 from
    /// the same language row.
    /// </summary>
    private void CBSpecialCharactersW2_DropDown(object sender, EventArgs e)
    {
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBLanguages.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        CBSpecialCharactersW2.Items.Clear();
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          CBSpecialCharactersW2.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// This works the same as CBSpecialCharactersW1_DropDown, filling CBSpecialCharactersW3.
    /// </summary>
    private void CBSpecialCharactersW3_DropDown(object sender, EventArgs e)
    {
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBLanguages.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        CBSpecialCharactersW3.Items.Clear();
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          CBSpecialCharactersW3.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// This works the same as CBSpecialCharactersW1_DropDown, filling CBSpecialCharactersT1.
    /// </summary>
    private void CBSpecialCharactersT1_DropDown(object sender, EventArgs e)
    {
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBLanguages.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        CBSpecialCharactersT1.Items.Clear();
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          CBSpecialCharactersT1.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// This works the same as CBSpecialCharactersW1_DropDown, filling CBSpecialCharactersT2.
    /// </summary>
    private void CBSpecialCharactersT2_DropDown(object sender, EventArgs e)
    {
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBLanguages.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        CBSpecialCharactersT2.Items.Clear();
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          CBSpecialCharactersT2.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// This works the same as CBSpecialCharactersW1_DropDown, filling CBSpecialCharactersT3.
    /// </summary>
    private void CBSpecialCharactersT3_DropDown(object sender, EventArgs e)
    {
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBLanguages.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        CBSpecialCharactersT3.Items.Clear();
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          CBSpecialCharactersT3.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// This works the same as CBSpecialCharactersW1_DropDown, filling CBSpecialCharactersH.
    /// </summary>
    private void CBSpecialCharactersH_DropDown(object sender, EventArgs e)
    {
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBLanguages.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        CBSpecialCharactersH.Items.Clear();
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          CBSpecialCharactersH.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    // Selecting a special character from the word combo box
    private void CBSpecialCharactersW1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The chosen character is appended to the end of the text, not inserted at the caret. Focus
      // and a zero-length selection at the end then let typing continue after it.
      TBWord.Text += CBSpecialCharactersW1.Items[CBSpecialCharactersW1.SelectedIndex];
      TBWord.Focus();
      TBWord.Select(TBWord.Text.Length, 0);
    }

    // Selecting a special character from the word 2.translation combo box
    private void CBSpecialCharactersW2_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This follows the same append-then-move-caret pattern, targeting TBWordS1.
      TBWordS1.Text += CBSpecialCharactersW2.Items[CBSpecialCharactersW2.SelectedIndex];
      TBWordS1.Focus();
      TBWordS1.Select(TBWordS1.Text.Length, 0);
    }

    // Selecting a special character from the word 3.translation combo box
    private void CBSpecialCharactersW3_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This follows the same append-then-move-caret pattern, targeting TBWordS2.
      TBWordS2.Text += CBSpecialCharactersW3.Items[CBSpecialCharactersW3.SelectedIndex];
      TBWordS2.Focus();
      TBWordS2.Select(TBWordS2.Text.Length, 0);
    }

    // Selecting a special character from the translation combo box
    private void CBSpecialCharactersT1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This follows the same append-then-move-caret pattern, targeting TBTranslation.
      TBTranslation.Text += CBSpecialCharactersT1.Items[CBSpecialCharactersT1.SelectedIndex];
      TBTranslation.Focus();
      TBTranslation.Select(TBTranslation.Text.Length, 0);
    }

    // Selecting a special character from the translation 2.translation combo box
    private void CBSpecialCharactersT2_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This follows the same append-then-move-caret pattern, targeting TBTranslationS1.
      TBTranslationS1.Text += CBSpecialCharactersT2.Items[CBSpecialCharactersT2.SelectedIndex];
      TBTranslationS1.Focus();
      TBTranslationS1.Select(TBTranslationS1.Text.Length, 0);
    }

    // Selecting a special character from the translation 3.translation combo box
    private void CBSpecialCharactersT3_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This follows the same append-then-move-caret pattern, targeting TBTranslationS2.
      TBTranslationS2.Text += CBSpecialCharactersT3.Items[CBSpecialCharactersT3.SelectedIndex];
      TBTranslationS2.Focus();
      TBTranslationS2.Select(TBTranslationS2.Text.Length, 0);
    }

    // Selecting a special character from the hint combo box
    private void CBSpecialCharactersH_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This follows the same append-then-move-caret pattern, targeting TBHint.
      TBHint.Text += CBSpecialCharactersH.Items[CBSpecialCharactersH.SelectedIndex];
      TBHint.Focus();
      TBHint.Select(TBHint.Text.Length, 0);
    }

    // Clicking on the ask input panel, combo box for special characters
    private void CBSpCharsAskStandard_DropDown(object sender, EventArgs e)
    {
      var cmd = new System.Data.SQLite.SQLiteCommand(connection);

      try
      {
        // Get chars from DB
        cmd.CommandText = "SELECT * FROM languages WHERE ID=" + Convert.ToString(intLngIDs[CBAskLngSelect.SelectedIndex]);
        var reader = cmd.ExecuteReader();
        CBSpCharsAskStandard.Items.Clear();
        string strSpecialChars = "";
        while (reader.Read())
        {
          strSpecialChars = reader[2].ToString();
        }

        for (int i = 0; i < strSpecialChars.Length; i++)
        {
          CBSpCharsAskStandard.Items.Add(strSpecialChars[i]);
        }

        reader.Close();
        cmd.Dispose();
        reader.Dispose();
      }
      catch { }
    }

    // Selecting a special character for the standard answer text box
    private void CBSpCharsAskStandard_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The character is appended at the end of TBStandardAnswer, and the caret is moved to the
      // end so the answer can continue.
      TBStandardAnswer.Text += CBSpCharsAskStandard.Items[CBSpCharsAskStandard.SelectedIndex];
      TBStandardAnswer.Focus();
      TBStandardAnswer.Select(TBStandardAnswer.Text.Length, 0);
    }

    // Changing vocabulary DataGridView font size
    private void NudDgvFontSize_ValueChanged(object sender, EventArgs e)
    {
      // The NumericUpDown's decimal value is cast to float. Cells, row headers and the grid itself
      // each get a new Font of that size, so all three stay the same.
      DgvVocables.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", (float)NudDgvFontSize.Value);
      DgvVocables.RowHeadersDefaultCellStyle.Font = new Font("Microsoft Sans Serif", (float)NudDgvFontSize.Value);
      DgvVocables.Font = new Font("Microsoft Sans Serif", (float)NudDgvFontSize.Value);
    }

    // Minor string cropping in DgvVocables
    private void DgvVocables_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
      // Data rows are painted as selected when their row is in SelectedRows, while header cells
      // (RowIndex -1) are always painted unselected.
      if (e.RowIndex > -1) e.PaintBackground(e.ClipBounds, DgvVocables.SelectedRows.Contains(DgvVocables.Rows[e.RowIndex]));
      else e.PaintBackground(e.ClipBounds, false);

      // The text box is inset by 1 pixel at the top left and shrunk by 4 in each dimension. For
      // example, bounds (10,20,100,22) become (11,21,96,18), so long text is cut off short of the
      // cell edge.
      Rectangle cell = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 4, e.CellBounds.Height - 4);

      using (Brush gridBrush = new SolidBrush(DgvVocables.GridColor))
      using (Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor))
      using (Pen gridLinePen = new Pen(gridBrush))
      {
        // Empty cells get only the background. Values are cast to string, so cells are expected to
        // hold strings.
        if (e.Value != null)
        {
          // A default StringFormat wraps the text inside the rectangle and drops whatever does not
          // fit. The text is always black, whatever the cell style says.
          using (StringFormat sf = new StringFormat())
            e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.Black, cell, sf);
        }

        // With Handled set, the grid skips its own painting for this cell, so only the background
        // and the drawn text appear.
        e.Handled = true;
      }
      e.Handled = true;
    }

    // Changing vocabulary DataGridView row height
    private void NudCellHeight_ValueChanged(object sender, EventArgs e)
    {
      // Only rows that exist now are resized, and the decimal-to-int cast truncates, so 22.7 gives
      // a height of 22.
      for (int i = 0; i < DgvVocables.Rows.Count; i++) DgvVocables.Rows[i].Height = (int)NudCellHeight.Value;
    }
  } // public partial class VocabularyGamerForm:Form
} // namespace VocabularyGamer
