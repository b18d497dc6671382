namespace WindowsFormsApp1
{
    partial class Form1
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonPol = new System.Windows.Forms.Button();
            this.comboBoxCOMs = new System.Windows.Forms.ComboBox();
            this.textBox1ON = new System.Windows.Forms.TextBox();
            this.radioButton2CH = new System.Windows.Forms.RadioButton();
            this.radioButton4CH = new System.Windows.Forms.RadioButton();
            this.radioButton8CH = new System.Windows.Forms.RadioButton();
            this.groupBoxSter = new System.Windows.Forms.GroupBox();
            this.groupBoxPol = new System.Windows.Forms.GroupBox();
            this.buttonRoz = new System.Windows.Forms.Button();
            this.groupBoxUst = new System.Windows.Forms.GroupBox();
            this.radioButtonKopFSx = new System.Windows.Forms.RadioButton();
            this.radioButtonExpr = new System.Windows.Forms.RadioButton();
            this.radioButtonMIDICLK = new System.Windows.Forms.RadioButton();
            this.radioButtonChwil = new System.Windows.Forms.RadioButton();
            this.radioButtonTapBeh = new System.Windows.Forms.RadioButton();
            this.radioButtonJedenz = new System.Windows.Forms.RadioButton();
            this.radioButtonZatrz = new System.Windows.Forms.RadioButton();
            this.labelProgChan = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox4OFF = new System.Windows.Forms.TextBox();
            this.textBox3OFF = new System.Windows.Forms.TextBox();
            this.textBox2OFF = new System.Windows.Forms.TextBox();
            this.textBox4ON = new System.Windows.Forms.TextBox();
            this.textBox3ON = new System.Windows.Forms.TextBox();
            this.textBox2ON = new System.Windows.Forms.TextBox();
            this.labelSwOFF = new System.Windows.Forms.Label();
            this.labelSwON = new System.Windows.Forms.Label();
            this.textBox1OFF = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonProg = new System.Windows.Forms.Button();
            this.buttonOdcz = new System.Windows.Forms.Button();
            this.comboBoxFSx = new System.Windows.Forms.ComboBox();
            this.groupBoxGen = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelCHVOC = new System.Windows.Forms.Label();
            this.numericUpDownCHINT = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCHVOC = new System.Windows.Forms.NumericUpDown();
            this.buttonGenBeh = new System.Windows.Forms.Button();
            this.comboBoxTypBeh = new System.Windows.Forms.ComboBox();
            this.labelB32 = new System.Windows.Forms.Label();
            this.labelSMIDI = new System.Windows.Forms.Label();
            this.labelB2 = new System.Windows.Forms.Label();
            this.labelB1 = new System.Windows.Forms.Label();
            this.labelKan = new System.Windows.Forms.Label();
            this.numericUpDownB2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownB1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownKan = new System.Windows.Forms.NumericUpDown();
            this.textBoxGen = new System.Windows.Forms.TextBox();
            this.buttonGenMIDI = new System.Windows.Forms.Button();
            this.comboBoxTypMIDI = new System.Windows.Forms.ComboBox();
            this.groupBoxSter.SuspendLayout();
            this.groupBoxPol.SuspendLayout();
            this.groupBoxUst.SuspendLayout();
            this.groupBoxGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCHINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCHVOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKan)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonPol
            // 
            this.buttonPol.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            resources.ApplyResources(this.buttonPol, "buttonPol");
            this.buttonPol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonPol.Name = "buttonPol";
            this.buttonPol.UseVisualStyleBackColor = false;
            this.buttonPol.Click += new System.EventHandler(this.buttonPol_Click);
            // 
            // comboBoxCOMs
            // 
            resources.ApplyResources(this.comboBoxCOMs, "comboBoxCOMs");
            this.comboBoxCOMs.FormattingEnabled = true;
            this.comboBoxCOMs.Name = "comboBoxCOMs";
            this.comboBoxCOMs.SelectedIndexChanged += new System.EventHandler(this.comboBoxCOMs_SelectedIndexChanged);
            // 
            // textBox1ON
            // 
            resources.ApplyResources(this.textBox1ON, "textBox1ON");
            this.textBox1ON.Name = "textBox1ON";
            this.textBox1ON.TextChanged += new System.EventHandler(this.textBox1ON_TextChanged);
            // 
            // radioButton2CH
            // 
            resources.ApplyResources(this.radioButton2CH, "radioButton2CH");
            this.radioButton2CH.Name = "radioButton2CH";
            this.radioButton2CH.UseVisualStyleBackColor = true;
            this.radioButton2CH.CheckedChanged += new System.EventHandler(this.radioButton2CH_CheckedChanged);
            // 
            // radioButton4CH
            // 
            resources.ApplyResources(this.radioButton4CH, "radioButton4CH");
            this.radioButton4CH.Name = "radioButton4CH";
            this.radioButton4CH.UseVisualStyleBackColor = true;
            this.radioButton4CH.CheckedChanged += new System.EventHandler(this.radioButton4CH_CheckedChanged);
            // 
            // radioButton8CH
            // 
            resources.ApplyResources(this.radioButton8CH, "radioButton8CH");
            this.radioButton8CH.Name = "radioButton8CH";
            this.radioButton8CH.UseVisualStyleBackColor = true;
            this.radioButton8CH.CheckedChanged += new System.EventHandler(this.radioButton8CH_CheckedChanged);
            // 
            // groupBoxSter
            // 
            this.groupBoxSter.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxSter.Controls.Add(this.radioButton2CH);
            this.groupBoxSter.Controls.Add(this.radioButton8CH);
            this.groupBoxSter.Controls.Add(this.radioButton4CH);
            this.groupBoxSter.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.groupBoxSter, "groupBoxSter");
            this.groupBoxSter.Name = "groupBoxSter";
            this.groupBoxSter.TabStop = false;
            // 
            // groupBoxPol
            // 
            this.groupBoxPol.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxPol.Controls.Add(this.buttonRoz);
            this.groupBoxPol.Controls.Add(this.comboBoxCOMs);
            this.groupBoxPol.Controls.Add(this.buttonPol);
            this.groupBoxPol.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.groupBoxPol, "groupBoxPol");
            this.groupBoxPol.Name = "groupBoxPol";
            this.groupBoxPol.TabStop = false;
            // 
            // buttonRoz
            // 
            this.buttonRoz.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            resources.ApplyResources(this.buttonRoz, "buttonRoz");
            this.buttonRoz.Name = "buttonRoz";
            this.buttonRoz.UseVisualStyleBackColor = false;
            this.buttonRoz.Click += new System.EventHandler(this.buttonRoz_Click);
            // 
            // groupBoxUst
            // 
            this.groupBoxUst.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxUst.Controls.Add(this.radioButtonKopFSx);
            this.groupBoxUst.Controls.Add(this.radioButtonExpr);
            this.groupBoxUst.Controls.Add(this.radioButtonMIDICLK);
            this.groupBoxUst.Controls.Add(this.radioButtonChwil);
            this.groupBoxUst.Controls.Add(this.radioButtonTapBeh);
            this.groupBoxUst.Controls.Add(this.radioButtonJedenz);
            this.groupBoxUst.Controls.Add(this.radioButtonZatrz);
            this.groupBoxUst.Controls.Add(this.labelProgChan);
            this.groupBoxUst.Controls.Add(this.checkBox4);
            this.groupBoxUst.Controls.Add(this.checkBox3);
            this.groupBoxUst.Controls.Add(this.checkBox2);
            this.groupBoxUst.Controls.Add(this.textBox4OFF);
            this.groupBoxUst.Controls.Add(this.textBox3OFF);
            this.groupBoxUst.Controls.Add(this.textBox2OFF);
            this.groupBoxUst.Controls.Add(this.textBox4ON);
            this.groupBoxUst.Controls.Add(this.textBox3ON);
            this.groupBoxUst.Controls.Add(this.textBox2ON);
            this.groupBoxUst.Controls.Add(this.labelSwOFF);
            this.groupBoxUst.Controls.Add(this.labelSwON);
            this.groupBoxUst.Controls.Add(this.textBox1OFF);
            this.groupBoxUst.Controls.Add(this.checkBox1);
            this.groupBoxUst.Controls.Add(this.buttonProg);
            this.groupBoxUst.Controls.Add(this.buttonOdcz);
            this.groupBoxUst.Controls.Add(this.comboBoxFSx);
            this.groupBoxUst.Controls.Add(this.textBox1ON);
            this.groupBoxUst.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.groupBoxUst, "groupBoxUst");
            this.groupBoxUst.Name = "groupBoxUst";
            this.groupBoxUst.TabStop = false;
            // 
            // radioButtonKopFSx
            // 
            resources.ApplyResources(this.radioButtonKopFSx, "radioButtonKopFSx");
            this.radioButtonKopFSx.Name = "radioButtonKopFSx";
            this.radioButtonKopFSx.UseVisualStyleBackColor = true;
            this.radioButtonKopFSx.CheckedChanged += new System.EventHandler(this.radioButtonKopFSx_CheckedChanged);
            // 
            // radioButtonExpr
            // 
            resources.ApplyResources(this.radioButtonExpr, "radioButtonExpr");
            this.radioButtonExpr.Name = "radioButtonExpr";
            this.radioButtonExpr.UseVisualStyleBackColor = true;
            // 
            // radioButtonMIDICLK
            // 
            resources.ApplyResources(this.radioButtonMIDICLK, "radioButtonMIDICLK");
            this.radioButtonMIDICLK.Name = "radioButtonMIDICLK";
            this.radioButtonMIDICLK.UseVisualStyleBackColor = true;
            this.radioButtonMIDICLK.CheckedChanged += new System.EventHandler(this.radioButtonMIDICLK_CheckedChanged);
            // 
            // radioButtonChwil
            // 
            resources.ApplyResources(this.radioButtonChwil, "radioButtonChwil");
            this.radioButtonChwil.Name = "radioButtonChwil";
            this.radioButtonChwil.UseVisualStyleBackColor = true;
            // 
            // radioButtonTapBeh
            // 
            resources.ApplyResources(this.radioButtonTapBeh, "radioButtonTapBeh");
            this.radioButtonTapBeh.Name = "radioButtonTapBeh";
            this.radioButtonTapBeh.UseVisualStyleBackColor = true;
            // 
            // radioButtonJedenz
            // 
            resources.ApplyResources(this.radioButtonJedenz, "radioButtonJedenz");
            this.radioButtonJedenz.Name = "radioButtonJedenz";
            this.radioButtonJedenz.UseVisualStyleBackColor = true;
            // 
            // radioButtonZatrz
            // 
            resources.ApplyResources(this.radioButtonZatrz, "radioButtonZatrz");
            this.radioButtonZatrz.Checked = true;
            this.radioButtonZatrz.Name = "radioButtonZatrz";
            this.radioButtonZatrz.TabStop = true;
            this.radioButtonZatrz.UseVisualStyleBackColor = true;
            // 
            // labelProgChan
            // 
            resources.ApplyResources(this.labelProgChan, "labelProgChan");
            this.labelProgChan.Name = "labelProgChan";
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // textBox4OFF
            // 
            resources.ApplyResources(this.textBox4OFF, "textBox4OFF");
            this.textBox4OFF.Name = "textBox4OFF";
            // 
            // textBox3OFF
            // 
            resources.ApplyResources(this.textBox3OFF, "textBox3OFF");
            this.textBox3OFF.Name = "textBox3OFF";
            // 
            // textBox2OFF
            // 
            resources.ApplyResources(this.textBox2OFF, "textBox2OFF");
            this.textBox2OFF.Name = "textBox2OFF";
            // 
            // textBox4ON
            // 
            resources.ApplyResources(this.textBox4ON, "textBox4ON");
            this.textBox4ON.Name = "textBox4ON";
            // 
            // textBox3ON
            // 
            resources.ApplyResources(this.textBox3ON, "textBox3ON");
            this.textBox3ON.Name = "textBox3ON";
            // 
            // textBox2ON
            // 
            resources.ApplyResources(this.textBox2ON, "textBox2ON");
            this.textBox2ON.Name = "textBox2ON";
            // 
            // labelSwOFF
            // 
            resources.ApplyResources(this.labelSwOFF, "labelSwOFF");
            this.labelSwOFF.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.labelSwOFF.Name = "labelSwOFF";
            // 
            // labelSwON
            // 
            resources.ApplyResources(this.labelSwON, "labelSwON");
            this.labelSwON.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.labelSwON.Name = "labelSwON";
            // 
            // textBox1OFF
            // 
            resources.ApplyResources(this.textBox1OFF, "textBox1OFF");
            this.textBox1OFF.Name = "textBox1OFF";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // buttonProg
            // 
            this.buttonProg.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            resources.ApplyResources(this.buttonProg, "buttonProg");
            this.buttonProg.Name = "buttonProg";
            this.buttonProg.UseVisualStyleBackColor = false;
            this.buttonProg.Click += new System.EventHandler(this.buttonProg_Click);
            // 
            // buttonOdcz
            // 
            this.buttonOdcz.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            resources.ApplyResources(this.buttonOdcz, "buttonOdcz");
            this.buttonOdcz.Name = "buttonOdcz";
            this.buttonOdcz.UseVisualStyleBackColor = false;
            this.buttonOdcz.Click += new System.EventHandler(this.buttonOdcz_Click);
            // 
            // comboBoxFSx
            // 
            this.comboBoxFSx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxFSx, "comboBoxFSx");
            this.comboBoxFSx.FormattingEnabled = true;
            this.comboBoxFSx.Items.AddRange(new object[] {
            resources.GetString("comboBoxFSx.Items"),
            resources.GetString("comboBoxFSx.Items1")});
            this.comboBoxFSx.Name = "comboBoxFSx";
            this.comboBoxFSx.SelectedIndexChanged += new System.EventHandler(this.comboBoxFSx_SelectedIndexChanged);
            // 
            // groupBoxGen
            // 
            this.groupBoxGen.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxGen.Controls.Add(this.label1);
            this.groupBoxGen.Controls.Add(this.labelCHVOC);
            this.groupBoxGen.Controls.Add(this.numericUpDownCHINT);
            this.groupBoxGen.Controls.Add(this.numericUpDownCHVOC);
            this.groupBoxGen.Controls.Add(this.buttonGenBeh);
            this.groupBoxGen.Controls.Add(this.comboBoxTypBeh);
            this.groupBoxGen.Controls.Add(this.labelB32);
            this.groupBoxGen.Controls.Add(this.labelSMIDI);
            this.groupBoxGen.Controls.Add(this.labelB2);
            this.groupBoxGen.Controls.Add(this.labelB1);
            this.groupBoxGen.Controls.Add(this.labelKan);
            this.groupBoxGen.Controls.Add(this.numericUpDownB2);
            this.groupBoxGen.Controls.Add(this.numericUpDownB1);
            this.groupBoxGen.Controls.Add(this.numericUpDownKan);
            this.groupBoxGen.Controls.Add(this.textBoxGen);
            this.groupBoxGen.Controls.Add(this.buttonGenMIDI);
            this.groupBoxGen.Controls.Add(this.comboBoxTypMIDI);
            this.groupBoxGen.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.groupBoxGen, "groupBoxGen");
            this.groupBoxGen.Name = "groupBoxGen";
            this.groupBoxGen.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelCHVOC
            // 
            resources.ApplyResources(this.labelCHVOC, "labelCHVOC");
            this.labelCHVOC.Name = "labelCHVOC";
            // 
            // numericUpDownCHINT
            // 
            resources.ApplyResources(this.numericUpDownCHINT, "numericUpDownCHINT");
            this.numericUpDownCHINT.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDownCHINT.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCHINT.Name = "numericUpDownCHINT";
            this.numericUpDownCHINT.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // numericUpDownCHVOC
            // 
            resources.ApplyResources(this.numericUpDownCHVOC, "numericUpDownCHVOC");
            this.numericUpDownCHVOC.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDownCHVOC.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCHVOC.Name = "numericUpDownCHVOC";
            this.numericUpDownCHVOC.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonGenBeh
            // 
            this.buttonGenBeh.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.buttonGenBeh, "buttonGenBeh");
            this.buttonGenBeh.Name = "buttonGenBeh";
            this.buttonGenBeh.UseVisualStyleBackColor = false;
            this.buttonGenBeh.Click += new System.EventHandler(this.buttonGenBeh_Click);
            // 
            // comboBoxTypBeh
            // 
            resources.ApplyResources(this.comboBoxTypBeh, "comboBoxTypBeh");
            this.comboBoxTypBeh.FormattingEnabled = true;
            this.comboBoxTypBeh.Items.AddRange(new object[] {
            resources.GetString("comboBoxTypBeh.Items"),
            resources.GetString("comboBoxTypBeh.Items1"),
            resources.GetString("comboBoxTypBeh.Items2"),
            resources.GetString("comboBoxTypBeh.Items3"),
            resources.GetString("comboBoxTypBeh.Items4"),
            resources.GetString("comboBoxTypBeh.Items5"),
            resources.GetString("comboBoxTypBeh.Items6"),
            resources.GetString("comboBoxTypBeh.Items7")});
            this.comboBoxTypBeh.Name = "comboBoxTypBeh";
            this.comboBoxTypBeh.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypBeh_SelectedIndexChanged);
            // 
            // labelB32
            // 
            resources.ApplyResources(this.labelB32, "labelB32");
            this.labelB32.Name = "labelB32";
            // 
            // labelSMIDI
            // 
            resources.ApplyResources(this.labelSMIDI, "labelSMIDI");
            this.labelSMIDI.Name = "labelSMIDI";
            // 
            // labelB2
            // 
            resources.ApplyResources(this.labelB2, "labelB2");
            this.labelB2.Name = "labelB2";
            // 
            // labelB1
            // 
            resources.ApplyResources(this.labelB1, "labelB1");
            this.labelB1.Name = "labelB1";
            // 
            // labelKan
            // 
            resources.ApplyResources(this.labelKan, "labelKan");
            this.labelKan.Name = "labelKan";
            // 
            // numericUpDownB2
            // 
            resources.ApplyResources(this.numericUpDownB2, "numericUpDownB2");
            this.numericUpDownB2.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDownB2.Name = "numericUpDownB2";
            // 
            // numericUpDownB1
            // 
            resources.ApplyResources(this.numericUpDownB1, "numericUpDownB1");
            this.numericUpDownB1.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDownB1.Name = "numericUpDownB1";
            // 
            // numericUpDownKan
            // 
            resources.ApplyResources(this.numericUpDownKan, "numericUpDownKan");
            this.numericUpDownKan.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.numericUpDownKan.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownKan.Name = "numericUpDownKan";
            this.numericUpDownKan.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // textBoxGen
            // 
            resources.ApplyResources(this.textBoxGen, "textBoxGen");
            this.textBoxGen.Name = "textBoxGen";
            // 
            // buttonGenMIDI
            // 
            this.buttonGenMIDI.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.buttonGenMIDI, "buttonGenMIDI");
            this.buttonGenMIDI.Name = "buttonGenMIDI";
            this.buttonGenMIDI.UseVisualStyleBackColor = false;
            this.buttonGenMIDI.Click += new System.EventHandler(this.buttonGenMIDI_Click);
            // 
            // comboBoxTypMIDI
            // 
            resources.ApplyResources(this.comboBoxTypMIDI, "comboBoxTypMIDI");
            this.comboBoxTypMIDI.FormattingEnabled = true;
            this.comboBoxTypMIDI.Items.AddRange(new object[] {
            resources.GetString("comboBoxTypMIDI.Items"),
            resources.GetString("comboBoxTypMIDI.Items1")});
            this.comboBoxTypMIDI.Name = "comboBoxTypMIDI";
            this.comboBoxTypMIDI.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypMIDI_SelectedIndexChanged);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxGen);
            this.Controls.Add(this.groupBoxUst);
            this.Controls.Add(this.groupBoxPol);
            this.Controls.Add(this.groupBoxSter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form1";
            this.groupBoxSter.ResumeLayout(false);
            this.groupBoxSter.PerformLayout();
            this.groupBoxPol.ResumeLayout(false);
            this.groupBoxUst.ResumeLayout(false);
            this.groupBoxUst.PerformLayout();
            this.groupBoxGen.ResumeLayout(false);
            this.groupBoxGen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCHINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCHVOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKan)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonPol;
        public System.Windows.Forms.ComboBox comboBoxCOMs;
        private System.Windows.Forms.TextBox textBox1ON;
        private System.Windows.Forms.RadioButton radioButton2CH;
        private System.Windows.Forms.RadioButton radioButton4CH;
        private System.Windows.Forms.RadioButton radioButton8CH;
        private System.Windows.Forms.GroupBox groupBoxSter;
        private System.Windows.Forms.GroupBox groupBoxPol;
        private System.Windows.Forms.Button buttonRoz;
        private System.Windows.Forms.GroupBox groupBoxUst;
        public System.Windows.Forms.ComboBox comboBoxFSx;
        private System.Windows.Forms.Button buttonProg;
        private System.Windows.Forms.Button buttonOdcz;
        private System.Windows.Forms.GroupBox groupBoxGen;
        private System.Windows.Forms.TextBox textBox1OFF;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TextBox textBox4OFF;
        private System.Windows.Forms.TextBox textBox3OFF;
        private System.Windows.Forms.TextBox textBox2OFF;
        private System.Windows.Forms.TextBox textBox4ON;
        private System.Windows.Forms.TextBox textBox3ON;
        private System.Windows.Forms.TextBox textBox2ON;
        private System.Windows.Forms.Label labelSwOFF;
        private System.Windows.Forms.Label labelSwON;
        private System.Windows.Forms.TextBox textBoxGen;
        private System.Windows.Forms.Button buttonGenMIDI;
        public System.Windows.Forms.ComboBox comboBoxTypMIDI;
        private System.Windows.Forms.NumericUpDown numericUpDownKan;
        private System.Windows.Forms.NumericUpDown numericUpDownB2;
        private System.Windows.Forms.NumericUpDown numericUpDownB1;
        private System.Windows.Forms.Label labelKan;
        private System.Windows.Forms.Label labelB2;
        private System.Windows.Forms.Label labelB1;
        private System.Windows.Forms.Button buttonGenBeh;
        public System.Windows.Forms.ComboBox comboBoxTypBeh;
        private System.Windows.Forms.Label labelB32;
        private System.Windows.Forms.Label labelSMIDI;
        private System.Windows.Forms.Label labelProgChan;
        private System.Windows.Forms.RadioButton radioButtonExpr;
        private System.Windows.Forms.RadioButton radioButtonMIDICLK;
        private System.Windows.Forms.RadioButton radioButtonChwil;
        private System.Windows.Forms.RadioButton radioButtonTapBeh;
        private System.Windows.Forms.RadioButton radioButtonJedenz;
        private System.Windows.Forms.RadioButton radioButtonZatrz;
        private System.Windows.Forms.RadioButton radioButtonKopFSx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelCHVOC;
        private System.Windows.Forms.NumericUpDown numericUpDownCHINT;
        private System.Windows.Forms.NumericUpDown numericUpDownCHVOC;
    }
}
