/*
 * Shows a fixed help text about users, languages, units, vocables, asking and the game in a
 * resizable window. The constructor builds the whole window in code, with one text box and no
 * designer. Closing by the user only hides the window, so the same instance with its text can be
 * shown again.
 */
using System.Windows.Forms;

namespace VocabularyGamer
{
    /// <summary> Help window; closing it only hides it, so that BtnHelp can show it again. </summary>
    public class FormHelp : Form
    {
        public FormHelp()
        {
            // The text box fills the whole client area and scrolls vertically, so the text wraps
            // to the window width and stays readable when the window is resized.
            TextBox TBHelp = new TextBox();
            TBHelp.Multiline = true;
            TBHelp.ReadOnly = true;
            TBHelp.ScrollBars = ScrollBars.Vertical;
            TBHelp.Dock = DockStyle.Fill;
            TBHelp.Text =
                "Users: create a user with \"New user\", choose it, type its password and log in. " +
                "\"Edit user\" changes name and password (the old password is needed), \"Delete user\" removes the user with all its data. " +
                "The language of the program and the update check are found here too.\r\n\r\n" +
                "Languages and units: add a language, choose it and add units to it. " +
                "Special characters of a language can be added, deleted, pasted from the clipboard or picked in the character map. " +
                "A unit shows its vocables, correct answers and latest interrogation; its colour tells how well you know it. " +
                "The query direction says which side is asked.\r\n\r\n" +
                "New vocables: choose language and unit and load it. Type word, synonyms, translation, synonyms and hint, then add it. " +
                "Selected vocables can be edited or deleted; a unit can be exported to and imported from a text file, and printed.\r\n\r\n" +
                "Ask vocables: choose language, unit and method (standard or multiple choice) and start asking. " +
                "Every right answer earns VocablePoints (VP); a finished unit earns a bonus.\r\n\r\n" +
                "Game: spend your VP in the shop. Buy a house, then walls, floors and furniture, and place them with a left click " +
                "(a right click rotates). Recycle takes an item away, Move picks it up and puts it down elsewhere.";
            Controls.Add(TBHelp);
            Text = "Vocabulary Gamer - Help";
            ClientSize = new System.Drawing.Size(500, 420);
        }

        /// <summary>
        /// Only a close by the user is turned into hiding; any other close reason, such as the
        /// application ending, lets the form close normally.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling the close keeps the form from being disposed, so a later Show on the
                // same instance still works.
                e.Cancel = true;
                Hide();
            }
            // The base call raises the FormClosing event, so its handlers see Cancel already set.
            base.OnFormClosing(e);
        }
    }
}
