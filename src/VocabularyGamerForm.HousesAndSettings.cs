/*
 * Form event handlers for buying houses, switching house-editing modes, changing the interface
 * language, picking shop items and owned houses, correcting answers, and checking for updates.
 * They share the form's database connection and intUserID, the Shop catalogue (rebuilt on a
 * language change), currentHouse (replaced when a house is picked and then repainted in PbHouse),
 * and the url field. The update check writes url and the label click later opens it. The Buy,
 * Recycle, move and blocker controls are kept mutually exclusive by handlers that clear one
 * another's Checked state.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.Drawing;
using System.Data.SQLite;
using VocabularyGamer.Properties;
using System.Globalization;
using System.ComponentModel;
using System.Reflection;
using VocabularyGamer.lng;

namespace VocabularyGamer
{
    public partial class VocabularyGamerForm : Form
    {
        //house functions here
        private void BtnBuyHouse_Click(object sender, EventArgs e)
        {
            // Precondition: a group and an item must be selected in the shop lists, because
            // SelectedIndices[0] is read without a count check.
            SQLiteCommand command = new SQLiteCommand(connection);
            command.CommandText = "SELECT * FROM users WHERE ID=" + Convert.ToString(intUserID);
            SQLiteDataReader reader = command.ExecuteReader();
            reader.Read();
            // Column 4 of the users row is read as the player's points balance. The UPDATE below
            // writes it back as vocablePoints.
            int money = Convert.ToInt32(reader[4].ToString());
            reader.Close();reader.Dispose();

            // Admin mode skips the balance check and, further down, the deduction too, so the
            // stored balance stays unchanged.
            if (money >= shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Price || bolAdminMode)
            {
                //insert new house and save name
                command.CommandText = "INSERT INTO houses (userID,name) VALUES (@userID,@name)";
                command.Parameters.AddWithValue("@userID", intUserID);
                command.Parameters.AddWithValue("@name", TBNewHouseName.Text);
                command.ExecuteNonQuery();
                // The parameters are cleared so the same command object can be reused for the
                // UPDATE, which does not take them.
                command.Parameters.Clear();
                // The house name is set before SaveHouse so the saved house carries the same name
                // as the new houses row.
                currentHouse.Name = TBNewHouseName.Text;
                SaveHouse();

                // Example: balance 500 and price 300 leaves 200, which is shown in the label and
                // then written to the database.
                if (!bolAdminMode) money -= shop.groups[LVShopGroups.SelectedIndices[0]].Items[LVShopItems.SelectedIndices[0]].Price;
                LblMoney.Text = String.Format(Strings.Money + ": {0}VP", money.ToString("### ### ### ### ##0"));
                //update money

                command.CommandText = String.Format("UPDATE users SET vocablePoints={0} WHERE ID={1}", money, intUserID);
                command.ExecuteNonQuery();
            }
            else
            {
                MessageBox.Show(Strings.NotEnaughMoneyHouse, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            command.Dispose();
        }
        private void BtnBuy_CheckedChanged(object sender, EventArgs e)
        {
            // Switching into buy mode turns off both blocker modes. Setting Checked to false
            // raises their handlers, but those only act when checked, so nothing cascades.
            CbAddBlocker.Checked = false;
            CbRemoveBlocker.Checked = false;
            PbHouse.Invalidate();
        }
        private void BtnRecycle_CheckedChanged(object sender, EventArgs e)
        {
            CbAddBlocker.Checked = false;
            CbRemoveBlocker.Checked = false;
            PbHouse.Invalidate();
        }
        private void CbAddBlocker_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when checked, so unchecking this box leaves the other modes as they are.
            if (CbAddBlocker.Checked)
            {
                CbRemoveBlocker.Checked = false;
                BtnBuy.Checked = false;
                BtnRecycle.Checked = false;
                RbMoveItem.Checked = false;
            }
        }
        private void CbRemoveBlocker_CheckedChanged(object sender, EventArgs e)
        {
            if (CbRemoveBlocker.Checked)
            {
                CbAddBlocker.Checked = false;
                BtnBuy.Checked = false;
                BtnRecycle.Checked = false;
                RbMoveItem.Checked = false;
            }
        }
        private void CBGUILng_SelectedIndexChanged(object sender, EventArgs e)
        {
            LblUpdateInformation.ForeColor = Color.Black;
            // Index 0 passes an empty culture name, which selects the invariant culture and the
            // default resources. Index 1 is German, index 2 Spanish. The shop is rebuilt so item
            // texts come from the matching XML file.
            switch (CBGUILng.SelectedIndex)
            {
                case 0:
                    ChangeLanguage("");
                    shop = new Shop("");
                    break;
                case 1:
                    ChangeLanguage("de");
                    shop = new Shop("de");
                    break;
                case 2:
                    ChangeLanguage("es");
                    shop = new Shop("es");
                    break;
                default:
                    break;
            }
            // The selected index, not the culture name, is persisted. An index outside 0 to 2
            // changes nothing above but is still saved.
            Settings.Default.Language = CBGUILng.SelectedIndex;
            Settings.Default.Save();
        }
        private void ChangeLanguage(String lang)
        {
            // Reapplies the form's localized resources, such as texts, to controls looked up by
            // their Name. The nested loops reach at most four levels below the form, and the split
            // container panels are walked separately.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VocabularyGamerForm));
            foreach (Control ctrl1 in this.Controls)
            {
                resources.ApplyResources(ctrl1, ctrl1.Name, new System.Globalization.CultureInfo(lang));
                foreach (Control ctrl2 in ctrl1.Controls)
                {
                    resources.ApplyResources(ctrl2, ctrl2.Name, new System.Globalization.CultureInfo(lang));
                    foreach (Control ctrl3 in ctrl2.Controls)
                    {
                        resources.ApplyResources(ctrl3, ctrl3.Name, new System.Globalization.CultureInfo(lang));
                        foreach (Control ctrl4 in ctrl3.Controls)
                        {
                            resources.ApplyResources(ctrl4, ctrl4.Name, new System.Globalization.CultureInfo(lang));
                        }
                    }
                }
            }
            foreach (DataGridViewColumn column in DgvVocables.Columns)
            {
                resources.ApplyResources(column, column.Name, new System.Globalization.CultureInfo(lang));
            }
            foreach (Control ctrl1 in splitContainer1.Panel1.Controls)
            {
                resources.ApplyResources(ctrl1, ctrl1.Name, new System.Globalization.CultureInfo(lang));
            }
            foreach (Control ctrl1 in splitContainer2.Panel1.Controls)
            {
                resources.ApplyResources(ctrl1, ctrl1.Name, new System.Globalization.CultureInfo(lang));
            }
            foreach (Control ctrl1 in splitContainer2.Panel2.Controls)
            {
                resources.ApplyResources(ctrl1, ctrl1.Name, new System.Globalization.CultureInfo(lang));
            }
            // Setting the UI culture makes later lookups through the Strings resources, such as
            // message boxes, return the new language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(lang);
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            formHelp.Show();
        }
        private void LVShopItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection change also fires when the selection is cleared, so an empty selection
            // in either list ends here.
            if (LVShopItems.SelectedIndices.Count == 0 || LVShopGroups.SelectedIndices.Count == 0)
                return;
            // Buy mode is switched on unless an item is being moved or the group at index 1 is
            // selected.
            if (bolItemGrabbed == false && LVShopGroups.SelectedIndices[0] != 1)
            {
                BtnBuy.Checked = true;
            }
            // For the group at index 0, the item's tooltip text is used as a file name under
            // ./Data/Houses/, and that house replaces currentHouse.
            if (LVShopGroups.SelectedIndices[0] == 0)
            {
                HouseSerializer serializer = new HouseSerializer();
                currentHouse = serializer.LoadHouseFromFile("./Data/Houses/" + 
                    LVShopItems.Items[LVShopItems.SelectedIndices[0]].ToolTipText);
            }
            PbHouse.Invalidate();
        }
        private void btnCorrectAnyway_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Strings.CorrectAnyway, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The form is disabled and the UI thread sleeps for three seconds before the
                // answer is marked correct and the next question is asked. The form is then
                // enabled again.
                this.Enabled = false;
                Thread.Sleep(3000);
                MessageBox.Show(Strings.CorrectAnywayAnnoy, "", MessageBoxButtons.OK, MessageBoxIcon.Question);
                UpdateDBAnswerCheck(true);
                BtnAskNext_Click(this, null);
                this.Enabled = true;
            }
        }
        private void btnUpdateOriginal_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(Strings.CorrectOriginalVocabe, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The form stays disabled after the update window opens; nothing in this handler
                // enables it again.
                this.Enabled = false;
                Thread.Sleep(3000);
                UpdateVocForm uForm = new UpdateVocForm(this);
                uForm.Show();
            }
        }
        private void PbHouse_MouseEnter(object sender, EventArgs e)
        {
            // Hides the system pointer while it is over the house picture. Windows counts Hide and
            // Show calls, so these two handlers must stay paired.
            Cursor.Hide();
        }
        private void PbHouse_MouseLeave(object sender, EventArgs e)
        {
            Cursor.Show();
        }
        private void RbMoveItem_CheckedChanged(object sender, EventArgs e)
        {
            CbAddBlocker.Checked = false;
            CbRemoveBlocker.Checked = false;
        }
        private void BtnRefreshMyHouses_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so a failed query leaves it empty or partly filled.
            LVMyHouses.Items.Clear();
            try
            {
                SQLiteCommand command = new SQLiteCommand(connection);

                command.CommandText = "SELECT * FROM houses WHERE userID=" + Convert.ToString(intUserID);
                SQLiteDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    // Column 2 of each houses row is taken as the house name, the same value the
                    // buy handler inserted.
                    LVMyHouses.Items.Add(reader[2].ToString());
                }
                command.Dispose();
            }
            catch
            {
                MessageBox.Show("Error loading houses list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void TBNewHouseName_TextChanged(object sender, EventArgs e)
        {
            // Strips the characters Windows forbids in file names, because a house name later
            // becomes "./Data/Houses/<name>.house". Example: "My:House?" becomes "MyHouse".
            TBNewHouseName.Text = TBNewHouseName.Text.Replace("/", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace("\\", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace(":", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace("*", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace("?", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace("\"", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace("<", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace(">", "");
            TBNewHouseName.Text = TBNewHouseName.Text.Replace("|", "");
        }
        private void LVMyHouses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LVMyHouses.SelectedIndices.Count == 0)
                return;
            HouseSerializer serializer = new HouseSerializer();
            // The file name is the list text plus ".house", so it depends on the names kept by the
            // purchase and the filter above.
            currentHouse = serializer.LoadHouseFromFile("./Data/Houses/" + LVMyHouses.Items[LVMyHouses.SelectedIndices[0]].Text + ".house");
            PbHouse.Invalidate();
        }
        private void BtnCheckUpdate_Click(object sender, EventArgs e)
        {
            Version newVersion = null;
            // url gets a default before the check, so the label click has an address even if the
            // update file has no url element.
            url = "http://www.project-site.example";
            XmlTextReader reader = null;
            try
            {
                LblUpdateInformation.Text = Strings.UpdateWait;
                LblUpdateInformation.ForeColor = Color.Black;
                // Lets the "please wait" text paint before the blocking download starts.
                Application.DoEvents();
                String xmlUrl = "http://www.project-site.example/update_information.xml";
                reader = new XmlTextReader(xmlUrl);
                reader.DtdProcessing = DtdProcessing.Prohibit;
                reader.MoveToContent();
                string elementName = "";
                // Only a document whose root element is "VocabularyGamer" is read. The name of the
                // last opened element decides which field a text node fills.
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name.Equals("VocabularyGamer")))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            elementName = reader.Name;
                        }
                        else
                        {
                            if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                            {
                                switch (elementName)
                                {
                                    case "version":
                                        newVersion = new Version(reader.Value);
                                        break;
                                    case "url":
                                        url = reader.Value;
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while downloading or parsing, including a malformed version string,
                // clears the label and stops before any version is compared.
                LblUpdateInformation.Text = "";
                MessageBox.Show("Unable to check for update.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;
            if (applicationVersion.CompareTo(newVersion) < 0)
            {
                LblUpdateInformation.Text = Strings.UpdateAvailable;
                LblUpdateInformation.ForeColor = Color.Red;
            }
            else
            {
                LblUpdateInformation.Text = Strings.NoUpdateAvailable;
                LblUpdateInformation.ForeColor = Color.Green;
            }
        }
        private void LblUpdateInformation_Click(object sender, EventArgs e)
        {
            // Opens whatever address the last update check left in url, through the shell's
            // default handler.
            System.Diagnostics.Process.Start(url);
        }
    }
}
