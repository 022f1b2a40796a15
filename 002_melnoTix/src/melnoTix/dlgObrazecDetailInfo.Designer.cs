namespace melnoTix
{
    partial class dlgObrazecDetailInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbJednotkyDelky = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbUhly = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbJednotkyPloch = new System.Windows.Forms.ComboBox();
            this.gbVlastnosti = new System.Windows.Forms.GroupBox();
            this.tbcTeziste = new System.Windows.Forms.TabControl();
            this.tbTeziste = new System.Windows.Forms.TabPage();
            this.tlpTeziste = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTezisteX = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTezisteY = new System.Windows.Forms.Label();
            this.cbKreslitTeziste = new System.Windows.Forms.CheckBox();
            this.gbPocatekTeziste = new System.Windows.Forms.GroupBox();
            this.rbPocatekLevyOkraj = new System.Windows.Forms.RadioButton();
            this.rbPocatekStredKruhu = new System.Windows.Forms.RadioButton();
            this.pbTeziste = new System.Windows.Forms.PictureBox();
            this.tbZakladniKruh = new System.Windows.Forms.TabPage();
            this.tlpZakladniKruh = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPlochaKruhu = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPodilVKruhu = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPocetNaKruh = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblZbytekPlochy = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblPodilZbytku = new System.Windows.Forms.Label();
            this.cbKreslitCelyKruh = new System.Windows.Forms.CheckBox();
            this.gbNahled = new System.Windows.Forms.GroupBox();
            this.btnCad = new System.Windows.Forms.Button();
            this.pnlNahled = new System.Windows.Forms.Panel();
            this.gbNejmensiObdelnik = new System.Windows.Forms.GroupBox();
            this.tlpNejmensiObdelnik = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblStranaA = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblStranaB = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblPlochaNejmensi = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCadNejmObd = new System.Windows.Forms.Button();
            this.pnlNahledNejmObd = new System.Windows.Forms.Panel();
            this.sfdDXFSoubory = new System.Windows.Forms.SaveFileDialog();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tbcTeziste.SuspendLayout();
            this.tbTeziste.SuspendLayout();
            this.tlpTeziste.SuspendLayout();
            this.gbPocatekTeziste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeziste)).BeginInit();
            this.tbZakladniKruh.SuspendLayout();
            this.tlpZakladniKruh.SuspendLayout();
            this.gbNahled.SuspendLayout();
            this.gbNejmensiObdelnik.SuspendLayout();
            this.tlpNejmensiObdelnik.SuspendLayout();
            this.SuspendLayout();
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(1, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 16);
            this.label16.TabIndex = 201;
            this.label16.Text = "Jednotky:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(363, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 203;
            this.label2.Text = "Délky :";
            // 
            // cmbJednotkyDelky
            // 
            this.cmbJednotkyDelky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyDelky.FormattingEnabled = true;
            this.cmbJednotkyDelky.Location = new System.Drawing.Point(405, 5);
            this.cmbJednotkyDelky.Name = "cmbJednotkyDelky";
            this.cmbJednotkyDelky.Size = new System.Drawing.Size(46, 21);
            this.cmbJednotkyDelky.Sorted = true;
            this.cmbJednotkyDelky.TabIndex = 1;
            this.cmbJednotkyDelky.SelectedIndexChanged += new System.EventHandler(this.cmbJednotky_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(460, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 204;
            this.label3.Text = "Úhly:";
            // 
            // cmbUhly
            // 
            this.cmbUhly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUhly.FormattingEnabled = true;
            this.cmbUhly.Location = new System.Drawing.Point(493, 5);
            this.cmbUhly.Name = "cmbUhly";
            this.cmbUhly.Size = new System.Drawing.Size(46, 21);
            this.cmbUhly.Sorted = true;
            this.cmbUhly.TabIndex = 2;
            this.cmbUhly.SelectedIndexChanged += new System.EventHandler(this.cmbJednotky_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(546, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 205;
            this.label15.Text = "Plochy:";
            // 
            // cmbJednotkyPloch
            // 
            this.cmbJednotkyPloch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyPloch.FormattingEnabled = true;
            this.cmbJednotkyPloch.Location = new System.Drawing.Point(590, 5);
            this.cmbJednotkyPloch.Name = "cmbJednotkyPloch";
            this.cmbJednotkyPloch.Size = new System.Drawing.Size(46, 21);
            this.cmbJednotkyPloch.Sorted = true;
            this.cmbJednotkyPloch.TabIndex = 3;
            this.cmbJednotkyPloch.SelectedIndexChanged += new System.EventHandler(this.cmbJednotky_SelectedIndexChanged);
            // 
            // gbVlastnosti
            // 
            this.gbVlastnosti.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.gbVlastnosti.Location = new System.Drawing.Point(4, 25);
            this.gbVlastnosti.Name = "gbVlastnosti";
            this.gbVlastnosti.Size = new System.Drawing.Size(636, 175);
            this.gbVlastnosti.TabIndex = 102;
            this.gbVlastnosti.TabStop = false;
            this.gbVlastnosti.Text = "Geometrie";
            // 
            // tbcTeziste
            // 
            this.tbcTeziste.Controls.Add(this.tbTeziste);
            this.tbcTeziste.Controls.Add(this.tbZakladniKruh);
            this.tbcTeziste.Location = new System.Drawing.Point(4, 203);
            this.tbcTeziste.Name = "tbcTeziste";
            this.tbcTeziste.SelectedIndex = 0;
            this.tbcTeziste.Size = new System.Drawing.Size(636, 216);
            this.tbcTeziste.TabIndex = 104;
            // 
            // tbTeziste
            // 
            this.tbTeziste.Controls.Add(this.tlpTeziste);
            this.tbTeziste.Controls.Add(this.cbKreslitTeziste);
            this.tbTeziste.Controls.Add(this.gbPocatekTeziste);
            this.tbTeziste.Controls.Add(this.pbTeziste);
            this.tbTeziste.Location = new System.Drawing.Point(4, 22);
            this.tbTeziste.Name = "tbTeziste";
            this.tbTeziste.Padding = new System.Windows.Forms.Padding(3);
            this.tbTeziste.Size = new System.Drawing.Size(628, 190);
            this.tbTeziste.TabIndex = 0;
            this.tbTeziste.Text = "Těžiště";
            this.tbTeziste.UseVisualStyleBackColor = true;
            // 
            // tlpTeziste
            // 
            this.tlpTeziste.ColumnCount = 2;
            this.tlpTeziste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpTeziste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpTeziste.Controls.Add(this.label1, 0, 0);
            this.tlpTeziste.Controls.Add(this.lblTezisteX, 1, 0);
            this.tlpTeziste.Controls.Add(this.label5, 0, 1);
            this.tlpTeziste.Controls.Add(this.lblTezisteY, 1, 1);
            this.tlpTeziste.Location = new System.Drawing.Point(6, 6);
            this.tlpTeziste.Name = "tlpTeziste";
            this.tlpTeziste.RowCount = 2;
            this.tlpTeziste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeziste.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeziste.Size = new System.Drawing.Size(220, 40);
            this.tlpTeziste.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "xT =";
            // 
            // lblTezisteX
            // 
            this.lblTezisteX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezisteX.AutoSize = true;
            this.lblTezisteX.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezisteX.Location = new System.Drawing.Point(73, 3);
            this.lblTezisteX.Name = "lblTezisteX";
            this.lblTezisteX.Size = new System.Drawing.Size(64, 13);
            this.lblTezisteX.TabIndex = 1;
            this.lblTezisteX.Text = "88.8888888";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "yT =";
            // 
            // lblTezisteY
            // 
            this.lblTezisteY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezisteY.AutoSize = true;
            this.lblTezisteY.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezisteY.Location = new System.Drawing.Point(73, 23);
            this.lblTezisteY.Name = "lblTezisteY";
            this.lblTezisteY.Size = new System.Drawing.Size(64, 13);
            this.lblTezisteY.TabIndex = 3;
            this.lblTezisteY.Text = "88.8888888";
            // 
            // cbKreslitTeziste
            // 
            this.cbKreslitTeziste.AutoSize = true;
            this.cbKreslitTeziste.Checked = true;
            this.cbKreslitTeziste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbKreslitTeziste.Location = new System.Drawing.Point(12, 56);
            this.cbKreslitTeziste.Name = "cbKreslitTeziste";
            this.cbKreslitTeziste.Size = new System.Drawing.Size(156, 17);
            this.cbKreslitTeziste.TabIndex = 1;
            this.cbKreslitTeziste.Text = "Zobrazit těžiště v náhledu";
            this.cbKreslitTeziste.UseVisualStyleBackColor = true;
            this.cbKreslitTeziste.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // gbPocatekTeziste
            // 
            this.gbPocatekTeziste.Controls.Add(this.rbPocatekLevyOkraj);
            this.gbPocatekTeziste.Controls.Add(this.rbPocatekStredKruhu);
            this.gbPocatekTeziste.Location = new System.Drawing.Point(6, 84);
            this.gbPocatekTeziste.Name = "gbPocatekTeziste";
            this.gbPocatekTeziste.Size = new System.Drawing.Size(260, 70);
            this.gbPocatekTeziste.TabIndex = 2;
            this.gbPocatekTeziste.TabStop = false;
            this.gbPocatekTeziste.Text = "Počátek souřadnic těžiště";
            // 
            // rbPocatekLevyOkraj
            // 
            this.rbPocatekLevyOkraj.AutoSize = true;
            this.rbPocatekLevyOkraj.Location = new System.Drawing.Point(10, 20);
            this.rbPocatekLevyOkraj.Name = "rbPocatekLevyOkraj";
            this.rbPocatekLevyOkraj.Size = new System.Drawing.Size(160, 17);
            this.rbPocatekLevyOkraj.TabIndex = 0;
            this.rbPocatekLevyOkraj.Text = "Vůči levému okraji obrazce";
            this.rbPocatekLevyOkraj.UseVisualStyleBackColor = true;
            this.rbPocatekLevyOkraj.CheckedChanged += new System.EventHandler(this.rbPocatekProTeziste_CheckedChanged);
            // 
            // rbPocatekStredKruhu
            // 
            this.rbPocatekStredKruhu.AutoSize = true;
            this.rbPocatekStredKruhu.Checked = true;
            this.rbPocatekStredKruhu.Location = new System.Drawing.Point(10, 43);
            this.rbPocatekStredKruhu.Name = "rbPocatekStredKruhu";
            this.rbPocatekStredKruhu.Size = new System.Drawing.Size(113, 17);
            this.rbPocatekStredKruhu.TabIndex = 1;
            this.rbPocatekStredKruhu.TabStop = true;
            this.rbPocatekStredKruhu.Text = "Vůči středu kruhu";
            this.rbPocatekStredKruhu.UseVisualStyleBackColor = true;
            this.rbPocatekStredKruhu.CheckedChanged += new System.EventHandler(this.rbPocatekProTeziste_CheckedChanged);
            // 
            // pbTeziste
            // 
            this.pbTeziste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTeziste.Location = new System.Drawing.Point(380, 6);
            this.pbTeziste.Name = "pbTeziste";
            this.pbTeziste.Size = new System.Drawing.Size(240, 176);
            this.pbTeziste.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTeziste.TabIndex = 3;
            this.pbTeziste.TabStop = false;
            // 
            // tbZakladniKruh
            // 
            this.tbZakladniKruh.Controls.Add(this.tlpZakladniKruh);
            this.tbZakladniKruh.Controls.Add(this.cbKreslitCelyKruh);
            this.tbZakladniKruh.Location = new System.Drawing.Point(4, 22);
            this.tbZakladniKruh.Name = "tbZakladniKruh";
            this.tbZakladniKruh.Padding = new System.Windows.Forms.Padding(3);
            this.tbZakladniKruh.Size = new System.Drawing.Size(628, 190);
            this.tbZakladniKruh.TabIndex = 1;
            this.tbZakladniKruh.Text = "Základní kruh";
            this.tbZakladniKruh.UseVisualStyleBackColor = true;
            // 
            // tlpZakladniKruh
            // 
            this.tlpZakladniKruh.ColumnCount = 2;
            this.tlpZakladniKruh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpZakladniKruh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpZakladniKruh.Controls.Add(this.label6, 0, 0);
            this.tlpZakladniKruh.Controls.Add(this.lblPlochaKruhu, 1, 0);
            this.tlpZakladniKruh.Controls.Add(this.label7, 0, 1);
            this.tlpZakladniKruh.Controls.Add(this.lblPodilVKruhu, 1, 1);
            this.tlpZakladniKruh.Controls.Add(this.label8, 0, 2);
            this.tlpZakladniKruh.Controls.Add(this.lblPocetNaKruh, 1, 2);
            this.tlpZakladniKruh.Controls.Add(this.label9, 0, 3);
            this.tlpZakladniKruh.Controls.Add(this.lblZbytekPlochy, 1, 3);
            this.tlpZakladniKruh.Controls.Add(this.label10, 0, 4);
            this.tlpZakladniKruh.Controls.Add(this.lblPodilZbytku, 1, 4);
            this.tlpZakladniKruh.Location = new System.Drawing.Point(6, 6);
            this.tlpZakladniKruh.Name = "tlpZakladniKruh";
            this.tlpZakladniKruh.RowCount = 5;
            this.tlpZakladniKruh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZakladniKruh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZakladniKruh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZakladniKruh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZakladniKruh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpZakladniKruh.Size = new System.Drawing.Size(350, 100);
            this.tlpZakladniKruh.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(86, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Plocha celého kruhu =";
            // 
            // lblPlochaKruhu
            // 
            this.lblPlochaKruhu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlochaKruhu.AutoSize = true;
            this.lblPlochaKruhu.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPlochaKruhu.Location = new System.Drawing.Point(203, 3);
            this.lblPlochaKruhu.Name = "lblPlochaKruhu";
            this.lblPlochaKruhu.Size = new System.Drawing.Size(64, 13);
            this.lblPlochaKruhu.TabIndex = 1;
            this.lblPlochaKruhu.Text = "88.8888888";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(156, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Podíl obrazce na ploše kruhu =";
            // 
            // lblPodilVKruhu
            // 
            this.lblPodilVKruhu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPodilVKruhu.AutoSize = true;
            this.lblPodilVKruhu.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPodilVKruhu.Location = new System.Drawing.Point(203, 23);
            this.lblPodilVKruhu.Name = "lblPodilVKruhu";
            this.lblPodilVKruhu.Size = new System.Drawing.Size(64, 13);
            this.lblPodilVKruhu.TabIndex = 3;
            this.lblPodilVKruhu.Text = "88.8888888";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(37, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Max. počet obrazců v kruhu =";
            // 
            // lblPocetNaKruh
            // 
            this.lblPocetNaKruh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPocetNaKruh.AutoSize = true;
            this.lblPocetNaKruh.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPocetNaKruh.Location = new System.Drawing.Point(203, 43);
            this.lblPocetNaKruh.Name = "lblPocetNaKruh";
            this.lblPocetNaKruh.Size = new System.Drawing.Size(13, 13);
            this.lblPocetNaKruh.TabIndex = 5;
            this.lblPocetNaKruh.Text = "8";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(80, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Zbytek plochy kruhu =";
            // 
            // lblZbytekPlochy
            // 
            this.lblZbytekPlochy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZbytekPlochy.AutoSize = true;
            this.lblZbytekPlochy.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblZbytekPlochy.Location = new System.Drawing.Point(203, 63);
            this.lblZbytekPlochy.Name = "lblZbytekPlochy";
            this.lblZbytekPlochy.Size = new System.Drawing.Size(64, 13);
            this.lblZbytekPlochy.TabIndex = 7;
            this.lblZbytekPlochy.Text = "88.8888888";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(49, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Podíl zbytku na ploše kruhu =";
            // 
            // lblPodilZbytku
            // 
            this.lblPodilZbytku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPodilZbytku.AutoSize = true;
            this.lblPodilZbytku.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPodilZbytku.Location = new System.Drawing.Point(203, 83);
            this.lblPodilZbytku.Name = "lblPodilZbytku";
            this.lblPodilZbytku.Size = new System.Drawing.Size(64, 13);
            this.lblPodilZbytku.TabIndex = 9;
            this.lblPodilZbytku.Text = "88.8888888";
            // 
            // cbKreslitCelyKruh
            // 
            this.cbKreslitCelyKruh.AutoSize = true;
            this.cbKreslitCelyKruh.Location = new System.Drawing.Point(12, 118);
            this.cbKreslitCelyKruh.Name = "cbKreslitCelyKruh";
            this.cbKreslitCelyKruh.Size = new System.Drawing.Size(180, 17);
            this.cbKreslitCelyKruh.TabIndex = 1;
            this.cbKreslitCelyKruh.Text = "Zobrazit celý kruh v náhledu";
            this.cbKreslitCelyKruh.UseVisualStyleBackColor = true;
            this.cbKreslitCelyKruh.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // gbNahled
            // 
            this.gbNahled.Controls.Add(this.btnCad);
            this.gbNahled.Controls.Add(this.pnlNahled);
            this.gbNahled.Location = new System.Drawing.Point(642, 5);
            this.gbNahled.Name = "gbNahled";
            this.gbNahled.Size = new System.Drawing.Size(378, 414);
            this.gbNahled.TabIndex = 220;
            this.gbNahled.TabStop = false;
            this.gbNahled.Text = "Náhled obrazce v měřítku";
            // 
            // btnCad
            // 
            this.btnCad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCad.Location = new System.Drawing.Point(321, 9);
            this.btnCad.Name = "btnCad";
            this.btnCad.Size = new System.Drawing.Size(54, 23);
            this.btnCad.TabIndex = 12;
            this.btnCad.Text = "CAD";
            this.ttInfo.SetToolTip(this.btnCad, "Uložení do DXF");
            this.btnCad.UseVisualStyleBackColor = true;
            this.btnCad.Click += new System.EventHandler(this.btnCad_Click);
            // 
            // pnlNahled
            // 
            this.pnlNahled.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNahled.Location = new System.Drawing.Point(6, 32);
            this.pnlNahled.Name = "pnlNahled";
            this.pnlNahled.Size = new System.Drawing.Size(366, 376);
            this.pnlNahled.TabIndex = 221;
            this.pnlNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlNahled_Paint);
            // 
            // gbNejmensiObdelnik
            // 
            this.gbNejmensiObdelnik.Controls.Add(this.tlpNejmensiObdelnik);
            this.gbNejmensiObdelnik.Controls.Add(this.label4);
            this.gbNejmensiObdelnik.Controls.Add(this.btnCadNejmObd);
            this.gbNejmensiObdelnik.Controls.Add(this.pnlNahledNejmObd);
            this.gbNejmensiObdelnik.Location = new System.Drawing.Point(4, 423);
            this.gbNejmensiObdelnik.Name = "gbNejmensiObdelnik";
            this.gbNejmensiObdelnik.Size = new System.Drawing.Size(1016, 125);
            this.gbNejmensiObdelnik.TabIndex = 208;
            this.gbNejmensiObdelnik.TabStop = false;
            this.gbNejmensiObdelnik.Text = "Výpočet obdélníku s nejmenší plochou, do něhož lze obrazec umístit";
            // 
            // tlpNejmensiObdelnik
            // 
            this.tlpNejmensiObdelnik.ColumnCount = 2;
            this.tlpNejmensiObdelnik.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tlpNejmensiObdelnik.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpNejmensiObdelnik.Controls.Add(this.label11, 0, 0);
            this.tlpNejmensiObdelnik.Controls.Add(this.lblStranaA, 1, 0);
            this.tlpNejmensiObdelnik.Controls.Add(this.label12, 0, 1);
            this.tlpNejmensiObdelnik.Controls.Add(this.lblStranaB, 1, 1);
            this.tlpNejmensiObdelnik.Controls.Add(this.label13, 0, 2);
            this.tlpNejmensiObdelnik.Controls.Add(this.lblPlochaNejmensi, 1, 2);
            this.tlpNejmensiObdelnik.Location = new System.Drawing.Point(6, 20);
            this.tlpNejmensiObdelnik.Name = "tlpNejmensiObdelnik";
            this.tlpNejmensiObdelnik.RowCount = 3;
            this.tlpNejmensiObdelnik.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpNejmensiObdelnik.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpNejmensiObdelnik.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpNejmensiObdelnik.Size = new System.Drawing.Size(217, 60);
            this.tlpNejmensiObdelnik.TabIndex = 107;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 13);
            this.label11.TabIndex = 210;
            this.label11.Text = "Strana a =";
            // 
            // lblStranaA
            // 
            this.lblStranaA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaA.AutoSize = true;
            this.lblStranaA.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaA.Location = new System.Drawing.Point(70, 3);
            this.lblStranaA.Name = "lblStranaA";
            this.lblStranaA.Size = new System.Drawing.Size(64, 13);
            this.lblStranaA.TabIndex = 27;
            this.lblStranaA.Text = "88.8888888";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 211;
            this.label12.Text = "Strana b =";
            // 
            // lblStranaB
            // 
            this.lblStranaB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaB.AutoSize = true;
            this.lblStranaB.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaB.Location = new System.Drawing.Point(70, 23);
            this.lblStranaB.Name = "lblStranaB";
            this.lblStranaB.Size = new System.Drawing.Size(64, 13);
            this.lblStranaB.TabIndex = 28;
            this.lblStranaB.Text = "88.8888888";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 212;
            this.label13.Text = "Plocha =";
            // 
            // lblPlochaNejmensi
            // 
            this.lblPlochaNejmensi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlochaNejmensi.AutoSize = true;
            this.lblPlochaNejmensi.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPlochaNejmensi.Location = new System.Drawing.Point(70, 43);
            this.lblPlochaNejmensi.Name = "lblPlochaNejmensi";
            this.lblPlochaNejmensi.Size = new System.Drawing.Size(64, 13);
            this.lblPlochaNejmensi.TabIndex = 42;
            this.lblPlochaNejmensi.Text = "88.8888888";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(552, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 218;
            this.label4.Text = "Náhled v měřítku:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCadNejmObd
            // 
            this.btnCadNejmObd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadNejmObd.Location = new System.Drawing.Point(588, 26);
            this.btnCadNejmObd.Name = "btnCadNejmObd";
            this.btnCadNejmObd.Size = new System.Drawing.Size(54, 23);
            this.btnCadNejmObd.TabIndex = 11;
            this.btnCadNejmObd.Text = "CAD";
            this.ttInfo.SetToolTip(this.btnCadNejmObd, "Uložení do DXF");
            this.btnCadNejmObd.UseVisualStyleBackColor = true;
            this.btnCadNejmObd.Click += new System.EventHandler(this.btnCadNejmObd_Click);
            // 
            // pnlNahledNejmObd
            // 
            this.pnlNahledNejmObd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlNahledNejmObd.Location = new System.Drawing.Point(644, 13);
            this.pnlNahledNejmObd.Name = "pnlNahledNejmObd";
            this.pnlNahledNejmObd.Size = new System.Drawing.Size(366, 106);
            this.pnlNahledNejmObd.TabIndex = 222;
            this.pnlNahledNejmObd.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlNahledNejmObd_Paint);
            // 
            // sfdDXFSoubory
            // 
            this.sfdDXFSoubory.DefaultExt = "dxf";
            this.sfdDXFSoubory.Filter = "Soubory DXF (*.dxf)|*.dxf";
            // 
            // dlgObrazecDetailInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1024, 552);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbJednotkyDelky);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbUhly);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cmbJednotkyPloch);
            this.Controls.Add(this.gbVlastnosti);
            this.Controls.Add(this.tbcTeziste);
            this.Controls.Add(this.gbNahled);
            this.Controls.Add(this.gbNejmensiObdelnik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgObrazecDetailInfo";
            this.ShowInTaskbar = false;
            this.Text = "Vlastnosti obrazce";
            this.tbcTeziste.ResumeLayout(false);
            this.tbTeziste.ResumeLayout(false);
            this.tbTeziste.PerformLayout();
            this.tlpTeziste.ResumeLayout(false);
            this.tlpTeziste.PerformLayout();
            this.gbPocatekTeziste.ResumeLayout(false);
            this.gbPocatekTeziste.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeziste)).EndInit();
            this.tbZakladniKruh.ResumeLayout(false);
            this.tbZakladniKruh.PerformLayout();
            this.tlpZakladniKruh.ResumeLayout(false);
            this.tlpZakladniKruh.PerformLayout();
            this.gbNahled.ResumeLayout(false);
            this.gbNejmensiObdelnik.ResumeLayout(false);
            this.gbNejmensiObdelnik.PerformLayout();
            this.tlpNejmensiObdelnik.ResumeLayout(false);
            this.tlpNejmensiObdelnik.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbJednotkyDelky;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbUhly;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbJednotkyPloch;
        private System.Windows.Forms.GroupBox gbVlastnosti;
        private System.Windows.Forms.TabControl tbcTeziste;
        private System.Windows.Forms.TabPage tbTeziste;
        private System.Windows.Forms.TableLayoutPanel tlpTeziste;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTezisteX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTezisteY;
        private System.Windows.Forms.CheckBox cbKreslitTeziste;
        private System.Windows.Forms.GroupBox gbPocatekTeziste;
        private System.Windows.Forms.RadioButton rbPocatekLevyOkraj;
        private System.Windows.Forms.RadioButton rbPocatekStredKruhu;
        private System.Windows.Forms.PictureBox pbTeziste;
        private System.Windows.Forms.TabPage tbZakladniKruh;
        private System.Windows.Forms.TableLayoutPanel tlpZakladniKruh;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblPlochaKruhu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblPodilVKruhu;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblPocetNaKruh;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblZbytekPlochy;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblPodilZbytku;
        private System.Windows.Forms.CheckBox cbKreslitCelyKruh;
        private System.Windows.Forms.GroupBox gbNahled;
        private System.Windows.Forms.Button btnCad;
        private System.Windows.Forms.Panel pnlNahled;
        private System.Windows.Forms.GroupBox gbNejmensiObdelnik;
        private System.Windows.Forms.TableLayoutPanel tlpNejmensiObdelnik;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblStranaA;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblStranaB;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblPlochaNejmensi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCadNejmObd;
        private System.Windows.Forms.Panel pnlNahledNejmObd;
        private System.Windows.Forms.SaveFileDialog sfdDXFSoubory;
        private System.Windows.Forms.ToolTip ttInfo;
    }
}
