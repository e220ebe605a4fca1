namespace VocabularyGamer
{
    public partial class VocabularyGamerForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VocabularyGamerForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.BtnRefreshMyHouses = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.LVMyHouses = new System.Windows.Forms.ListView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.CbRemoveBlocker = new System.Windows.Forms.CheckBox();
            this.CbAddBlocker = new System.Windows.Forms.CheckBox();
            this.BtnRefreshShopGroups = new System.Windows.Forms.Button();
            this.LVShopGroups = new System.Windows.Forms.ListView();
            this.label11 = new System.Windows.Forms.Label();
            this.RbMoveItem = new System.Windows.Forms.RadioButton();
            this.BtnRecycle = new System.Windows.Forms.RadioButton();
            this.BtnBuy = new System.Windows.Forms.RadioButton();
            this.BtnRefreshShopItems = new System.Windows.Forms.Button();
            this.LVShopItems = new System.Windows.Forms.ListView();
            this.BtnLoadBackgroundImg = new System.Windows.Forms.Button();
            this.PnlNewVocs = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.NudCellHeight = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.NudDgvFontSize = new System.Windows.Forms.NumericUpDown();
            this.BtnPrintVocables = new System.Windows.Forms.Button();
            this.BtnDeleteVocable = new System.Windows.Forms.Button();
            this.DgvVocables = new System.Windows.Forms.DataGridView();
            this.clmnWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnWordSynonym1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnWordSynonym2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnTranslation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnTranslationSynonym1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnTranslationSynonym2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnHint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CBSpecialCharactersH = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersT3 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersT2 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersT1 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersW3 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersW2 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersW1 = new System.Windows.Forms.ComboBox();
            this.BtnEditVocable = new System.Windows.Forms.Button();
            this.BtnAddVocable = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TBHint = new System.Windows.Forms.TextBox();
            this.TBTranslationS2 = new System.Windows.Forms.TextBox();
            this.TBTranslationS1 = new System.Windows.Forms.TextBox();
            this.TBTranslation = new System.Windows.Forms.TextBox();
            this.TBWordS2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TBWordS1 = new System.Windows.Forms.TextBox();
            this.TBWord = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LblUnitEditVocsCount = new System.Windows.Forms.Label();
            this.BtnUnitExport = new System.Windows.Forms.Button();
            this.BtnUnitImport = new System.Windows.Forms.Button();
            this.BtnLoadUnitEdit = new System.Windows.Forms.Button();
            this.CBLanguages = new System.Windows.Forms.ComboBox();
            this.CBUnits = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PnlLngsUnits = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LVUnits = new System.Windows.Forms.ListView();
            this.LVUnitsClmn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.TBNewUnit = new System.Windows.Forms.TextBox();
            this.BtnNewUnit = new System.Windows.Forms.Button();
            this.LblUnitDate = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.RBUnitQueryDirection2 = new System.Windows.Forms.RadioButton();
            this.RBUnitQueryDirection1 = new System.Windows.Forms.RadioButton();
            this.LblUnitVocsCount = new System.Windows.Forms.Label();
            this.LblUnitCorrectAnswers = new System.Windows.Forms.Label();
            this.BtnDeleteUnit = new System.Windows.Forms.Button();
            this.BtnUnitsRefresh = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LblAllCorrectAnswersCount = new System.Windows.Forms.Label();
            this.LblAllVocsCount = new System.Windows.Forms.Label();
            this.LblLngCorrectAnswers = new System.Windows.Forms.Label();
            this.LblLngVocsCount = new System.Windows.Forms.Label();
            this.TBNewLng = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.BtnUnitInsertSpecialCharacter = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.TBUnitNewSpecialCharacter = new System.Windows.Forms.TextBox();
            this.BtnSpecialCharacterDelete = new System.Windows.Forms.Button();
            this.BtnSpecialCharacterAdd = new System.Windows.Forms.Button();
            this.LBSpecialCharacters = new System.Windows.Forms.ListBox();
            this.BtnLngDelete = new System.Windows.Forms.Button();
            this.BtnLngAdd = new System.Windows.Forms.Button();
            this.BtnLngRefresh = new System.Windows.Forms.Button();
            this.LBLanguages = new System.Windows.Forms.ListBox();
            this.LblMoney = new System.Windows.Forms.Label();
            this.RBGame = new System.Windows.Forms.RadioButton();
            this.PnlMenu = new System.Windows.Forms.Panel();
            this.RBUserControl = new System.Windows.Forms.RadioButton();
            this.RBAskVocs = new System.Windows.Forms.RadioButton();
            this.RBLngsUnits = new System.Windows.Forms.RadioButton();
            this.RBNewVocs = new System.Windows.Forms.RadioButton();
            this.PnlGame = new System.Windows.Forms.Panel();
            this.BtnBuyHouse = new System.Windows.Forms.Button();
            this.LblNewHouseName = new System.Windows.Forms.Label();
            this.TBNewHouseName = new System.Windows.Forms.TextBox();
            this.PbHouse = new System.Windows.Forms.PictureBox();
            this.SFDExportUnit = new System.Windows.Forms.SaveFileDialog();
            this.OFDImportUnit = new System.Windows.Forms.OpenFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.PnlAskVocs = new System.Windows.Forms.Panel();
            this.btnUpdateOriginal = new System.Windows.Forms.Button();
            this.btnCorrectAnyway = new System.Windows.Forms.Button();
            this.LblAskInfo = new System.Windows.Forms.Label();
            this.LblAskHint = new System.Windows.Forms.Label();
            this.BtnShowHint = new System.Windows.Forms.Button();
            this.BtnStartAsking = new System.Windows.Forms.Button();
            this.LblAskHintHeader = new System.Windows.Forms.Label();
            this.BtnAskNext = new System.Windows.Forms.Button();
            this.BtnAskCheckAnswer = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.CBHideSynonyms = new System.Windows.Forms.CheckBox();
            this.CBRepeatAsk = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.RBMethodStandard = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.RBMethodMultipleChoice = new System.Windows.Forms.RadioButton();
            this.CBAskUnitSelect = new System.Windows.Forms.ComboBox();
            this.CBAskLngSelect = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.PnlAskMultipleChoice = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.RBMCAnsw3 = new System.Windows.Forms.RadioButton();
            this.RBMCAnsw2 = new System.Windows.Forms.RadioButton();
            this.RBMCAnsw1 = new System.Windows.Forms.RadioButton();
            this.LblMCVoc = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.PnlAskStandard = new System.Windows.Forms.Panel();
            this.CBSpCharsAskStandard = new System.Windows.Forms.ComboBox();
            this.LblStandardCorrection = new System.Windows.Forms.Label();
            this.TBStandardAnswer = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.LblStandardVoc = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.PnlUserControl = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.LblUpdateInformation = new System.Windows.Forms.Label();
            this.BtnCheckUpdate = new System.Windows.Forms.Button();
            this.CBGUILng = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.BtnEditUser = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.BtnUsersRefresh = new System.Windows.Forms.Button();
            this.BtnDeleteUser = new System.Windows.Forms.Button();
            this.BtnNewUser = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.TBPassword = new System.Windows.Forms.TextBox();
            this.BtnLogIn = new System.Windows.Forms.Button();
            this.LBUsers = new System.Windows.Forms.ListBox();
            this.GbNewUser = new System.Windows.Forms.GroupBox();
            this.BtnCancelNewUser = new System.Windows.Forms.Button();
            this.BtnNewUserOK = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.TBNewPasswordConfirm = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TBNewPassword = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.TBNewUsername = new System.Windows.Forms.TextBox();
            this.GbEditUser = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.TBEditPWOld = new System.Windows.Forms.TextBox();
            this.BtnCancelEditUser = new System.Windows.Forms.Button();
            this.BtnEditUserOK = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.TBEditPWConfirm = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.TBEditPWNew = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.TBEditUsername = new System.Windows.Forms.TextBox();
            this.BtnSaveHouseToFile = new System.Windows.Forms.Button();
            this.NudSaveHouseValue = new System.Windows.Forms.NumericUpDown();
            this.OfdLoadImage = new System.Windows.Forms.OpenFileDialog();
            this.BtnHelp = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.PnlNewVocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudCellHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudDgvFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvVocables)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PnlLngsUnits.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.PnlMenu.SuspendLayout();
            this.PnlGame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbHouse)).BeginInit();
            this.PnlAskVocs.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.PnlAskMultipleChoice.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.PnlAskStandard.SuspendLayout();
            this.PnlUserControl.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.GbNewUser.SuspendLayout();
            this.GbEditUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudSaveHouseValue)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.BtnRefreshMyHouses);
            this.splitContainer1.Panel1.Controls.Add(this.label16);
            this.splitContainer1.Panel1.Controls.Add(this.LVMyHouses);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // 
            // BtnRefreshMyHouses
            // 
            resources.ApplyResources(this.BtnRefreshMyHouses, "BtnRefreshMyHouses");
            this.BtnRefreshMyHouses.Name = "BtnRefreshMyHouses";
            this.BtnRefreshMyHouses.UseVisualStyleBackColor = true;
            this.BtnRefreshMyHouses.Click += new System.EventHandler(this.BtnRefreshMyHouses_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Name = "label16";
            // 
            // LVMyHouses
            // 
            resources.ApplyResources(this.LVMyHouses, "LVMyHouses");
            this.LVMyHouses.MultiSelect = false;
            this.LVMyHouses.Name = "LVMyHouses";
            this.LVMyHouses.UseCompatibleStateImageBehavior = false;
            this.LVMyHouses.View = System.Windows.Forms.View.SmallIcon;
            this.LVMyHouses.SelectedIndexChanged += new System.EventHandler(this.LVMyHouses_SelectedIndexChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.CbRemoveBlocker);
            this.splitContainer2.Panel1.Controls.Add(this.CbAddBlocker);
            this.splitContainer2.Panel1.Controls.Add(this.BtnRefreshShopGroups);
            this.splitContainer2.Panel1.Controls.Add(this.LVShopGroups);
            this.splitContainer2.Panel1.Controls.Add(this.label11);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.RbMoveItem);
            this.splitContainer2.Panel2.Controls.Add(this.BtnRecycle);
            this.splitContainer2.Panel2.Controls.Add(this.BtnBuy);
            this.splitContainer2.Panel2.Controls.Add(this.BtnRefreshShopItems);
            this.splitContainer2.Panel2.Controls.Add(this.LVShopItems);
            this.splitContainer2.Panel2.Controls.Add(this.BtnLoadBackgroundImg);
            // 
            // CbRemoveBlocker
            // 
            resources.ApplyResources(this.CbRemoveBlocker, "CbRemoveBlocker");
            this.CbRemoveBlocker.Name = "CbRemoveBlocker";
            this.CbRemoveBlocker.UseVisualStyleBackColor = true;
            this.CbRemoveBlocker.CheckedChanged += new System.EventHandler(this.CbRemoveBlocker_CheckedChanged);
            // 
            // CbAddBlocker
            // 
            resources.ApplyResources(this.CbAddBlocker, "CbAddBlocker");
            this.CbAddBlocker.Name = "CbAddBlocker";
            this.CbAddBlocker.UseVisualStyleBackColor = true;
            this.CbAddBlocker.CheckedChanged += new System.EventHandler(this.CbAddBlocker_CheckedChanged);
            // 
            // BtnRefreshShopGroups
            // 
            resources.ApplyResources(this.BtnRefreshShopGroups, "BtnRefreshShopGroups");
            this.BtnRefreshShopGroups.Name = "BtnRefreshShopGroups";
            this.BtnRefreshShopGroups.UseVisualStyleBackColor = true;
            this.BtnRefreshShopGroups.Click += new System.EventHandler(this.BtnRefreshShopGroups_Click);
            // 
            // LVShopGroups
            // 
            resources.ApplyResources(this.LVShopGroups, "LVShopGroups");
            this.LVShopGroups.BackColor = System.Drawing.Color.Gray;
            this.LVShopGroups.HideSelection = false;
            this.LVShopGroups.MultiSelect = false;
            this.LVShopGroups.Name = "LVShopGroups";
            this.LVShopGroups.UseCompatibleStateImageBehavior = false;
            this.LVShopGroups.View = System.Windows.Forms.View.List;
            this.LVShopGroups.SelectedIndexChanged += new System.EventHandler(this.LVShopGroups_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Name = "label11";
            // 
            // RbMoveItem
            // 
            resources.ApplyResources(this.RbMoveItem, "RbMoveItem");
            this.RbMoveItem.Image = global::VocabularyGamer.Properties.Resources.move;
            this.RbMoveItem.Name = "RbMoveItem";
            this.RbMoveItem.TabStop = true;
            this.RbMoveItem.UseVisualStyleBackColor = true;
            this.RbMoveItem.CheckedChanged += new System.EventHandler(this.RbMoveItem_CheckedChanged);
            // 
            // BtnRecycle
            // 
            resources.ApplyResources(this.BtnRecycle, "BtnRecycle");
            this.BtnRecycle.Image = global::VocabularyGamer.Properties.Resources.bin;
            this.BtnRecycle.Name = "BtnRecycle";
            this.BtnRecycle.TabStop = true;
            this.BtnRecycle.UseVisualStyleBackColor = true;
            this.BtnRecycle.CheckedChanged += new System.EventHandler(this.BtnRecycle_CheckedChanged);
            // 
            // BtnBuy
            // 
            resources.ApplyResources(this.BtnBuy, "BtnBuy");
            this.BtnBuy.Checked = true;
            this.BtnBuy.Name = "BtnBuy";
            this.BtnBuy.TabStop = true;
            this.BtnBuy.UseVisualStyleBackColor = true;
            this.BtnBuy.CheckedChanged += new System.EventHandler(this.BtnBuy_CheckedChanged);
            // 
            // BtnRefreshShopItems
            // 
            resources.ApplyResources(this.BtnRefreshShopItems, "BtnRefreshShopItems");
            this.BtnRefreshShopItems.Name = "BtnRefreshShopItems";
            this.BtnRefreshShopItems.UseVisualStyleBackColor = true;
            this.BtnRefreshShopItems.Click += new System.EventHandler(this.BtnRefreshShopItems_Click);
            // 
            // LVShopItems
            // 
            this.LVShopItems.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.LVShopItems, "LVShopItems");
            this.LVShopItems.BackColor = System.Drawing.Color.DimGray;
            this.LVShopItems.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LVShopItems.HideSelection = false;
            this.LVShopItems.MultiSelect = false;
            this.LVShopItems.Name = "LVShopItems";
            this.LVShopItems.ShowItemToolTips = true;
            this.LVShopItems.TileSize = new System.Drawing.Size(250, 30);
            this.LVShopItems.UseCompatibleStateImageBehavior = false;
            this.LVShopItems.View = System.Windows.Forms.View.Tile;
            this.LVShopItems.SelectedIndexChanged += new System.EventHandler(this.LVShopItems_SelectedIndexChanged);
            // 
            // BtnLoadBackgroundImg
            // 
            resources.ApplyResources(this.BtnLoadBackgroundImg, "BtnLoadBackgroundImg");
            this.BtnLoadBackgroundImg.Name = "BtnLoadBackgroundImg";
            this.BtnLoadBackgroundImg.UseVisualStyleBackColor = true;
            this.BtnLoadBackgroundImg.Click += new System.EventHandler(this.BtnLoadBackgroundImg_Click);
            // 
            // PnlNewVocs
            // 
            resources.ApplyResources(this.PnlNewVocs, "PnlNewVocs");
            this.PnlNewVocs.BackColor = System.Drawing.Color.Transparent;
            this.PnlNewVocs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlNewVocs.Controls.Add(this.label31);
            this.PnlNewVocs.Controls.Add(this.NudCellHeight);
            this.PnlNewVocs.Controls.Add(this.label30);
            this.PnlNewVocs.Controls.Add(this.NudDgvFontSize);
            this.PnlNewVocs.Controls.Add(this.BtnPrintVocables);
            this.PnlNewVocs.Controls.Add(this.BtnDeleteVocable);
            this.PnlNewVocs.Controls.Add(this.DgvVocables);
            this.PnlNewVocs.Controls.Add(this.groupBox2);
            this.PnlNewVocs.Controls.Add(this.groupBox1);
            this.PnlNewVocs.Controls.Add(this.label3);
            this.PnlNewVocs.Name = "PnlNewVocs";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // NudCellHeight
            // 
            resources.ApplyResources(this.NudCellHeight, "NudCellHeight");
            this.NudCellHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudCellHeight.Name = "NudCellHeight";
            this.NudCellHeight.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.NudCellHeight.ValueChanged += new System.EventHandler(this.NudCellHeight_ValueChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.SystemColors.Control;
            this.label30.Name = "label30";
            // 
            // NudDgvFontSize
            // 
            resources.ApplyResources(this.NudDgvFontSize, "NudDgvFontSize");
            this.NudDgvFontSize.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NudDgvFontSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudDgvFontSize.Name = "NudDgvFontSize";
            this.NudDgvFontSize.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.NudDgvFontSize.ValueChanged += new System.EventHandler(this.NudDgvFontSize_ValueChanged);
            // 
            // BtnPrintVocables
            // 
            resources.ApplyResources(this.BtnPrintVocables, "BtnPrintVocables");
            this.BtnPrintVocables.Name = "BtnPrintVocables";
            this.BtnPrintVocables.UseVisualStyleBackColor = true;
            this.BtnPrintVocables.Click += new System.EventHandler(this.BtnPrintVocables_Click);
            // 
            // BtnDeleteVocable
            // 
            resources.ApplyResources(this.BtnDeleteVocable, "BtnDeleteVocable");
            this.BtnDeleteVocable.Name = "BtnDeleteVocable";
            this.BtnDeleteVocable.UseVisualStyleBackColor = true;
            this.BtnDeleteVocable.Click += new System.EventHandler(this.BtnDeleteVocable_Click);
            // 
            // DgvVocables
            // 
            this.DgvVocables.AllowUserToAddRows = false;
            this.DgvVocables.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.DgvVocables, "DgvVocables");
            this.DgvVocables.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvVocables.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvVocables.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvVocables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvVocables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmnWord,
            this.clmnWordSynonym1,
            this.clmnWordSynonym2,
            this.clmnTranslation,
            this.clmnTranslationSynonym1,
            this.clmnTranslationSynonym2,
            this.clmnHint});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvVocables.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvVocables.EnableHeadersVisualStyles = false;
            this.DgvVocables.Name = "DgvVocables";
            this.DgvVocables.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.DgvVocables.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvVocables.RowHeadersVisible = false;
            this.DgvVocables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvVocables.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgvVocables_CellPainting);
            this.DgvVocables.SelectionChanged += new System.EventHandler(this.DgvVocables_SelectionChanged);
            // 
            // clmnWord
            // 
            resources.ApplyResources(this.clmnWord, "clmnWord");
            this.clmnWord.Name = "clmnWord";
            this.clmnWord.ReadOnly = true;
            this.clmnWord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmnWordSynonym1
            // 
            resources.ApplyResources(this.clmnWordSynonym1, "clmnWordSynonym1");
            this.clmnWordSynonym1.Name = "clmnWordSynonym1";
            this.clmnWordSynonym1.ReadOnly = true;
            this.clmnWordSynonym1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmnWordSynonym2
            // 
            resources.ApplyResources(this.clmnWordSynonym2, "clmnWordSynonym2");
            this.clmnWordSynonym2.Name = "clmnWordSynonym2";
            this.clmnWordSynonym2.ReadOnly = true;
            this.clmnWordSynonym2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmnTranslation
            // 
            resources.ApplyResources(this.clmnTranslation, "clmnTranslation");
            this.clmnTranslation.Name = "clmnTranslation";
            this.clmnTranslation.ReadOnly = true;
            this.clmnTranslation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmnTranslationSynonym1
            // 
            resources.ApplyResources(this.clmnTranslationSynonym1, "clmnTranslationSynonym1");
            this.clmnTranslationSynonym1.Name = "clmnTranslationSynonym1";
            this.clmnTranslationSynonym1.ReadOnly = true;
            this.clmnTranslationSynonym1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmnTranslationSynonym2
            // 
            resources.ApplyResources(this.clmnTranslationSynonym2, "clmnTranslationSynonym2");
            this.clmnTranslationSynonym2.Name = "clmnTranslationSynonym2";
            this.clmnTranslationSynonym2.ReadOnly = true;
            this.clmnTranslationSynonym2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmnHint
            // 
            resources.ApplyResources(this.clmnHint, "clmnHint");
            this.clmnHint.Name = "clmnHint";
            this.clmnHint.ReadOnly = true;
            this.clmnHint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CBSpecialCharactersH);
            this.groupBox2.Controls.Add(this.CBSpecialCharactersT3);
            this.groupBox2.Controls.Add(this.CBSpecialCharactersT2);
            this.groupBox2.Controls.Add(this.CBSpecialCharactersT1);
            this.groupBox2.Controls.Add(this.CBSpecialCharactersW3);
            this.groupBox2.Controls.Add(this.CBSpecialCharactersW2);
            this.groupBox2.Controls.Add(this.CBSpecialCharactersW1);
            this.groupBox2.Controls.Add(this.BtnEditVocable);
            this.groupBox2.Controls.Add(this.BtnAddVocable);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.TBHint);
            this.groupBox2.Controls.Add(this.TBTranslationS2);
            this.groupBox2.Controls.Add(this.TBTranslationS1);
            this.groupBox2.Controls.Add(this.TBTranslation);
            this.groupBox2.Controls.Add(this.TBWordS2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.TBWordS1);
            this.groupBox2.Controls.Add(this.TBWord);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // CBSpecialCharactersH
            // 
            this.CBSpecialCharactersH.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersH, "CBSpecialCharactersH");
            this.CBSpecialCharactersH.Name = "CBSpecialCharactersH";
            this.CBSpecialCharactersH.DropDown += new System.EventHandler(this.CBSpecialCharactersH_DropDown);
            this.CBSpecialCharactersH.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersH_SelectedIndexChanged);
            // 
            // CBSpecialCharactersT3
            // 
            this.CBSpecialCharactersT3.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersT3, "CBSpecialCharactersT3");
            this.CBSpecialCharactersT3.Name = "CBSpecialCharactersT3";
            this.CBSpecialCharactersT3.DropDown += new System.EventHandler(this.CBSpecialCharactersT3_DropDown);
            this.CBSpecialCharactersT3.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersT3_SelectedIndexChanged);
            // 
            // CBSpecialCharactersT2
            // 
            this.CBSpecialCharactersT2.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersT2, "CBSpecialCharactersT2");
            this.CBSpecialCharactersT2.Name = "CBSpecialCharactersT2";
            this.CBSpecialCharactersT2.DropDown += new System.EventHandler(this.CBSpecialCharactersT2_DropDown);
            this.CBSpecialCharactersT2.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersT2_SelectedIndexChanged);
            // 
            // CBSpecialCharactersT1
            // 
            this.CBSpecialCharactersT1.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersT1, "CBSpecialCharactersT1");
            this.CBSpecialCharactersT1.Name = "CBSpecialCharactersT1";
            this.CBSpecialCharactersT1.DropDown += new System.EventHandler(this.CBSpecialCharactersT1_DropDown);
            this.CBSpecialCharactersT1.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersT1_SelectedIndexChanged);
            // 
            // CBSpecialCharactersW3
            // 
            this.CBSpecialCharactersW3.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersW3, "CBSpecialCharactersW3");
            this.CBSpecialCharactersW3.Name = "CBSpecialCharactersW3";
            this.CBSpecialCharactersW3.DropDown += new System.EventHandler(this.CBSpecialCharactersW3_DropDown);
            this.CBSpecialCharactersW3.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersW3_SelectedIndexChanged);
            // 
            // CBSpecialCharactersW2
            // 
            this.CBSpecialCharactersW2.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersW2, "CBSpecialCharactersW2");
            this.CBSpecialCharactersW2.Name = "CBSpecialCharactersW2";
            this.CBSpecialCharactersW2.DropDown += new System.EventHandler(this.CBSpecialCharactersW2_DropDown);
            this.CBSpecialCharactersW2.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersW2_SelectedIndexChanged);
            // 
            // CBSpecialCharactersW1
            // 
            this.CBSpecialCharactersW1.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersW1, "CBSpecialCharactersW1");
            this.CBSpecialCharactersW1.Name = "CBSpecialCharactersW1";
            this.CBSpecialCharactersW1.DropDown += new System.EventHandler(this.CBSpecialCharactersW1_DropDown);
            this.CBSpecialCharactersW1.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersW1_SelectedIndexChanged);
            // 
            // BtnEditVocable
            // 
            resources.ApplyResources(this.BtnEditVocable, "BtnEditVocable");
            this.BtnEditVocable.Name = "BtnEditVocable";
            this.BtnEditVocable.UseVisualStyleBackColor = true;
            this.BtnEditVocable.Click += new System.EventHandler(this.BtnEditVocable_Click);
            // 
            // BtnAddVocable
            // 
            resources.ApplyResources(this.BtnAddVocable, "BtnAddVocable");
            this.BtnAddVocable.Name = "BtnAddVocable";
            this.BtnAddVocable.UseVisualStyleBackColor = true;
            this.BtnAddVocable.TabStopChanged += new System.EventHandler(this.BtnAddVocable_TabStopChanged);
            this.BtnAddVocable.Click += new System.EventHandler(this.BtnAddVocable_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // TBHint
            // 
            resources.ApplyResources(this.TBHint, "TBHint");
            this.TBHint.Name = "TBHint";
            this.TBHint.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBHint_KeyDown);
            this.TBHint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBWord_KeyPress);
            // 
            // TBTranslationS2
            // 
            resources.ApplyResources(this.TBTranslationS2, "TBTranslationS2");
            this.TBTranslationS2.Name = "TBTranslationS2";
            this.TBTranslationS2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBTranslationS2_KeyDown);
            this.TBTranslationS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBWord_KeyPress);
            // 
            // TBTranslationS1
            // 
            resources.ApplyResources(this.TBTranslationS1, "TBTranslationS1");
            this.TBTranslationS1.Name = "TBTranslationS1";
            this.TBTranslationS1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBTranslationS1_KeyDown);
            this.TBTranslationS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBWord_KeyPress);
            // 
            // TBTranslation
            // 
            resources.ApplyResources(this.TBTranslation, "TBTranslation");
            this.TBTranslation.Name = "TBTranslation";
            this.TBTranslation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBTranslation_KeyDown);
            this.TBTranslation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBWord_KeyPress);
            // 
            // TBWordS2
            // 
            resources.ApplyResources(this.TBWordS2, "TBWordS2");
            this.TBWordS2.Name = "TBWordS2";
            this.TBWordS2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBWordS2_KeyDown);
            this.TBWordS2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBWord_KeyPress);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TBWordS1
            // 
            resources.ApplyResources(this.TBWordS1, "TBWordS1");
            this.TBWordS1.Name = "TBWordS1";
            this.TBWordS1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBWordS1_KeyDown);
            this.TBWordS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBWord_KeyPress);
            // 
            // TBWord
            // 
            resources.ApplyResources(this.TBWord, "TBWord");
            this.TBWord.Name = "TBWord";
            this.TBWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBWord_KeyDown);
            this.TBWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBWord_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LblUnitEditVocsCount);
            this.groupBox1.Controls.Add(this.BtnUnitExport);
            this.groupBox1.Controls.Add(this.BtnUnitImport);
            this.groupBox1.Controls.Add(this.BtnLoadUnitEdit);
            this.groupBox1.Controls.Add(this.CBLanguages);
            this.groupBox1.Controls.Add(this.CBUnits);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // LblUnitEditVocsCount
            // 
            resources.ApplyResources(this.LblUnitEditVocsCount, "LblUnitEditVocsCount");
            this.LblUnitEditVocsCount.Name = "LblUnitEditVocsCount";
            // 
            // BtnUnitExport
            // 
            resources.ApplyResources(this.BtnUnitExport, "BtnUnitExport");
            this.BtnUnitExport.Name = "BtnUnitExport";
            this.BtnUnitExport.UseVisualStyleBackColor = true;
            this.BtnUnitExport.Click += new System.EventHandler(this.BtnUnitExport_Click);
            // 
            // BtnUnitImport
            // 
            resources.ApplyResources(this.BtnUnitImport, "BtnUnitImport");
            this.BtnUnitImport.Name = "BtnUnitImport";
            this.BtnUnitImport.UseVisualStyleBackColor = true;
            this.BtnUnitImport.Click += new System.EventHandler(this.BtnUnitImport_Click);
            // 
            // BtnLoadUnitEdit
            // 
            resources.ApplyResources(this.BtnLoadUnitEdit, "BtnLoadUnitEdit");
            this.BtnLoadUnitEdit.Name = "BtnLoadUnitEdit";
            this.BtnLoadUnitEdit.UseVisualStyleBackColor = true;
            this.BtnLoadUnitEdit.Click += new System.EventHandler(this.BtnLoadUnitEdit_Click);
            // 
            // CBLanguages
            // 
            resources.ApplyResources(this.CBLanguages, "CBLanguages");
            this.CBLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBLanguages.FormattingEnabled = true;
            this.CBLanguages.Name = "CBLanguages";
            this.CBLanguages.DropDown += new System.EventHandler(this.CBLanguages_DropDown);
            this.CBLanguages.SelectedIndexChanged += new System.EventHandler(this.CBLanguages_SelectedIndexChanged);
            // 
            // CBUnits
            // 
            resources.ApplyResources(this.CBUnits, "CBUnits");
            this.CBUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBUnits.FormattingEnabled = true;
            this.CBUnits.Name = "CBUnits";
            this.CBUnits.DropDown += new System.EventHandler(this.CBUnits_DropDown);
            this.CBUnits.SelectedIndexChanged += new System.EventHandler(this.CBUnits_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // PnlLngsUnits
            // 
            resources.ApplyResources(this.PnlLngsUnits, "PnlLngsUnits");
            this.PnlLngsUnits.BackColor = System.Drawing.Color.Transparent;
            this.PnlLngsUnits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlLngsUnits.Controls.Add(this.groupBox3);
            this.PnlLngsUnits.Controls.Add(this.groupBox4);
            this.PnlLngsUnits.Name = "PnlLngsUnits";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.LVUnits);
            this.groupBox3.Controls.Add(this.TBNewUnit);
            this.groupBox3.Controls.Add(this.BtnNewUnit);
            this.groupBox3.Controls.Add(this.LblUnitDate);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.LblUnitVocsCount);
            this.groupBox3.Controls.Add(this.LblUnitCorrectAnswers);
            this.groupBox3.Controls.Add(this.BtnDeleteUnit);
            this.groupBox3.Controls.Add(this.BtnUnitsRefresh);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // LVUnits
            // 
            this.LVUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.LVUnitsClmn});
            this.LVUnits.GridLines = true;
            this.LVUnits.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("LVUnits.Items")))});
            resources.ApplyResources(this.LVUnits, "LVUnits");
            this.LVUnits.MultiSelect = false;
            this.LVUnits.Name = "LVUnits";
            this.LVUnits.ShowGroups = false;
            this.LVUnits.UseCompatibleStateImageBehavior = false;
            this.LVUnits.View = System.Windows.Forms.View.List;
            this.LVUnits.SelectedIndexChanged += new System.EventHandler(this.LVUnits_SelectedIndexChanged);
            // 
            // LVUnitsClmn
            // 
            resources.ApplyResources(this.LVUnitsClmn, "LVUnitsClmn");
            // 
            // TBNewUnit
            // 
            resources.ApplyResources(this.TBNewUnit, "TBNewUnit");
            this.TBNewUnit.Name = "TBNewUnit";
            // 
            // BtnNewUnit
            // 
            resources.ApplyResources(this.BtnNewUnit, "BtnNewUnit");
            this.BtnNewUnit.Name = "BtnNewUnit";
            this.BtnNewUnit.UseVisualStyleBackColor = true;
            this.BtnNewUnit.Click += new System.EventHandler(this.BtnNewUnit_Click);
            // 
            // LblUnitDate
            // 
            resources.ApplyResources(this.LblUnitDate, "LblUnitDate");
            this.LblUnitDate.Name = "LblUnitDate";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.RBUnitQueryDirection2);
            this.groupBox5.Controls.Add(this.RBUnitQueryDirection1);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // RBUnitQueryDirection2
            // 
            resources.ApplyResources(this.RBUnitQueryDirection2, "RBUnitQueryDirection2");
            this.RBUnitQueryDirection2.Name = "RBUnitQueryDirection2";
            this.RBUnitQueryDirection2.UseVisualStyleBackColor = true;
            this.RBUnitQueryDirection2.CheckedChanged += new System.EventHandler(this.RBUnitQueryDirection2_CheckedChanged);
            // 
            // RBUnitQueryDirection1
            // 
            resources.ApplyResources(this.RBUnitQueryDirection1, "RBUnitQueryDirection1");
            this.RBUnitQueryDirection1.Checked = true;
            this.RBUnitQueryDirection1.Name = "RBUnitQueryDirection1";
            this.RBUnitQueryDirection1.TabStop = true;
            this.RBUnitQueryDirection1.UseVisualStyleBackColor = true;
            this.RBUnitQueryDirection1.CheckedChanged += new System.EventHandler(this.RBUnitQueryDirection1_CheckedChanged);
            // 
            // LblUnitVocsCount
            // 
            resources.ApplyResources(this.LblUnitVocsCount, "LblUnitVocsCount");
            this.LblUnitVocsCount.Name = "LblUnitVocsCount";
            // 
            // LblUnitCorrectAnswers
            // 
            resources.ApplyResources(this.LblUnitCorrectAnswers, "LblUnitCorrectAnswers");
            this.LblUnitCorrectAnswers.Name = "LblUnitCorrectAnswers";
            // 
            // BtnDeleteUnit
            // 
            resources.ApplyResources(this.BtnDeleteUnit, "BtnDeleteUnit");
            this.BtnDeleteUnit.Name = "BtnDeleteUnit";
            this.BtnDeleteUnit.UseVisualStyleBackColor = true;
            this.BtnDeleteUnit.Click += new System.EventHandler(this.BtnDeleteUnit_Click);
            // 
            // BtnUnitsRefresh
            // 
            resources.ApplyResources(this.BtnUnitsRefresh, "BtnUnitsRefresh");
            this.BtnUnitsRefresh.Name = "BtnUnitsRefresh";
            this.BtnUnitsRefresh.UseVisualStyleBackColor = true;
            this.BtnUnitsRefresh.Click += new System.EventHandler(this.BtnUnitsRefresh_Click);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.LblAllCorrectAnswersCount);
            this.groupBox4.Controls.Add(this.LblAllVocsCount);
            this.groupBox4.Controls.Add(this.LblLngCorrectAnswers);
            this.groupBox4.Controls.Add(this.LblLngVocsCount);
            this.groupBox4.Controls.Add(this.TBNewLng);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.BtnLngDelete);
            this.groupBox4.Controls.Add(this.BtnLngAdd);
            this.groupBox4.Controls.Add(this.BtnLngRefresh);
            this.groupBox4.Controls.Add(this.LBLanguages);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // LblAllCorrectAnswersCount
            // 
            resources.ApplyResources(this.LblAllCorrectAnswersCount, "LblAllCorrectAnswersCount");
            this.LblAllCorrectAnswersCount.Name = "LblAllCorrectAnswersCount";
            // 
            // LblAllVocsCount
            // 
            resources.ApplyResources(this.LblAllVocsCount, "LblAllVocsCount");
            this.LblAllVocsCount.Name = "LblAllVocsCount";
            // 
            // LblLngCorrectAnswers
            // 
            resources.ApplyResources(this.LblLngCorrectAnswers, "LblLngCorrectAnswers");
            this.LblLngCorrectAnswers.Name = "LblLngCorrectAnswers";
            // 
            // LblLngVocsCount
            // 
            resources.ApplyResources(this.LblLngVocsCount, "LblLngVocsCount");
            this.LblLngVocsCount.Name = "LblLngVocsCount";
            // 
            // TBNewLng
            // 
            resources.ApplyResources(this.TBNewLng, "TBNewLng");
            this.TBNewLng.Name = "TBNewLng";
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.BtnUnitInsertSpecialCharacter);
            this.groupBox6.Controls.Add(this.button4);
            this.groupBox6.Controls.Add(this.TBUnitNewSpecialCharacter);
            this.groupBox6.Controls.Add(this.BtnSpecialCharacterDelete);
            this.groupBox6.Controls.Add(this.BtnSpecialCharacterAdd);
            this.groupBox6.Controls.Add(this.LBSpecialCharacters);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // BtnUnitInsertSpecialCharacter
            // 
            resources.ApplyResources(this.BtnUnitInsertSpecialCharacter, "BtnUnitInsertSpecialCharacter");
            this.BtnUnitInsertSpecialCharacter.Name = "BtnUnitInsertSpecialCharacter";
            this.BtnUnitInsertSpecialCharacter.UseVisualStyleBackColor = true;
            this.BtnUnitInsertSpecialCharacter.Click += new System.EventHandler(this.BtnUnitInsertSpecialCharacter_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // TBUnitNewSpecialCharacter
            // 
            resources.ApplyResources(this.TBUnitNewSpecialCharacter, "TBUnitNewSpecialCharacter");
            this.TBUnitNewSpecialCharacter.Name = "TBUnitNewSpecialCharacter";
            // 
            // BtnSpecialCharacterDelete
            // 
            resources.ApplyResources(this.BtnSpecialCharacterDelete, "BtnSpecialCharacterDelete");
            this.BtnSpecialCharacterDelete.Name = "BtnSpecialCharacterDelete";
            this.BtnSpecialCharacterDelete.UseVisualStyleBackColor = true;
            this.BtnSpecialCharacterDelete.Click += new System.EventHandler(this.BtnSpecialCharacterDelete_Click);
            // 
            // BtnSpecialCharacterAdd
            // 
            resources.ApplyResources(this.BtnSpecialCharacterAdd, "BtnSpecialCharacterAdd");
            this.BtnSpecialCharacterAdd.Name = "BtnSpecialCharacterAdd";
            this.BtnSpecialCharacterAdd.UseVisualStyleBackColor = true;
            this.BtnSpecialCharacterAdd.Click += new System.EventHandler(this.BtnSpecialCharacterAdd_Click);
            // 
            // LBSpecialCharacters
            // 
            resources.ApplyResources(this.LBSpecialCharacters, "LBSpecialCharacters");
            this.LBSpecialCharacters.FormattingEnabled = true;
            this.LBSpecialCharacters.Name = "LBSpecialCharacters";
            // 
            // BtnLngDelete
            // 
            resources.ApplyResources(this.BtnLngDelete, "BtnLngDelete");
            this.BtnLngDelete.Name = "BtnLngDelete";
            this.BtnLngDelete.UseVisualStyleBackColor = true;
            this.BtnLngDelete.Click += new System.EventHandler(this.BtnLngDelete_Click);
            // 
            // BtnLngAdd
            // 
            resources.ApplyResources(this.BtnLngAdd, "BtnLngAdd");
            this.BtnLngAdd.Name = "BtnLngAdd";
            this.BtnLngAdd.UseVisualStyleBackColor = true;
            this.BtnLngAdd.Click += new System.EventHandler(this.BtnLngAdd_Click);
            // 
            // BtnLngRefresh
            // 
            resources.ApplyResources(this.BtnLngRefresh, "BtnLngRefresh");
            this.BtnLngRefresh.Name = "BtnLngRefresh";
            this.BtnLngRefresh.UseVisualStyleBackColor = true;
            this.BtnLngRefresh.Click += new System.EventHandler(this.BtnLngRefresh_Click);
            // 
            // LBLanguages
            // 
            this.LBLanguages.FormattingEnabled = true;
            resources.ApplyResources(this.LBLanguages, "LBLanguages");
            this.LBLanguages.Name = "LBLanguages";
            this.LBLanguages.SelectedIndexChanged += new System.EventHandler(this.LBLanguages_SelectedIndexChanged);
            // 
            // LblMoney
            // 
            resources.ApplyResources(this.LblMoney, "LblMoney");
            this.LblMoney.BackColor = System.Drawing.Color.Transparent;
            this.LblMoney.Name = "LblMoney";
            // 
            // RBGame
            // 
            resources.ApplyResources(this.RBGame, "RBGame");
            this.RBGame.Name = "RBGame";
            this.RBGame.UseVisualStyleBackColor = true;
            this.RBGame.CheckedChanged += new System.EventHandler(this.RBGame_CheckedChanged);
            // 
            // PnlMenu
            // 
            this.PnlMenu.BackColor = System.Drawing.Color.Transparent;
            this.PnlMenu.Controls.Add(this.RBUserControl);
            this.PnlMenu.Controls.Add(this.RBAskVocs);
            this.PnlMenu.Controls.Add(this.RBLngsUnits);
            this.PnlMenu.Controls.Add(this.RBNewVocs);
            this.PnlMenu.Controls.Add(this.RBGame);
            resources.ApplyResources(this.PnlMenu, "PnlMenu");
            this.PnlMenu.Name = "PnlMenu";
            // 
            // RBUserControl
            // 
            resources.ApplyResources(this.RBUserControl, "RBUserControl");
            this.RBUserControl.Checked = true;
            this.RBUserControl.Name = "RBUserControl";
            this.RBUserControl.TabStop = true;
            this.RBUserControl.UseVisualStyleBackColor = true;
            this.RBUserControl.CheckedChanged += new System.EventHandler(this.RBUserControl_CheckedChanged);
            // 
            // RBAskVocs
            // 
            resources.ApplyResources(this.RBAskVocs, "RBAskVocs");
            this.RBAskVocs.Name = "RBAskVocs";
            this.RBAskVocs.UseVisualStyleBackColor = true;
            this.RBAskVocs.CheckedChanged += new System.EventHandler(this.RBAskVocs_CheckedChanged);
            // 
            // RBLngsUnits
            // 
            resources.ApplyResources(this.RBLngsUnits, "RBLngsUnits");
            this.RBLngsUnits.Name = "RBLngsUnits";
            this.RBLngsUnits.UseVisualStyleBackColor = true;
            this.RBLngsUnits.CheckedChanged += new System.EventHandler(this.RBLngsUnits_CheckedChanged);
            // 
            // RBNewVocs
            // 
            resources.ApplyResources(this.RBNewVocs, "RBNewVocs");
            this.RBNewVocs.Name = "RBNewVocs";
            this.RBNewVocs.UseVisualStyleBackColor = true;
            this.RBNewVocs.CheckedChanged += new System.EventHandler(this.RBNewVocs_CheckedChanged);
            // 
            // PnlGame
            // 
            resources.ApplyResources(this.PnlGame, "PnlGame");
            this.PnlGame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PnlGame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlGame.Controls.Add(this.splitContainer1);
            this.PnlGame.Controls.Add(this.BtnBuyHouse);
            this.PnlGame.Controls.Add(this.LblNewHouseName);
            this.PnlGame.Controls.Add(this.TBNewHouseName);
            this.PnlGame.Controls.Add(this.PbHouse);
            this.PnlGame.Name = "PnlGame";
            // 
            // BtnBuyHouse
            // 
            resources.ApplyResources(this.BtnBuyHouse, "BtnBuyHouse");
            this.BtnBuyHouse.Name = "BtnBuyHouse";
            this.BtnBuyHouse.UseVisualStyleBackColor = true;
            this.BtnBuyHouse.Click += new System.EventHandler(this.BtnBuyHouse_Click);
            // 
            // LblNewHouseName
            // 
            resources.ApplyResources(this.LblNewHouseName, "LblNewHouseName");
            this.LblNewHouseName.ForeColor = System.Drawing.Color.White;
            this.LblNewHouseName.Name = "LblNewHouseName";
            // 
            // TBNewHouseName
            // 
            resources.ApplyResources(this.TBNewHouseName, "TBNewHouseName");
            this.TBNewHouseName.Name = "TBNewHouseName";
            this.TBNewHouseName.TextChanged += new System.EventHandler(this.TBNewHouseName_TextChanged);
            // 
            // PbHouse
            // 
            resources.ApplyResources(this.PbHouse, "PbHouse");
            this.PbHouse.BackColor = System.Drawing.Color.Gray;
            this.PbHouse.Cursor = System.Windows.Forms.Cursors.Default;
            this.PbHouse.Name = "PbHouse";
            this.PbHouse.TabStop = false;
            this.PbHouse.Paint += new System.Windows.Forms.PaintEventHandler(this.PbHouse_Paint);
            this.PbHouse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PbHouse_MouseDown);
            this.PbHouse.MouseEnter += new System.EventHandler(this.PbHouse_MouseEnter);
            this.PbHouse.MouseLeave += new System.EventHandler(this.PbHouse_MouseLeave);
            this.PbHouse.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PbHouse_MouseMove);
            // 
            // SFDExportUnit
            // 
            resources.ApplyResources(this.SFDExportUnit, "SFDExportUnit");
            // 
            // OFDImportUnit
            // 
            resources.ApplyResources(this.OFDImportUnit, "OFDImportUnit");
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            // 
            // PnlAskVocs
            // 
            resources.ApplyResources(this.PnlAskVocs, "PnlAskVocs");
            this.PnlAskVocs.BackColor = System.Drawing.Color.Transparent;
            this.PnlAskVocs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlAskVocs.Controls.Add(this.btnUpdateOriginal);
            this.PnlAskVocs.Controls.Add(this.btnCorrectAnyway);
            this.PnlAskVocs.Controls.Add(this.LblAskInfo);
            this.PnlAskVocs.Controls.Add(this.LblAskHint);
            this.PnlAskVocs.Controls.Add(this.BtnShowHint);
            this.PnlAskVocs.Controls.Add(this.BtnStartAsking);
            this.PnlAskVocs.Controls.Add(this.LblAskHintHeader);
            this.PnlAskVocs.Controls.Add(this.BtnAskNext);
            this.PnlAskVocs.Controls.Add(this.BtnAskCheckAnswer);
            this.PnlAskVocs.Controls.Add(this.groupBox7);
            this.PnlAskVocs.Controls.Add(this.PnlAskMultipleChoice);
            this.PnlAskVocs.Controls.Add(this.PnlAskStandard);
            this.PnlAskVocs.Name = "PnlAskVocs";
            // 
            // btnUpdateOriginal
            // 
            resources.ApplyResources(this.btnUpdateOriginal, "btnUpdateOriginal");
            this.btnUpdateOriginal.Name = "btnUpdateOriginal";
            this.btnUpdateOriginal.UseVisualStyleBackColor = true;
            this.btnUpdateOriginal.Click += new System.EventHandler(this.btnUpdateOriginal_Click);
            // 
            // btnCorrectAnyway
            // 
            resources.ApplyResources(this.btnCorrectAnyway, "btnCorrectAnyway");
            this.btnCorrectAnyway.Name = "btnCorrectAnyway";
            this.btnCorrectAnyway.UseVisualStyleBackColor = true;
            this.btnCorrectAnyway.Click += new System.EventHandler(this.btnCorrectAnyway_Click);
            // 
            // LblAskInfo
            // 
            resources.ApplyResources(this.LblAskInfo, "LblAskInfo");
            this.LblAskInfo.Name = "LblAskInfo";
            // 
            // LblAskHint
            // 
            resources.ApplyResources(this.LblAskHint, "LblAskHint");
            this.LblAskHint.Name = "LblAskHint";
            // 
            // BtnShowHint
            // 
            resources.ApplyResources(this.BtnShowHint, "BtnShowHint");
            this.BtnShowHint.Name = "BtnShowHint";
            this.BtnShowHint.UseVisualStyleBackColor = true;
            this.BtnShowHint.Click += new System.EventHandler(this.BtnShowHint_Click);
            // 
            // BtnStartAsking
            // 
            resources.ApplyResources(this.BtnStartAsking, "BtnStartAsking");
            this.BtnStartAsking.Name = "BtnStartAsking";
            this.BtnStartAsking.UseVisualStyleBackColor = true;
            this.BtnStartAsking.Click += new System.EventHandler(this.BtnStartAsking_Click);
            // 
            // LblAskHintHeader
            // 
            resources.ApplyResources(this.LblAskHintHeader, "LblAskHintHeader");
            this.LblAskHintHeader.Name = "LblAskHintHeader";
            // 
            // BtnAskNext
            // 
            resources.ApplyResources(this.BtnAskNext, "BtnAskNext");
            this.BtnAskNext.Name = "BtnAskNext";
            this.BtnAskNext.UseVisualStyleBackColor = true;
            this.BtnAskNext.Click += new System.EventHandler(this.BtnAskNext_Click);
            // 
            // BtnAskCheckAnswer
            // 
            resources.ApplyResources(this.BtnAskCheckAnswer, "BtnAskCheckAnswer");
            this.BtnAskCheckAnswer.Name = "BtnAskCheckAnswer";
            this.BtnAskCheckAnswer.UseVisualStyleBackColor = true;
            this.BtnAskCheckAnswer.Click += new System.EventHandler(this.BtnAskCheckAnswer_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.CBHideSynonyms);
            this.groupBox7.Controls.Add(this.CBRepeatAsk);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.CBAskUnitSelect);
            this.groupBox7.Controls.Add(this.CBAskLngSelect);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label12);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // CBHideSynonyms
            // 
            resources.ApplyResources(this.CBHideSynonyms, "CBHideSynonyms");
            this.CBHideSynonyms.Name = "CBHideSynonyms";
            this.CBHideSynonyms.UseVisualStyleBackColor = true;
            // 
            // CBRepeatAsk
            // 
            resources.ApplyResources(this.CBRepeatAsk, "CBRepeatAsk");
            this.CBRepeatAsk.Name = "CBRepeatAsk";
            this.CBRepeatAsk.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.RBMethodStandard);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.RBMethodMultipleChoice);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // RBMethodStandard
            // 
            this.RBMethodStandard.Checked = true;
            resources.ApplyResources(this.RBMethodStandard, "RBMethodStandard");
            this.RBMethodStandard.Name = "RBMethodStandard";
            this.RBMethodStandard.TabStop = true;
            this.RBMethodStandard.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // RBMethodMultipleChoice
            // 
            resources.ApplyResources(this.RBMethodMultipleChoice, "RBMethodMultipleChoice");
            this.RBMethodMultipleChoice.Name = "RBMethodMultipleChoice";
            this.RBMethodMultipleChoice.UseVisualStyleBackColor = true;
            // 
            // CBAskUnitSelect
            // 
            resources.ApplyResources(this.CBAskUnitSelect, "CBAskUnitSelect");
            this.CBAskUnitSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CBAskUnitSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAskUnitSelect.FormattingEnabled = true;
            this.CBAskUnitSelect.Name = "CBAskUnitSelect";
            this.CBAskUnitSelect.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.CBAskUnitSelect_DrawItem);
            this.CBAskUnitSelect.DropDown += new System.EventHandler(this.CBAskUnitSelect_DropDown);
            // 
            // CBAskLngSelect
            // 
            resources.ApplyResources(this.CBAskLngSelect, "CBAskLngSelect");
            this.CBAskLngSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAskLngSelect.FormattingEnabled = true;
            this.CBAskLngSelect.Name = "CBAskLngSelect";
            this.CBAskLngSelect.DropDown += new System.EventHandler(this.CBAskLngSelect_DropDown);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // PnlAskMultipleChoice
            // 
            this.PnlAskMultipleChoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlAskMultipleChoice.Controls.Add(this.groupBox9);
            this.PnlAskMultipleChoice.Controls.Add(this.LblMCVoc);
            this.PnlAskMultipleChoice.Controls.Add(this.label29);
            resources.ApplyResources(this.PnlAskMultipleChoice, "PnlAskMultipleChoice");
            this.PnlAskMultipleChoice.Name = "PnlAskMultipleChoice";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.RBMCAnsw3);
            this.groupBox9.Controls.Add(this.RBMCAnsw2);
            this.groupBox9.Controls.Add(this.RBMCAnsw1);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // RBMCAnsw3
            // 
            resources.ApplyResources(this.RBMCAnsw3, "RBMCAnsw3");
            this.RBMCAnsw3.Name = "RBMCAnsw3";
            this.RBMCAnsw3.TabStop = true;
            this.RBMCAnsw3.UseVisualStyleBackColor = true;
            // 
            // RBMCAnsw2
            // 
            resources.ApplyResources(this.RBMCAnsw2, "RBMCAnsw2");
            this.RBMCAnsw2.Name = "RBMCAnsw2";
            this.RBMCAnsw2.TabStop = true;
            this.RBMCAnsw2.UseVisualStyleBackColor = true;
            // 
            // RBMCAnsw1
            // 
            resources.ApplyResources(this.RBMCAnsw1, "RBMCAnsw1");
            this.RBMCAnsw1.Name = "RBMCAnsw1";
            this.RBMCAnsw1.TabStop = true;
            this.RBMCAnsw1.UseVisualStyleBackColor = true;
            // 
            // LblMCVoc
            // 
            resources.ApplyResources(this.LblMCVoc, "LblMCVoc");
            this.LblMCVoc.Name = "LblMCVoc";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // PnlAskStandard
            // 
            this.PnlAskStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlAskStandard.Controls.Add(this.CBSpCharsAskStandard);
            this.PnlAskStandard.Controls.Add(this.LblStandardCorrection);
            this.PnlAskStandard.Controls.Add(this.TBStandardAnswer);
            this.PnlAskStandard.Controls.Add(this.label20);
            this.PnlAskStandard.Controls.Add(this.LblStandardVoc);
            this.PnlAskStandard.Controls.Add(this.label17);
            resources.ApplyResources(this.PnlAskStandard, "PnlAskStandard");
            this.PnlAskStandard.Name = "PnlAskStandard";
            // 
            // CBSpCharsAskStandard
            // 
            resources.ApplyResources(this.CBSpCharsAskStandard, "CBSpCharsAskStandard");
            this.CBSpCharsAskStandard.FormattingEnabled = true;
            this.CBSpCharsAskStandard.Name = "CBSpCharsAskStandard";
            this.CBSpCharsAskStandard.DropDown += new System.EventHandler(this.CBSpCharsAskStandard_DropDown);
            this.CBSpCharsAskStandard.SelectedIndexChanged += new System.EventHandler(this.CBSpCharsAskStandard_SelectedIndexChanged);
            // 
            // LblStandardCorrection
            // 
            resources.ApplyResources(this.LblStandardCorrection, "LblStandardCorrection");
            this.LblStandardCorrection.Name = "LblStandardCorrection";
            // 
            // TBStandardAnswer
            // 
            resources.ApplyResources(this.TBStandardAnswer, "TBStandardAnswer");
            this.TBStandardAnswer.Name = "TBStandardAnswer";
            this.TBStandardAnswer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBStandardAnswer_KeyDown);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // LblStandardVoc
            // 
            resources.ApplyResources(this.LblStandardVoc, "LblStandardVoc");
            this.LblStandardVoc.Name = "LblStandardVoc";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // PnlUserControl
            // 
            this.PnlUserControl.BackColor = System.Drawing.Color.Transparent;
            this.PnlUserControl.Controls.Add(this.groupBox10);
            this.PnlUserControl.Controls.Add(this.BtnEditUser);
            this.PnlUserControl.Controls.Add(this.label23);
            this.PnlUserControl.Controls.Add(this.BtnUsersRefresh);
            this.PnlUserControl.Controls.Add(this.BtnDeleteUser);
            this.PnlUserControl.Controls.Add(this.BtnNewUser);
            this.PnlUserControl.Controls.Add(this.label18);
            this.PnlUserControl.Controls.Add(this.TBPassword);
            this.PnlUserControl.Controls.Add(this.BtnLogIn);
            this.PnlUserControl.Controls.Add(this.LBUsers);
            this.PnlUserControl.Controls.Add(this.GbNewUser);
            this.PnlUserControl.Controls.Add(this.GbEditUser);
            resources.ApplyResources(this.PnlUserControl, "PnlUserControl");
            this.PnlUserControl.Name = "PnlUserControl";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.LblUpdateInformation);
            this.groupBox10.Controls.Add(this.BtnCheckUpdate);
            this.groupBox10.Controls.Add(this.CBGUILng);
            this.groupBox10.Controls.Add(this.label28);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // LblUpdateInformation
            // 
            this.LblUpdateInformation.BackColor = System.Drawing.Color.Transparent;
            this.LblUpdateInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblUpdateInformation.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.LblUpdateInformation, "LblUpdateInformation");
            this.LblUpdateInformation.Name = "LblUpdateInformation";
            this.LblUpdateInformation.Click += new System.EventHandler(this.LblUpdateInformation_Click);
            // 
            // BtnCheckUpdate
            // 
            resources.ApplyResources(this.BtnCheckUpdate, "BtnCheckUpdate");
            this.BtnCheckUpdate.Name = "BtnCheckUpdate";
            this.BtnCheckUpdate.UseVisualStyleBackColor = true;
            this.BtnCheckUpdate.Click += new System.EventHandler(this.BtnCheckUpdate_Click);
            // 
            // CBGUILng
            // 
            this.CBGUILng.FormattingEnabled = true;
            this.CBGUILng.Items.AddRange(new object[] {
            resources.GetString("CBGUILng.Items"),
            resources.GetString("CBGUILng.Items1"),
            resources.GetString("CBGUILng.Items2")});
            resources.ApplyResources(this.CBGUILng, "CBGUILng");
            this.CBGUILng.Name = "CBGUILng";
            this.CBGUILng.SelectedIndexChanged += new System.EventHandler(this.CBGUILng_SelectedIndexChanged);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // BtnEditUser
            // 
            resources.ApplyResources(this.BtnEditUser, "BtnEditUser");
            this.BtnEditUser.Name = "BtnEditUser";
            this.BtnEditUser.UseVisualStyleBackColor = true;
            this.BtnEditUser.Click += new System.EventHandler(this.BtnEditUser_Click);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // BtnUsersRefresh
            // 
            resources.ApplyResources(this.BtnUsersRefresh, "BtnUsersRefresh");
            this.BtnUsersRefresh.Name = "BtnUsersRefresh";
            this.BtnUsersRefresh.UseVisualStyleBackColor = true;
            this.BtnUsersRefresh.Click += new System.EventHandler(this.BtnUsersRefresh_Click);
            // 
            // BtnDeleteUser
            // 
            resources.ApplyResources(this.BtnDeleteUser, "BtnDeleteUser");
            this.BtnDeleteUser.Name = "BtnDeleteUser";
            this.BtnDeleteUser.UseVisualStyleBackColor = true;
            this.BtnDeleteUser.Click += new System.EventHandler(this.BtnDeleteUser_Click);
            // 
            // BtnNewUser
            // 
            resources.ApplyResources(this.BtnNewUser, "BtnNewUser");
            this.BtnNewUser.Name = "BtnNewUser";
            this.BtnNewUser.UseVisualStyleBackColor = true;
            this.BtnNewUser.Click += new System.EventHandler(this.BtnNewUser_Click);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // TBPassword
            // 
            resources.ApplyResources(this.TBPassword, "TBPassword");
            this.TBPassword.Name = "TBPassword";
            this.TBPassword.UseSystemPasswordChar = true;
            this.TBPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBPassword_KeyDown);
            // 
            // BtnLogIn
            // 
            resources.ApplyResources(this.BtnLogIn, "BtnLogIn");
            this.BtnLogIn.Name = "BtnLogIn";
            this.BtnLogIn.UseVisualStyleBackColor = true;
            this.BtnLogIn.Click += new System.EventHandler(this.BtnLogIn_Click);
            // 
            // LBUsers
            // 
            this.LBUsers.FormattingEnabled = true;
            resources.ApplyResources(this.LBUsers, "LBUsers");
            this.LBUsers.Name = "LBUsers";
            this.LBUsers.SelectedIndexChanged += new System.EventHandler(this.LBUsers_SelectedIndexChanged);
            // 
            // GbNewUser
            // 
            this.GbNewUser.Controls.Add(this.BtnCancelNewUser);
            this.GbNewUser.Controls.Add(this.BtnNewUserOK);
            this.GbNewUser.Controls.Add(this.label22);
            this.GbNewUser.Controls.Add(this.TBNewPasswordConfirm);
            this.GbNewUser.Controls.Add(this.label21);
            this.GbNewUser.Controls.Add(this.TBNewPassword);
            this.GbNewUser.Controls.Add(this.label19);
            this.GbNewUser.Controls.Add(this.TBNewUsername);
            resources.ApplyResources(this.GbNewUser, "GbNewUser");
            this.GbNewUser.Name = "GbNewUser";
            this.GbNewUser.TabStop = false;
            // 
            // BtnCancelNewUser
            // 
            resources.ApplyResources(this.BtnCancelNewUser, "BtnCancelNewUser");
            this.BtnCancelNewUser.Name = "BtnCancelNewUser";
            this.BtnCancelNewUser.UseVisualStyleBackColor = true;
            this.BtnCancelNewUser.Click += new System.EventHandler(this.BtnCancelNewUser_Click);
            // 
            // BtnNewUserOK
            // 
            resources.ApplyResources(this.BtnNewUserOK, "BtnNewUserOK");
            this.BtnNewUserOK.Name = "BtnNewUserOK";
            this.BtnNewUserOK.UseVisualStyleBackColor = true;
            this.BtnNewUserOK.Click += new System.EventHandler(this.BtnNewUserOK_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // TBNewPasswordConfirm
            // 
            resources.ApplyResources(this.TBNewPasswordConfirm, "TBNewPasswordConfirm");
            this.TBNewPasswordConfirm.Name = "TBNewPasswordConfirm";
            this.TBNewPasswordConfirm.UseSystemPasswordChar = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // TBNewPassword
            // 
            resources.ApplyResources(this.TBNewPassword, "TBNewPassword");
            this.TBNewPassword.Name = "TBNewPassword";
            this.TBNewPassword.UseSystemPasswordChar = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // TBNewUsername
            // 
            resources.ApplyResources(this.TBNewUsername, "TBNewUsername");
            this.TBNewUsername.Name = "TBNewUsername";
            // 
            // GbEditUser
            // 
            this.GbEditUser.Controls.Add(this.label27);
            this.GbEditUser.Controls.Add(this.TBEditPWOld);
            this.GbEditUser.Controls.Add(this.BtnCancelEditUser);
            this.GbEditUser.Controls.Add(this.BtnEditUserOK);
            this.GbEditUser.Controls.Add(this.label24);
            this.GbEditUser.Controls.Add(this.TBEditPWConfirm);
            this.GbEditUser.Controls.Add(this.label25);
            this.GbEditUser.Controls.Add(this.TBEditPWNew);
            this.GbEditUser.Controls.Add(this.label26);
            this.GbEditUser.Controls.Add(this.TBEditUsername);
            resources.ApplyResources(this.GbEditUser, "GbEditUser");
            this.GbEditUser.Name = "GbEditUser";
            this.GbEditUser.TabStop = false;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // TBEditPWOld
            // 
            resources.ApplyResources(this.TBEditPWOld, "TBEditPWOld");
            this.TBEditPWOld.Name = "TBEditPWOld";
            this.TBEditPWOld.UseSystemPasswordChar = true;
            // 
            // BtnCancelEditUser
            // 
            resources.ApplyResources(this.BtnCancelEditUser, "BtnCancelEditUser");
            this.BtnCancelEditUser.Name = "BtnCancelEditUser";
            this.BtnCancelEditUser.UseVisualStyleBackColor = true;
            this.BtnCancelEditUser.Click += new System.EventHandler(this.BtnCancelEditUser_Click);
            // 
            // BtnEditUserOK
            // 
            resources.ApplyResources(this.BtnEditUserOK, "BtnEditUserOK");
            this.BtnEditUserOK.Name = "BtnEditUserOK";
            this.BtnEditUserOK.UseVisualStyleBackColor = true;
            this.BtnEditUserOK.Click += new System.EventHandler(this.BtnEditUserOK_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // TBEditPWConfirm
            // 
            resources.ApplyResources(this.TBEditPWConfirm, "TBEditPWConfirm");
            this.TBEditPWConfirm.Name = "TBEditPWConfirm";
            this.TBEditPWConfirm.UseSystemPasswordChar = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // TBEditPWNew
            // 
            resources.ApplyResources(this.TBEditPWNew, "TBEditPWNew");
            this.TBEditPWNew.Name = "TBEditPWNew";
            this.TBEditPWNew.UseSystemPasswordChar = true;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // TBEditUsername
            // 
            resources.ApplyResources(this.TBEditUsername, "TBEditUsername");
            this.TBEditUsername.Name = "TBEditUsername";
            // 
            // BtnSaveHouseToFile
            // 
            resources.ApplyResources(this.BtnSaveHouseToFile, "BtnSaveHouseToFile");
            this.BtnSaveHouseToFile.Name = "BtnSaveHouseToFile";
            this.BtnSaveHouseToFile.UseVisualStyleBackColor = true;
            this.BtnSaveHouseToFile.Click += new System.EventHandler(this.BtnSaveHouseToFile_Click);
            // 
            // NudSaveHouseValue
            // 
            resources.ApplyResources(this.NudSaveHouseValue, "NudSaveHouseValue");
            this.NudSaveHouseValue.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.NudSaveHouseValue.Name = "NudSaveHouseValue";
            // 
            // OfdLoadImage
            // 
            resources.ApplyResources(this.OfdLoadImage, "OfdLoadImage");
            // 
            // BtnHelp
            // 
            resources.ApplyResources(this.BtnHelp, "BtnHelp");
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.UseVisualStyleBackColor = true;
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // VocabularyGamerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BtnHelp);
            this.Controls.Add(this.NudSaveHouseValue);
            this.Controls.Add(this.BtnSaveHouseToFile);
            this.Controls.Add(this.PnlMenu);
            this.Controls.Add(this.LblMoney);
            this.Controls.Add(this.PnlAskVocs);
            this.Controls.Add(this.PnlGame);
            this.Controls.Add(this.PnlNewVocs);
            this.Controls.Add(this.PnlLngsUnits);
            this.Controls.Add(this.PnlUserControl);
            this.Name = "VocabularyGamerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VocabularyGamerForm_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.PnlNewVocs.ResumeLayout(false);
            this.PnlNewVocs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudCellHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudDgvFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvVocables)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PnlLngsUnits.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.PnlMenu.ResumeLayout(false);
            this.PnlGame.ResumeLayout(false);
            this.PnlGame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbHouse)).EndInit();
            this.PnlAskVocs.ResumeLayout(false);
            this.PnlAskVocs.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.PnlAskMultipleChoice.ResumeLayout(false);
            this.PnlAskMultipleChoice.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.PnlAskStandard.ResumeLayout(false);
            this.PnlAskStandard.PerformLayout();
            this.PnlUserControl.ResumeLayout(false);
            this.PnlUserControl.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.GbNewUser.ResumeLayout(false);
            this.GbNewUser.PerformLayout();
            this.GbEditUser.ResumeLayout(false);
            this.GbEditUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudSaveHouseValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
