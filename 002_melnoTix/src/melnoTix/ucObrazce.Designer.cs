namespace melnoTix {
    partial class ucObrazce {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmbObrazce = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbJednotkyDelky = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbJednotkyUhlu = new System.Windows.Forms.ComboBox();
            this.cbZaokrouh = new System.Windows.Forms.CheckBox();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.ttHelp = new System.Windows.Forms.ToolTip(this.components);
            this.cmbJednotkyPlochy = new System.Windows.Forms.ComboBox();
            this.cmbJednotkyObvodu = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.hlavniContextoveMenu = new HlavniContextoveMenu();
            this.txbPlocha = new System.Windows.Forms.TextBox();
            this.txbObvod = new System.Windows.Forms.TextBox();
            this.uiNepravMnohouhelnik = new melnoTix.uiNepravMnohouhelnik();
            this.ucCtverec = new melnoTix.obrazceKontrolky.ucCtverec();
            this.ucObdelnik = new melnoTix.obrazceKontrolky.ucObdelnik();
            this.ucKruh = new melnoTix.obrazceKontrolky.ucKruh();
            this.ucTrojuhelnik = new melnoTix.obrazceKontrolky.ucTrojuhelnik();
            this.ucMnohouhelnik = new melnoTix.obrazceKontrolky.ucMnohouhelnik();
            this.ucVysecMezikruzi = new melnoTix.obrazceKontrolky.ucVysecMezikruzi();
            this.SuspendLayout();
            // 
            // cmbObrazce
            // 
            this.cmbObrazce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbObrazce.FormattingEnabled = true;
            this.cmbObrazce.Location = new System.Drawing.Point(0, 0);
            this.cmbObrazce.Name = "cmbObrazce";
            this.cmbObrazce.Size = new System.Drawing.Size(150, 21);
            this.cmbObrazce.Sorted = true;
            this.cmbObrazce.TabIndex = 1;
            this.cmbObrazce.SelectedIndexChanged += new System.EventHandler(this.cmbObrazce_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(154, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Délky: ";
            // 
            // cmbJednotkyDelky
            // 
            this.cmbJednotkyDelky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyDelky.FormattingEnabled = true;
            this.cmbJednotkyDelky.Location = new System.Drawing.Point(192, 0);
            this.cmbJednotkyDelky.Name = "cmbJednotkyDelky";
            this.cmbJednotkyDelky.Size = new System.Drawing.Size(46, 21);
            this.cmbJednotkyDelky.TabIndex = 22;
            this.cmbJednotkyDelky.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyDelky_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(242, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Úhly: ";
            // 
            // cmbJednotkyUhlu
            // 
            this.cmbJednotkyUhlu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyUhlu.FormattingEnabled = true;
            this.cmbJednotkyUhlu.Location = new System.Drawing.Point(274, 0);
            this.cmbJednotkyUhlu.Name = "cmbJednotkyUhlu";
            this.cmbJednotkyUhlu.Size = new System.Drawing.Size(46, 21);
            this.cmbJednotkyUhlu.TabIndex = 23;
            this.cmbJednotkyUhlu.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyUhlu_SelectedIndexChanged);
            // 
            // cbZaokrouh
            // 
            this.cbZaokrouh.AutoSize = true;
            this.cbZaokrouh.Location = new System.Drawing.Point(240, 74);
            this.cbZaokrouh.Name = "cbZaokrouh";
            this.cbZaokrouh.Size = new System.Drawing.Size(169, 17);
            this.cbZaokrouh.TabIndex = 34;
            this.cbZaokrouh.Text = "Zaokrouhlit dopočítané hodnoty";
            this.ttHelp.SetToolTip(this.cbZaokrouh, "Dopočítané zadávací hodnoty obrazců zaokrouhlovat na 5 číslic");
            this.cbZaokrouh.UseVisualStyleBackColor = true;
            this.cbZaokrouh.CheckedChanged += new System.EventHandler(this.cbZaokrouh_CheckedChanged);
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // cmbJednotkyPlochy
            // 
            this.cmbJednotkyPlochy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyPlochy.FormattingEnabled = true;
            this.cmbJednotkyPlochy.Location = new System.Drawing.Point(354, 26);
            this.cmbJednotkyPlochy.Name = "cmbJednotkyPlochy";
            this.cmbJednotkyPlochy.Size = new System.Drawing.Size(60, 21);
            this.cmbJednotkyPlochy.TabIndex = 31;
            this.cmbJednotkyPlochy.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyPlochy_SelectedIndexChanged);
            // 
            // cmbJednotkyObvodu
            // 
            this.cmbJednotkyObvodu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyObvodu.FormattingEnabled = true;
            this.cmbJednotkyObvodu.Location = new System.Drawing.Point(354, 48);
            this.cmbJednotkyObvodu.Name = "cmbJednotkyObvodu";
            this.cmbJednotkyObvodu.Size = new System.Drawing.Size(60, 21);
            this.cmbJednotkyObvodu.TabIndex = 33;
            this.cmbJednotkyObvodu.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyObvodu_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(237, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Plocha:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Obvod:";
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Aplikace = null;
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Size = new System.Drawing.Size(285, 48);
            this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.hlavniContextoveMenu_Closed);
            // 
            // txbPlocha
            // 
            this.txbPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPlocha.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbPlocha.Location = new System.Drawing.Point(279, 26);
            this.txbPlocha.Name = "txbPlocha";
            this.txbPlocha.ReadOnly = true;
            this.txbPlocha.Size = new System.Drawing.Size(74, 20);
            this.txbPlocha.TabIndex = 30;
            this.txbPlocha.TabStop = false;
            // 
            // txbObvod
            // 
            this.txbObvod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbObvod.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbObvod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbObvod.Location = new System.Drawing.Point(279, 48);
            this.txbObvod.Name = "txbObvod";
            this.txbObvod.ReadOnly = true;
            this.txbObvod.Size = new System.Drawing.Size(74, 20);
            this.txbObvod.TabIndex = 32;
            this.txbObvod.TabStop = false;
            // 
            // uiNepravMnohouhelnik
            // 
            this.uiNepravMnohouhelnik.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiNepravMnohouhelnik.Location = new System.Drawing.Point(0, 21);
            this.uiNepravMnohouhelnik.Name = "uiNepravMnohouhelnik";
            this.uiNepravMnohouhelnik.Size = new System.Drawing.Size(442, 117);
            this.uiNepravMnohouhelnik.TabIndex = 10;
            this.uiNepravMnohouhelnik.Visible = false;
            // 
            // ucCtverec
            // 
            this.ucCtverec.Location = new System.Drawing.Point(6, 26);
            this.ucCtverec.Name = "ucCtverec";
            this.ucCtverec.Size = new System.Drawing.Size(220, 110);
            this.ucCtverec.TabIndex = 10;
            this.ucCtverec.Visible = false;
            // 
            // ucObdelnik
            // 
            this.ucObdelnik.Location = new System.Drawing.Point(6, 26);
            this.ucObdelnik.Name = "ucObdelnik";
            this.ucObdelnik.Size = new System.Drawing.Size(220, 110);
            this.ucObdelnik.TabIndex = 10;
            this.ucObdelnik.Visible = false;
            // 
            // ucKruh
            // 
            this.ucKruh.Location = new System.Drawing.Point(6, 26);
            this.ucKruh.Name = "ucKruh";
            this.ucKruh.Size = new System.Drawing.Size(220, 110);
            this.ucKruh.TabIndex = 10;
            this.ucKruh.Visible = false;
            // 
            // ucTrojuhelnik
            // 
            this.ucTrojuhelnik.Location = new System.Drawing.Point(6, 26);
            this.ucTrojuhelnik.Name = "ucTrojuhelnik";
            this.ucTrojuhelnik.Size = new System.Drawing.Size(220, 110);
            this.ucTrojuhelnik.TabIndex = 10;
            this.ucTrojuhelnik.Visible = false;
            // 
            // ucMnohouhelnik
            // 
            this.ucMnohouhelnik.Location = new System.Drawing.Point(6, 26);
            this.ucMnohouhelnik.Name = "ucMnohouhelnik";
            this.ucMnohouhelnik.Size = new System.Drawing.Size(220, 110);
            this.ucMnohouhelnik.TabIndex = 10;
            this.ucMnohouhelnik.Visible = false;
            // 
            // ucVysecMezikruzi
            // 
            this.ucVysecMezikruzi.Location = new System.Drawing.Point(6, 26);
            this.ucVysecMezikruzi.Name = "ucVysecMezikruzi";
            this.ucVysecMezikruzi.Size = new System.Drawing.Size(220, 110);
            this.ucVysecMezikruzi.TabIndex = 10;
            this.ucVysecMezikruzi.Visible = false;
            // 
            // ucObrazce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.uiNepravMnohouhelnik);
            this.Controls.Add(this.ucCtverec);
            this.Controls.Add(this.ucObdelnik);
            this.Controls.Add(this.ucKruh);
            this.Controls.Add(this.ucTrojuhelnik);
            this.Controls.Add(this.ucMnohouhelnik);
            this.Controls.Add(this.ucVysecMezikruzi);
            this.Controls.Add(this.cmbJednotkyDelky);
            this.Controls.Add(this.cmbJednotkyUhlu);
            this.Controls.Add(this.cbZaokrouh);
            this.Controls.Add(this.txbPlocha);
            this.Controls.Add(this.txbObvod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbJednotkyPlochy);
            this.Controls.Add(this.cmbJednotkyObvodu);
            this.Controls.Add(this.cmbObrazce);
            this.Name = "ucObrazce";
            this.Size = new System.Drawing.Size(442, 138);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbObrazce;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbJednotkyDelky;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbJednotkyUhlu;
        private System.Windows.Forms.CheckBox cbZaokrouh;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.ToolTip ttHelp;
        private System.Windows.Forms.TextBox txbPlocha;
        private System.Windows.Forms.TextBox txbObvod;
        private System.Windows.Forms.ComboBox cmbJednotkyPlochy;
        private System.Windows.Forms.ComboBox cmbJednotkyObvodu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private HlavniContextoveMenu hlavniContextoveMenu;
        private melnoTix.uiNepravMnohouhelnik uiNepravMnohouhelnik;
        private obrazceKontrolky.ucCtverec ucCtverec;
        private obrazceKontrolky.ucObdelnik ucObdelnik;
        private obrazceKontrolky.ucKruh ucKruh;
        private obrazceKontrolky.ucTrojuhelnik ucTrojuhelnik;
        private obrazceKontrolky.ucMnohouhelnik ucMnohouhelnik;
        private obrazceKontrolky.ucVysecMezikruzi ucVysecMezikruzi;
    }
}
