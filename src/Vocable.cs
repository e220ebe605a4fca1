/*
 * Holds one vocable's texts, either empty with ID -1 or loaded from one vocabularies row through a
 * given SQLite connection. A direction flag decides which language side becomes the word to ask
 * and which becomes the translation.
 */
namespace VocabularyGamer
{
    public class Vocable
    {
        #region member variables
        public int intID;                                                                                               // ID of vocable
        public int intAsked;
        public int intMultipleChoiceAnswer;                                                                             // answer to the multiple choice task
        public string strWord;                                                                                          // word to ask
        public string strWordS1;
        public string strWordS2;
        public string strTranslation;                                                                                   // translation of the word
        public string strTranslationS1;
        public string strTranslationS2;
        public string strHint;                                                                                          // hint for vocable
        #endregion

        #region constructors
        public Vocable()
        {
            // -1 is the ID given to a Vocable created without reading a database row.
            intID = -1;
        }

        public Vocable(System.Data.SQLite.SQLiteConnection connection, int ID, bool bolDirectionLng1Lng2)
        {
            // assign variables
            this.intID = ID;

            // The ID is assigned before this block, so it is kept even if loading fails.
            try
            {
                System.Data.SQLite.SQLiteCommand command = new System.Data.SQLite.SQLiteCommand(connection);

                command.CommandText = "SELECT * FROM vocabularies WHERE ID=@ID";
                command.Parameters.AddWithValue("@ID", ID);

                System.Data.SQLite.SQLiteDataReader reader = command.ExecuteReader();
                
                // If no row matches, every string field stays null. intAsked and
                // intMultipleChoiceAnswer are never set here and stay 0.
                while (reader.Read())
                {
                    // When the flag is true, columns 1 to 3 fill the word fields and columns 4 to
                    // 6 the translation fields. When it is false the two groups swap, so the text
                    // in column 1 becomes strTranslation instead of strWord.
                    if (bolDirectionLng1Lng2)
                    {
                        strWord = reader[1].ToString();
                        strWordS1 = reader[2].ToString();
                        strWordS2 = reader[3].ToString();

                        strTranslation = reader[4].ToString();
                        strTranslationS1 = reader[5].ToString();
                        strTranslationS2 = reader[6].ToString();
                    }
                    else
                    {
                        strWord = reader[4].ToString();
                        strWordS1 = reader[5].ToString();
                        strWordS2 = reader[6].ToString();

                        strTranslation = reader[1].ToString();
                        strTranslationS1 = reader[2].ToString();
                        strTranslationS2 = reader[3].ToString();
                    }
                    // The hint comes from column 7 in both directions.
                    strHint= reader[7].ToString();
                }

                reader.Close();
                reader.Dispose();

                command.Dispose();
            }
            catch
            {
                // The error is shown but not rethrown, so the caller still gets an object whose
                // strings may be null.
                System.Windows.Forms.MessageBox.Show("Unable to load current vocable.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
