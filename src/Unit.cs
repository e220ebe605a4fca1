/*
 * Builds one quiz session for a unit from a SQLite database. The main constructor first loads the
 * unit's vocable IDs in random order, optionally only those marked incorrect. It then reads the
 * unit row for the asking direction, the test count and the last asking time. Load errors are
 * shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace VocabularyGamer
{
    public class Unit
    {
        public List<int> intVocIDs;
        public List<int> intAllVocIDs;
        public int intCurrentVocID, intUnitID, intVocsCount, intTestsCount;
        public bool bolDirectionLng1Lng2;
        public int intCorrectAnswersCount, intCollectedMoney;
        public DateTime dtWhenAsked;
        
        public Unit(SQLiteConnection connection, int UnitID, bool onlyIncorrect)
        {
            intVocIDs = new List<int>();
            intAllVocIDs = new List<int>();
            intUnitID = UnitID;
            intCurrentVocID = -1;
            intCorrectAnswersCount = 0;
            intCollectedMoney = 0;
            intVocsCount = 0;
            intTestsCount = 0;
            // Kept as the current time if the units row is missing or fails to load.
            dtWhenAsked = DateTime.Now;
            SQLiteCommand command = new SQLiteCommand(connection);
            SQLiteDataReader reader = null;
            try
            {     
                    int VocID;
                    command.Parameters.AddWithValue("@unitID", UnitID);
                    // In this mode intVocsCount stays 0 and intAllVocIDs stays empty, because only
                    // the branch for all rows fills them.
                    if (onlyIncorrect == true)
                    {
                        command.CommandText = "SELECT * FROM vocabularies WHERE unitID=@unitID AND correct='False' ORDER BY RANDOM()";
                        reader = command.ExecuteReader();
                    }
                    else
                    {
                        command.CommandText = "SELECT * FROM vocabularies WHERE unitID=@unitID ORDER BY RANDOM()";
                        reader = command.ExecuteReader();
                        intAllVocIDs.Clear();
                    }
                    while (reader.Read())
                    {
                        // The first column is taken as the vocable ID; a non-numeric value throws
                        // and jumps to the catch.
                        VocID = Convert.ToInt32(reader[0].ToString());
                        intVocIDs.Add(VocID);
                        if (onlyIncorrect == false)
                        {
                            intVocsCount = intVocsCount + 1;
                            intAllVocIDs.Add(VocID);
                        }
                    }
                    reader.Close();
                command.CommandText = "SELECT * FROM units WHERE ID=@unitID";
                reader = command.ExecuteReader();
                // If several rows match, the last one wins; if none match, the defaults set above
                // remain.
                while (reader.Read())
                {
                    bolDirectionLng1Lng2 = (reader[5].ToString() == "True");
                    intTestsCount = Convert.ToInt32(reader[7].ToString());
                    // Any other text format throws, so the catch runs and keeps the vocable lists
                    // already filled.
                    dtWhenAsked = DateTime.ParseExact(reader[6].ToString(), "yyyy-MM-dd HH:mm", null);
                }
                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch
            {
                // The reader is still open when the failure happens mid-read, so it must be closed
                // here.
                if (reader != null) reader.Close();
                command.Dispose();
                MessageBox.Show("Failed to load unit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// intAllVocIDs stays null here, unlike in the loading constructor.
        /// </summary>
        public Unit()
        {
            intVocIDs = new List<int>();
            intCurrentVocID = -1;
            intCorrectAnswersCount = 0;
        }
    }
}
