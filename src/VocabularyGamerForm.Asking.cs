/*
 * Runs the question-and-answer loop of the game window. BtnAskNext_Click moves to the next vocable
 * ID of currentUnit and shows it, either with three answer buttons (the right translation plus two
 * other vocables drawn from the unit's full ID pool) or with a text box. BtnAskCheckAnswer_Click
 * marks the result, and UpdateDBAnswerCheck writes it and the earned points to SQLite through the
 * shared connection. The Next and Check buttons are enabled in turn, so asking and checking
 * alternate, and the Enter key follows whichever is enabled. When the ID list is used up, the unit
 * is either rebuilt for a repeat pass that keeps the running totals, or finished with a percentage
 * bonus and a review-schedule update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using VocabularyGamer.lng;

namespace VocabularyGamer {
    /// <summary>
    /// Class for Vocabulary gamer game window.
    /// </summary>
    public partial class VocabularyGamerForm : Form {

        /// <summary>
        /// Ask next question.
        /// </summary>
        private void BtnAskNext_Click(object sender, EventArgs e) {
            int intRandomVocID1;
            int intRandomVocID2;
            int intUnitID;
            int intCollectedMoney;
            int intCorrectAnswersCount;
            int intVocCount;
            List<int> intAllVocIDs;
            int intCheckSyns1;
            int intCheckSyns2;
            int intCheckSyns3;
            Vocable voc1;
            Vocable voc2;
            int intIncPercent = 0;
            int intIncMoney = 0;
            // The position is advanced before it is used. A question is shown only while the new
            // position is a valid index, so the first vocable (index 0) is asked only if the
            // position starts at -1.
            currentUnit.intCurrentVocID++;
            if(currentUnit.intCurrentVocID < currentUnit.intVocIDs.Count) {
                // The progress text is 1-based. For example, index 0 of a 12-item list shows as 1
                // of 12.
                LblAskInfo.Text = String.Format(Strings.VocableProgress, (currentUnit.intCurrentVocID + 1), currentUnit.intVocIDs.Count);
                // The vocable is loaded fresh from the database by ID, in the unit's current
                // language direction.
                currentVocable = new Vocable(connection, currentUnit.intVocIDs[currentUnit.intCurrentVocID], currentUnit.bolDirectionLng1Lng2);
                if(RBMethodMultipleChoice.Checked) {
                    // Picks which form of the word to show: 0 is the main word, 1 is the first
                    // synonym, 2 is the second. Empty synonyms are never picked. With only S2
                    // filled, random.Next(2) * 2 yields 0 or 2 and skips the empty S1.
                    if(currentVocable.strWordS2 != "") currentVocable.intAsked = currentVocable.strWordS1 != "" ? random.Next(3) : random.Next(2) * 2;
                    else if(currentVocable.strWordS1 != "") currentVocable.intAsked = random.Next(2);
                    else currentVocable.intAsked = 0;
                    // With synonyms hidden, only the picked form is shown. Otherwise the main word
                    // and every non-empty synonym are joined with " | ".
                    if(CBHideSynonyms.Checked) {
                        switch(currentVocable.intAsked) {
                            case 0:
                                LblMCVoc.Text = currentVocable.strWord;
                                break;
                            case 1:
                                LblMCVoc.Text = currentVocable.strWordS1;
                                break;
                            case 2:
                                LblMCVoc.Text = currentVocable.strWordS2;
                                break;
                        }
                    }
                    else {
                        LblMCVoc.Text = currentVocable.strWord;
                        if(currentVocable.strWordS1 != "") LblMCVoc.Text += " | " + currentVocable.strWordS1;
                        if(currentVocable.strWordS2 != "") LblMCVoc.Text += " | " + currentVocable.strWordS2;
                    }
                    // Every selector defaults to 0 (the main translation), which is what stays in
                    // effect when synonyms are not hidden.
                    intCheckSyns1 = 0;
                    intCheckSyns2 = 0;
                    intCheckSyns3 = 0;
                    // Draws two distractor IDs from the first intVocsCount entries of the unit's
                    // full pool. It redraws until neither is the asked vocable and the two differ
                    // from each other.
                    do {
                        intRandomVocID1 = currentUnit.intAllVocIDs[random.Next(currentUnit.intVocsCount)];
                        intRandomVocID2 = currentUnit.intAllVocIDs[random.Next(currentUnit.intVocsCount)];
                    } while(intRandomVocID1 == currentVocable.intID || intRandomVocID2 == currentVocable.intID || intRandomVocID1 == intRandomVocID2);
                    // Slot of the right answer: 0, 1 or 2 map to RBMCAnsw1, RBMCAnsw2 and
                    // RBMCAnsw3. BtnAskCheckAnswer_Click reads this slot to grade the choice.
                    currentVocable.intMultipleChoiceAnswer = random.Next(3);
                    voc1 = new Vocable(connection, intRandomVocID1, currentUnit.bolDirectionLng1Lng2);
                    voc2 = new Vocable(connection, intRandomVocID2, currentUnit.bolDirectionLng1Lng2);
                    if(CBHideSynonyms.Checked) {
                        // Applies the same synonym-picking rule as for the asked word, separately
                        // to the asked vocable's translations and to each distractor's.
                        if(currentVocable.strTranslationS2 != "") intCheckSyns1 = currentVocable.strTranslationS1 != "" ? random.Next(3) : random.Next(2) * 2;
                        else if(currentVocable.strTranslationS1 != "") intCheckSyns1 = random.Next(2);
                        else intCheckSyns1 = 0;
                        if(voc1.strTranslationS2 != "") intCheckSyns2 = voc1.strTranslationS1 != "" ? random.Next(3) : random.Next(2) * 2;
                        else if(voc1.strTranslationS1 != "") intCheckSyns2 = random.Next(2);
                        else intCheckSyns2 = 0;
                        if(voc2.strTranslationS2 != "") intCheckSyns3 = voc2.strTranslationS1 != "" ? random.Next(3) : random.Next(2) * 2;
                        else if(voc2.strTranslationS1 != "") intCheckSyns3 = random.Next(2);
                        else intCheckSyns3 = 0;
                    }
                    // Puts the right translation on the chosen slot and fills the other two with
                    // the distractors. Case 0 gives answer, voc1, voc2. Case 1 gives voc1, answer,
                    // voc2. Case 2 gives voc2, voc1, answer.
                    switch(currentVocable.intMultipleChoiceAnswer) {
                        case 0:
                            if(CBHideSynonyms.Checked) {
                                switch(intCheckSyns1) {
                                    case 0:
                                        RBMCAnsw1.Text = currentVocable.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw1.Text = currentVocable.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw1.Text = currentVocable.strTranslationS2;
                                        break;
                                }
                                switch(intCheckSyns2) {
                                    case 0:
                                        RBMCAnsw2.Text = voc1.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw2.Text = voc1.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw2.Text = voc1.strTranslationS2;
                                        break;
                                }
                                switch(intCheckSyns3) {
                                    case 0:
                                        RBMCAnsw3.Text = voc2.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw3.Text = voc2.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw3.Text = voc2.strTranslationS2;
                                        break;
                                }
                            }
                            else {
                                // Without hiding, each button lists the main translation and its
                                // non-empty synonyms separated by " | ".
                                RBMCAnsw1.Text = currentVocable.strTranslation;
                                if(currentVocable.strTranslationS1 != "") RBMCAnsw1.Text += " | " + currentVocable.strTranslationS1;
                                if(currentVocable.strTranslationS2 != "") RBMCAnsw1.Text += " | " + currentVocable.strTranslationS2;
                                RBMCAnsw2.Text = voc1.strTranslation;
                                if(voc1.strTranslationS1 != "") RBMCAnsw2.Text += " | " + voc1.strTranslationS1;
                                if(voc1.strTranslationS2 != "") RBMCAnsw2.Text += " | " + voc1.strTranslationS2;
                                RBMCAnsw3.Text = voc2.strTranslation;
                                if(voc2.strTranslationS1 != "") RBMCAnsw3.Text += " | " + voc2.strTranslationS1;
                                if(voc2.strTranslationS2 != "") RBMCAnsw3.Text += " | " + voc2.strTranslationS2;
                            }
                            break;
                        case 1:
                            if(CBHideSynonyms.Checked) {
                                switch(intCheckSyns1) {
                                    case 0:
                                        RBMCAnsw2.Text = currentVocable.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw2.Text = currentVocable.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw2.Text = currentVocable.strTranslationS2;
                                        break;
                                }
                                switch(intCheckSyns2) {
                                    case 0:
                                        RBMCAnsw1.Text = voc1.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw1.Text = voc1.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw1.Text = voc1.strTranslationS2;
                                        break;
                                }
                                switch(intCheckSyns3) {
                                    case 0:
                                        RBMCAnsw3.Text = voc2.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw3.Text = voc2.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw3.Text = voc2.strTranslationS2;
                                        break;
                                }
                            }
                            else {
                                RBMCAnsw2.Text = currentVocable.strTranslation;
                                if(currentVocable.strTranslationS1 != "") RBMCAnsw2.Text += " | " + currentVocable.strTranslationS1;
                                if(currentVocable.strTranslationS2 != "") RBMCAnsw2.Text += " | " + currentVocable.strTranslationS2;
                                RBMCAnsw1.Text = voc1.strTranslation;
                                if(voc1.strTranslationS1 != "") RBMCAnsw1.Text += " | " + voc1.strTranslationS1;
                                if(voc1.strTranslationS2 != "") RBMCAnsw1.Text += " | " + voc1.strTranslationS2;
                                RBMCAnsw3.Text = voc2.strTranslation;
                                if(voc2.strTranslationS1 != "") RBMCAnsw3.Text += " | " + voc2.strTranslationS1;
                                if(voc2.strTranslationS2 != "") RBMCAnsw3.Text += " | " + voc2.strTranslationS2;
                            }
                            break;
                        case 2:
                            if(CBHideSynonyms.Checked) {
                                switch(intCheckSyns1) {
                                    case 0:
                                        RBMCAnsw3.Text = currentVocable.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw3.Text = currentVocable.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw3.Text = currentVocable.strTranslationS2;
                                        break;
                                }
                                switch(intCheckSyns2) {
                                    case 0:
                                        RBMCAnsw2.Text = voc1.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw2.Text = voc1.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw2.Text = voc1.strTranslationS2;
                                        break;
                                }
                                switch(intCheckSyns3) {
                                    case 0:
                                        RBMCAnsw1.Text = voc2.strTranslation;
                                        break;
                                    case 1:
                                        RBMCAnsw1.Text = voc2.strTranslationS1;
                                        break;
                                    case 2:
                                        RBMCAnsw1.Text = voc2.strTranslationS2;
                                        break;
                                }
                            }
                            else {
                                RBMCAnsw3.Text = currentVocable.strTranslation;
                                if(currentVocable.strTranslationS1 != "") RBMCAnsw3.Text += " | " + currentVocable.strTranslationS1;
                                if(currentVocable.strTranslationS2 != "") RBMCAnsw3.Text += " | " + currentVocable.strTranslationS2;
                                RBMCAnsw2.Text = voc1.strTranslation;
                                if(voc1.strTranslationS1 != "") RBMCAnsw2.Text += " | " + voc1.strTranslationS1;
                                if(voc1.strTranslationS2 != "") RBMCAnsw2.Text += " | " + voc1.strTranslationS2;
                                RBMCAnsw1.Text = voc2.strTranslation;
                                if(voc2.strTranslationS1 != "") RBMCAnsw1.Text += " | " + voc2.strTranslationS1;
                                if(voc2.strTranslationS2 != "") RBMCAnsw1.Text += " | " + voc2.strTranslationS2;
                            }
                            break;
                    }
                    // Clears the green and red marks left by the previous check.
                    RBMCAnsw1.ForeColor = Color.Black;
                    RBMCAnsw2.ForeColor = Color.Black;
                    RBMCAnsw3.ForeColor = Color.Black;
                    LblMCVoc.ForeColor = Color.Black;
                    // Only Check is usable now, so the user must check this answer before Next is
                    // enabled again. The hint and the correct-anyway button from the last question
                    // are hidden.
                    BtnAskCheckAnswer.Enabled = true;
                    BtnAskNext.Enabled = false;
                    LblAskHint.Hide();
                    LblAskHintHeader.Hide();
                    btnCorrectAnyway.Hide();
                }
                else if(RBMethodStandard.Checked) {
                    // Same word-form choice as in multiple choice. Here it only affects what
                    // LblStandardVoc shows, because StandardAnswerCorrect accepts any of the
                    // translations.
                    if(currentVocable.strWordS2 != "") currentVocable.intAsked = currentVocable.strWordS1 != "" ? random.Next(3) : random.Next(2) * 2;
                    else
                        if(currentVocable.strWordS1 != "") currentVocable.intAsked = random.Next(2);
                    else currentVocable.intAsked = 0;
                    if(CBHideSynonyms.Checked) {
                        switch(currentVocable.intAsked) {
                            case 0:
                                LblStandardVoc.Text = currentVocable.strWord;
                                break;
                            case 1:
                                LblStandardVoc.Text = currentVocable.strWordS1;
                                break;
                            case 2:
                                LblStandardVoc.Text = currentVocable.strWordS2;
                                break;
                        }
                    }
                    else {
                        LblStandardVoc.Text = currentVocable.strWord;
                        if(currentVocable.strWordS1 != "") LblStandardVoc.Text += " | " + currentVocable.strWordS1;
                        if(currentVocable.strWordS2 != "") LblStandardVoc.Text += " | " + currentVocable.strWordS2;
                    }
                    // Hides the previous verdict and empties the text box for the new answer.
                    LblStandardCorrection.Hide();
                    TBStandardAnswer.Clear();
                    BtnAskCheckAnswer.Enabled = true;
                    BtnAskNext.Enabled = false;
                    LblAskHint.Hide();
                    LblAskHintHeader.Hide();
                    btnCorrectAnyway.Hide();
                }
            }
            else if(currentUnit.intCurrentVocID == currentUnit.intVocIDs.Count) {
                // In repeat mode the unit is rebuilt from the database. The collected money,
                // first-time correct count, vocable count and full ID pool are saved first and
                // written back, so they survive the new Unit object.
                if(CBRepeatAsk.Checked) {
                    intCollectedMoney = currentUnit.intCollectedMoney;
                    intCorrectAnswersCount = currentUnit.intCorrectAnswersCount;
                    intVocCount = currentUnit.intVocsCount;
                    intAllVocIDs = currentUnit.intAllVocIDs;
                    // The unit ID is looked up by the combo box's selected index, which must line
                    // up with intUnitIDs.
                    intUnitID = intUnitIDs[CBAskUnitSelect.SelectedIndex];
                    currentUnit = new Unit(connection, intUnitID, true);
                    currentUnit.intAllVocIDs = intAllVocIDs;
                    currentUnit.intCollectedMoney = intCollectedMoney;
                    currentUnit.intCorrectAnswersCount = intCorrectAnswersCount;
                    currentUnit.intVocsCount = intVocCount;
                    // When the rebuilt unit has IDs, the repeat flag stops later answers from
                    // changing firstTimeCorrect or the correct count. The recursive call then asks
                    // the first question of the new pass.
                    if(currentUnit.intVocIDs.Count > 0) {
                        bolAskRepeating = true;
                        BtnAskNext_Click(this, null);
                        MessageBox.Show(Strings.AllWordsAsked, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else {
                        // Unchecking repeat first keeps the recursive call from rebuilding again.
                        // With an empty list it cannot ask, so it reaches the finishing branch
                        // when the new position equals zero.
                        CBRepeatAsk.Checked = false;
                        BtnAskNext_Click(this, null);
                    }
                }
                else {
                    // End bonus rate: 10 percent for multiple choice, 20 percent for standard, and
                    // 0 if neither method is checked.
                    if(RBMethodMultipleChoice.Checked) {
                        intIncPercent = 10;
                    }
                    else if(RBMethodStandard.Checked) {
                        intIncPercent = 20;
                    }
                    // Integer arithmetic truncates. For example, 47 collected points in standard
                    // mode give 47 * 20 / 100 = 940 / 100 = 9.
                    intIncMoney = currentUnit.intCollectedMoney * intIncPercent / 100;
                    try {
                        SQLiteCommand command = new SQLiteCommand(this.connection);
                        command.CommandText = "SELECT * FROM users WHERE ID=@userID";
                        command.Parameters.AddWithValue("@userID", intUserID);
                        SQLiteDataReader reader = command.ExecuteReader();
                        // Column 4 of the user's row holds the current point total. Any failure in
                        // reading or converting it ends in the catch, and no points are written.
                        reader.Read();
                        int intVocablePointsAfter = Convert.ToInt32(reader[4].ToString()) + intIncMoney;
                        reader.Close();
                        reader.Dispose();
                        command.CommandText = "UPDATE users SET vocablePoints=@points WHERE ID=@userID";
                        // The @userID parameter added for the SELECT is still on the command, so
                        // the UPDATE reuses it.
                        command.Parameters.AddWithValue("@points", intVocablePointsAfter);
                        command.ExecuteNonQuery();
                        // Review schedule based on time since the unit was last stamped, in four
                        // steps: over 1 hour while fewer than 2 tests, over 5 days while fewer
                        // than 3, over 25 days while fewer than 4, and over 75 days while fewer
                        // than 5. Days counts whole days only. For example, a unit with 2 tests
                        // last stamped 6 days ago matches the second step and moves to 3 tests. If
                        // no step matches, neither the stamp nor the count changes.
                        TimeSpan whenAsked = DateTime.Now - currentUnit.dtWhenAsked;
                        if(whenAsked.TotalHours > 1 && currentUnit.intTestsCount < 2 || whenAsked.Days > 5 && currentUnit.intTestsCount < 3
                            || whenAsked.Days > 25 && currentUnit.intTestsCount < 4 || whenAsked.Days > 75 && currentUnit.intTestsCount < 5) {
                            // The parameters are cleared so the earlier @userID and @points do not
                            // carry over into the unit updates.
                            command.Parameters.Clear();
                            command.CommandText = "UPDATE units SET whenAsked=@whenAsked WHERE ID=@unitID";
                            // The stamp is stored as text at minute precision, which is the value
                            // dtWhenAsked is later compared against.
                            command.Parameters.AddWithValue("@whenAsked", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                            command.Parameters.AddWithValue("@unitID", currentUnit.intUnitID);
                            command.ExecuteNonQuery();
                            // The count is raised in memory first, so the stored value and
                            // currentUnit stay equal.
                            currentUnit.intTestsCount++;
                            command.Parameters.Clear();
                            command.CommandText = "UPDATE units SET testCount=@testCount WHERE ID=@unitID";
                            command.Parameters.AddWithValue("@testCount", currentUnit.intTestsCount);
                            command.Parameters.AddWithValue("@unitID", currentUnit.intUnitID);
                            command.ExecuteNonQuery();
                        }
                        // The summary shows the bonus and its rate, then the first-pass correct
                        // count over the unit's vocable count.
                        MessageBox.Show(Strings.UnitFinished + "\n" + String.Format(Strings.VPGot, Convert.ToString(intIncMoney), Convert.ToString(intIncPercent)) +
                            "\n\n" + String.Format(Strings.FinishedCorrect, Convert.ToString(currentUnit.intCorrectAnswersCount), Convert.ToString(currentUnit.intVocsCount)),
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The custom format places spaces between groups of three digits, and its
                        // final 0 placeholder makes a total of zero show as "0".
                        LblMoney.Text = String.Format(Strings.Money + ": {0}VP", intVocablePointsAfter.ToString("### ### ### ### ##0"));
                        command.Dispose();
                    }
                    catch {
                        MessageBox.Show("Error updating money.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Resets the asking view through the start-asking handler. It then clears
                    // hide-synonyms, runs the combo's drop-down handler and leaves no unit
                    // selected.
                    BtnStartAsking_Click(this, null);
                    CBHideSynonyms.Checked = false;
                    CBAskUnitSelect_DropDown(this, null);
                    CBAskUnitSelect.SelectedIndex = -1;
                    CBAskUnitSelect.Text = "";
                }
            }
        }

        /// <summary>
        /// Checks answer of <see cref="Vocable"/> in standard mode.
        /// </summary>
        /// <param name="voc">
        /// Actual vocable.
        /// </param>
        /// <param name="strAnswer">
        /// User anser.
        /// </param>
        /// <returns>True if answer is correct, false if it is wrong.</returns>
        public bool StandardAnswerCorrect(Vocable voc, string strAnswer) {
            // Compares the answer with plain case-sensitive string equality; the caller trims the
            // answer but not the stored translations. For example, with translation "house", S1
            // "home" and S2 empty, "home" is accepted while "House" and "" are rejected.
            bool bolIsCorrect = false;
            // The branches only test synonyms that are non-empty, so an empty answer can never
            // match an empty synonym slot.
            if(voc.strTranslationS1 != "" && voc.strTranslationS2 != "") {
                if(strAnswer == voc.strTranslation || strAnswer == voc.strTranslationS1 || strAnswer == voc.strTranslationS2) bolIsCorrect = true;
            }
            else if(voc.strTranslationS1 != "") {
                if(strAnswer == voc.strTranslation || strAnswer == voc.strTranslationS1) bolIsCorrect = true;
            }
            else if(voc.strTranslationS2 != "") {
                if(strAnswer == voc.strTranslation || strAnswer == voc.strTranslationS2) bolIsCorrect = true;
            }
            else {
                if(strAnswer == voc.strTranslation) bolIsCorrect = true;
            }
            return bolIsCorrect;
        }

        /// <summary>
        /// Updates database answer check.
        /// </summary>
        /// <param name="bolCorrect">Is answer correct?</param>
        public void UpdateDBAnswerCheck(bool bolCorrect) {
            // A correct answer updates the vocable flags, recounts the unit's correct answers and
            // awards points. A wrong answer only resets the flags.
            if(bolCorrect) {
                try {
                    SQLiteCommand command = new SQLiteCommand(this.connection);
                    command.CommandText = "UPDATE vocabularies SET correct='True' WHERE ID=@vocID";
                    command.Parameters.AddWithValue("@vocID", currentVocable.intID);
                    command.ExecuteNonQuery();
                    // firstTimeCorrect and the in-memory correct count change only in the first
                    // pass, not during a repeat. The @vocID parameter is reused by this second
                    // UPDATE.
                    if(!bolAskRepeating) {
                        command.CommandText = "UPDATE vocabularies SET firstTimeCorrect=1 WHERE ID=@vocID";
                        command.ExecuteNonQuery();
                        currentUnit.intCorrectAnswersCount++;
                    }
                    // Clearing the parameters drops @vocID before the unit-wide SELECT binds
                    // @unitID.
                    command.Parameters.Clear();
                    command.CommandText = "SELECT * FROM vocabularies WHERE unitID=@unitID";
                    command.Parameters.AddWithValue("@unitID", currentUnit.intUnitID);
                    SQLiteDataReader reader = command.ExecuteReader();
                    int intCorrectAnsCount = 0;
                    // Recounts the rows of the unit whose column 10 reads "1" and stores that
                    // total on the unit.
                    while(reader.Read()) {
                        if(reader[10].ToString() == "1") intCorrectAnsCount++;
                    }
                    // The reader is closed before the same command runs the UPDATE, which reuses
                    // @unitID from the SELECT.
                    reader.Close();
                    command.CommandText = "UPDATE units SET correctAnswers=@correctAnswers WHERE ID=@unitID";
                    command.Parameters.AddWithValue("@correctAnswers", intCorrectAnsCount);
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    command.CommandText = "SELECT * FROM users WHERE ID=@userID";
                    command.Parameters.AddWithValue("@userID", intUserID);
                    reader = command.ExecuteReader();
                    reader.Read();
                    // Points per correct answer are 5 plus (4 minus the selected unit's knowledge
                    // level). For example, level 1 gives 5 + 3 = 8, and 9 with repeat on. The same
                    // amount goes into intCollectedMoney, the base of the end bonus in
                    // BtnAskNext_Click.
                    int intVocablePointsAfter = Convert.ToInt32(reader[4].ToString()) + 5 + (4 - intUnitsKnowledgeLvls[CBAskUnitSelect.SelectedIndex]);
                    currentUnit.intCollectedMoney += (5 + (4 - intUnitsKnowledgeLvls[CBAskUnitSelect.SelectedIndex]));
                    // Repeat mode adds one extra point to both the stored total and the collected
                    // money.
                    if(CBRepeatAsk.Checked) {
                        intVocablePointsAfter++;
                        currentUnit.intCollectedMoney += 1;
                    }
                    // Hiding synonyms adds another point in the same way, so these bonuses add up
                    // to at most 2.
                    if(CBHideSynonyms.Checked) {
                        intVocablePointsAfter++;
                        currentUnit.intCollectedMoney += 1;
                    }
                    reader.Close();
                    command.CommandText = "UPDATE users SET vocablePoints=@points WHERE ID=@userID";
                    command.Parameters.AddWithValue("@points", intVocablePointsAfter);
                    command.ExecuteNonQuery();
                    LblMoney.Text = String.Format(Strings.Money + ": {0}VP", intVocablePointsAfter.ToString("### ### ### ### ##0"));
                    reader.Dispose();
                    command.Dispose();
                }
                catch {
                    MessageBox.Show("Error checking correct answer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else {
                try {
                    SQLiteCommand command = new SQLiteCommand(this.connection);
                    // A wrong answer only resets flags; it awards no points and leaves the correct
                    // counts alone.
                    command.CommandText = "UPDATE vocabularies SET correct='False' WHERE ID=@vocID";
                    command.Parameters.AddWithValue("@vocID", currentVocable.intID);
                    command.ExecuteNonQuery();
                    // As in the correct branch, the first-pass flag is overwritten only outside a
                    // repeat.
                    if(!bolAskRepeating) {
                        command.CommandText = "UPDATE vocabularies SET firstTimeCorrect=0 WHERE ID=@vocID";
                        command.ExecuteNonQuery();
                    }
                    command.Dispose();
                }
                catch {
                    MessageBox.Show("Error checking correct answer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Check answer.
        /// </summary>
        private void BtnAskCheckAnswer_Click(object sender, EventArgs e) {
            try {
                // Grading and colouring use the slot stored when the question was built.
                if(RBMethodMultipleChoice.Checked) {
                    switch(currentVocable.intMultipleChoiceAnswer) {
                        case 0:
                            // The right slot turns green and the other two red, whatever the user
                            // picked.
                            RBMCAnsw1.ForeColor = Color.Green;
                            RBMCAnsw2.ForeColor = Color.Red;
                            RBMCAnsw3.ForeColor = Color.Red;
                            break;
                        case 1:
                            RBMCAnsw2.ForeColor = Color.Green;
                            RBMCAnsw1.ForeColor = Color.Red;
                            RBMCAnsw3.ForeColor = Color.Red;
                            break;
                        case 2:
                            RBMCAnsw3.ForeColor = Color.Green;
                            RBMCAnsw2.ForeColor = Color.Red;
                            RBMCAnsw1.ForeColor = Color.Red;
                            break;
                    }
                    // The answer is right only if the checked radio button is the one at the
                    // stored slot.
                    if((currentVocable.intMultipleChoiceAnswer == 0 && RBMCAnsw1.Checked) || (currentVocable.intMultipleChoiceAnswer == 1 && RBMCAnsw2.Checked)
                        || (currentVocable.intMultipleChoiceAnswer == 2 && RBMCAnsw3.Checked)) {
                        UpdateDBAnswerCheck(true);
                        LblMCVoc.ForeColor = Color.Green;
                    }
                    else {
                        UpdateDBAnswerCheck(false);
                        LblMCVoc.ForeColor = Color.Red;
                        // The correct-anyway button appears only after a wrong answer.
                        btnCorrectAnyway.Show();
                    }
                }
                else if(RBMethodStandard.Checked) {
                    LblStandardCorrection.Show();
                    // Leading and trailing spaces of the typed answer are removed before
                    // comparing.
                    if(StandardAnswerCorrect(currentVocable, TBStandardAnswer.Text.Trim())) {
                        LblStandardCorrection.ForeColor = Color.Green;
                        // Both verdicts list every non-empty translation, so the user sees all
                        // accepted answers.
                        LblStandardCorrection.Text = Strings.CorrectAnswer + " - " + currentVocable.strTranslation;
                        if(currentVocable.strTranslationS1 != "") LblStandardCorrection.Text += " | " + currentVocable.strTranslationS1;
                        if(currentVocable.strTranslationS2 != "") LblStandardCorrection.Text += " | " + currentVocable.strTranslationS2;
                        UpdateDBAnswerCheck(true);
                    }
                    else {
                        LblStandardCorrection.ForeColor = Color.Red;
                        LblStandardCorrection.Text = Strings.WrongAnswer + " - " + currentVocable.strTranslation;
                        if(currentVocable.strTranslationS1 != "") LblStandardCorrection.Text += " | " + currentVocable.strTranslationS1;
                        if(currentVocable.strTranslationS2 != "") LblStandardCorrection.Text += " | " + currentVocable.strTranslationS2;
                        UpdateDBAnswerCheck(false);
                        btnCorrectAnyway.Show();
                    }
                }
            }
            catch {
                MessageBox.Show("Unable to check answer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after an error, so the user can always move on to the next question.
            BtnAskNext.Enabled = true;
            BtnAskCheckAnswer.Enabled = false;
        }

        /// <summary>
        /// Draws items of select unit <see cref="ComboBox"/>.
        /// </summary>
        private void CBAskUnitSelect_DrawItem(object sender, DrawItemEventArgs e) {
            // Index -1 means there is no item to draw.
            if(e.Index != -1) {
                // Background colour by the unit's knowledge level: 0 red, 1 orange-red, 2 orange,
                // 3 yellow, and any other value such as 4 stays green.
                Brush brush = Brushes.Green;
                if(intUnitsKnowledgeLvls[e.Index] == 3) {
                    brush = Brushes.Yellow;
                }
                if(intUnitsKnowledgeLvls[e.Index] == 2) {
                    brush = Brushes.Orange;
                }
                if(intUnitsKnowledgeLvls[e.Index] == 1) {
                    brush = Brushes.OrangeRed;
                }
                if(intUnitsKnowledgeLvls[e.Index] == 0) {
                    brush = Brushes.Red;
                }
                e.DrawBackground();
                e.Graphics.FillRectangle(brush, e.Bounds);
                // Only the rectangle's width, equal to the item height, is used. It shifts the
                // text right, leaving a square gap at the left edge.
                Rectangle rect = new Rectangle(2, e.Bounds.Top + 2, e.Bounds.Height, e.Bounds.Height - 4);
                e.Graphics.DrawString(CBAskUnitSelect.Items[e.Index].ToString(), CBAskUnitSelect.Font, Brushes.Black, new RectangleF(e.Bounds.X + rect.Width, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                // A selected item gets a focus frame, and its text is drawn again in blue over the
                // black text.
                if((e.State & DrawItemState.Selected) != 0) {
                    ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
                    e.Graphics.DrawString(CBAskUnitSelect.Items[e.Index].ToString(), CBAskUnitSelect.Font, Brushes.Blue, new RectangleF(e.Bounds.X + rect.Width, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height));
                }
            }
        }

        /// <summary>
        /// Enter triggers Next if it is enabled, otherwise Check. Because the two buttons are
        /// enabled in turn, repeated presses alternate between checking and moving on.
        /// </summary>
        private void TBStandardAnswer_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Return) {
                if(BtnAskNext.Enabled) BtnAskNext_Click(this, null);
                else if(BtnAskCheckAnswer.Enabled) BtnAskCheckAnswer_Click(this, null);
                // Suppressing the key press keeps Enter from reaching the text box.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Display vocable's hint.
        /// </summary>
        private void BtnShowHint_Click(object sender, EventArgs e) {
            // An empty hint is replaced with the localized no-hint text, so the label is never
            // shown blank.
            if(currentVocable.strHint != "") LblAskHint.Text = currentVocable.strHint;
            else LblAskHint.Text = Strings.NoHint;
            LblAskHint.Show();
            LblAskHintHeader.Show();
        }
    }
}
