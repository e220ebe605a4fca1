namespace VocabularyGamer
{
    partial class UpdateVocForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateVocForm));
            this.CBSpecialCharactersH = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersT3 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersT2 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersT1 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersW3 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersW2 = new System.Windows.Forms.ComboBox();
            this.CBSpecialCharactersW1 = new System.Windows.Forms.ComboBox();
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CBSpecialCharactersH
            // 
            this.CBSpecialCharactersH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSpecialCharactersH.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersH, "CBSpecialCharactersH");
            this.CBSpecialCharactersH.Name = "CBSpecialCharactersH";
            this.CBSpecialCharactersH.DropDown += new System.EventHandler(this.CBSpecialCharactersH_DropDown);
            this.CBSpecialCharactersH.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersH_SelectedIndexChanged);
            // 
            // CBSpecialCharactersT3
            // 
            this.CBSpecialCharactersT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSpecialCharactersT3.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersT3, "CBSpecialCharactersT3");
            this.CBSpecialCharactersT3.Name = "CBSpecialCharactersT3";
            this.CBSpecialCharactersT3.DropDown += new System.EventHandler(this.CBSpecialCharactersT3_DropDown);
            this.CBSpecialCharactersT3.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersT3_SelectedIndexChanged);
            // 
            // CBSpecialCharactersT2
            // 
            this.CBSpecialCharactersT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSpecialCharactersT2.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersT2, "CBSpecialCharactersT2");
            this.CBSpecialCharactersT2.Name = "CBSpecialCharactersT2";
            this.CBSpecialCharactersT2.DropDown += new System.EventHandler(this.CBSpecialCharactersT2_DropDown);
            this.CBSpecialCharactersT2.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersT2_SelectedIndexChanged);
            // 
            // CBSpecialCharactersT1
            // 
            this.CBSpecialCharactersT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSpecialCharactersT1.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersT1, "CBSpecialCharactersT1");
            this.CBSpecialCharactersT1.Name = "CBSpecialCharactersT1";
            this.CBSpecialCharactersT1.DropDown += new System.EventHandler(this.CBSpecialCharactersT1_DropDown);
            this.CBSpecialCharactersT1.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersT1_SelectedIndexChanged);
            // 
            // CBSpecialCharactersW3
            // 
            this.CBSpecialCharactersW3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSpecialCharactersW3.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersW3, "CBSpecialCharactersW3");
            this.CBSpecialCharactersW3.Name = "CBSpecialCharactersW3";
            this.CBSpecialCharactersW3.DropDown += new System.EventHandler(this.CBSpecialCharactersW3_DropDown);
            this.CBSpecialCharactersW3.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersW3_SelectedIndexChanged);
            // 
            // CBSpecialCharactersW2
            // 
            this.CBSpecialCharactersW2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSpecialCharactersW2.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersW2, "CBSpecialCharactersW2");
            this.CBSpecialCharactersW2.Name = "CBSpecialCharactersW2";
            this.CBSpecialCharactersW2.DropDown += new System.EventHandler(this.CBSpecialCharactersW2_DropDown);
            this.CBSpecialCharactersW2.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersW2_SelectedIndexChanged);
            // 
            // CBSpecialCharactersW1
            // 
            this.CBSpecialCharactersW1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSpecialCharactersW1.FormattingEnabled = true;
            resources.ApplyResources(this.CBSpecialCharactersW1, "CBSpecialCharactersW1");
            this.CBSpecialCharactersW1.Name = "CBSpecialCharactersW1";
            this.CBSpecialCharactersW1.DropDown += new System.EventHandler(this.CBSpecialCharactersW1_DropDown);
            this.CBSpecialCharactersW1.SelectedIndexChanged += new System.EventHandler(this.CBSpecialCharactersW1_SelectedIndexChanged);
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
            // 
            // TBTranslationS2
            // 
            resources.ApplyResources(this.TBTranslationS2, "TBTranslationS2");
            this.TBTranslationS2.Name = "TBTranslationS2";
            // 
            // TBTranslationS1
            // 
            resources.ApplyResources(this.TBTranslationS1, "TBTranslationS1");
            this.TBTranslationS1.Name = "TBTranslationS1";
            // 
            // TBTranslation
            // 
            resources.ApplyResources(this.TBTranslation, "TBTranslation");
            this.TBTranslation.Name = "TBTranslation";
            // 
            // TBWordS2
            // 
            resources.ApplyResources(this.TBWordS2, "TBWordS2");
            this.TBWordS2.Name = "TBWordS2";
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
            // 
            // TBWord
            // 
            resources.ApplyResources(this.TBWord, "TBWord");
            this.TBWord.Name = "TBWord";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UpdateVocForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.CBSpecialCharactersH);
            this.Controls.Add(this.CBSpecialCharactersT3);
            this.Controls.Add(this.CBSpecialCharactersT2);
            this.Controls.Add(this.CBSpecialCharactersT1);
            this.Controls.Add(this.CBSpecialCharactersW3);
            this.Controls.Add(this.CBSpecialCharactersW2);
            this.Controls.Add(this.CBSpecialCharactersW1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TBHint);
            this.Controls.Add(this.TBTranslationS2);
            this.Controls.Add(this.TBTranslationS1);
            this.Controls.Add(this.TBTranslation);
            this.Controls.Add(this.TBWordS2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TBWordS1);
            this.Controls.Add(this.TBWord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateVocForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox CBSpecialCharactersH;
        private System.Windows.Forms.ComboBox CBSpecialCharactersT3;
        private System.Windows.Forms.ComboBox CBSpecialCharactersT2;
        private System.Windows.Forms.ComboBox CBSpecialCharactersT1;
        private System.Windows.Forms.ComboBox CBSpecialCharactersW3;
        private System.Windows.Forms.ComboBox CBSpecialCharactersW2;
        private System.Windows.Forms.ComboBox CBSpecialCharactersW1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TBHint;
        private System.Windows.Forms.TextBox TBTranslationS2;
        private System.Windows.Forms.TextBox TBTranslationS1;
        private System.Windows.Forms.TextBox TBTranslation;
        private System.Windows.Forms.TextBox TBWordS2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TBWordS1;
        private System.Windows.Forms.TextBox TBWord;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
