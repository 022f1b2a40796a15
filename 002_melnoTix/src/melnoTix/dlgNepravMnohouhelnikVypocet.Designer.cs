namespace melnoTix
{
    partial class dlgNepravMnohouhelnikVypocet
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
            this.gbZpusobZadani = new System.Windows.Forms.GroupBox();
            this.rbVrcholy = new System.Windows.Forms.RadioButton();
            this.rbVzdalenosti = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbJednotkyDelky = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbJednotkyUhlu = new System.Windows.Forms.ComboBox();
            this.lblBod = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblHrana = new System.Windows.Forms.Label();
            this.lblVzdalenost = new System.Windows.Forms.Label();
            this.lblSmer = new System.Windows.Forms.Label();
            this.lblUhel = new System.Windows.Forms.Label();
            this.pnlRadky = new System.Windows.Forms.Panel();
            this.btnPridatBod = new System.Windows.Forms.Button();
            this.lblChyby = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txbPlocha = new System.Windows.Forms.TextBox();
            this.cmbJednotkyPlochy = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txbObvod = new System.Windows.Forms.TextBox();
            this.lblJednObvodu = new System.Windows.Forms.Label();
            this.gbNahled = new System.Windows.Forms.GroupBox();
            this.pnlNahled = new System.Windows.Forms.Panel();
            this.btnZavrit = new System.Windows.Forms.Button();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.gbZpusobZadani.SuspendLayout();
            this.gbNahled.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbZpusobZadani
            // 
            this.gbZpusobZadani.Controls.Add(this.rbVrcholy);
            this.gbZpusobZadani.Controls.Add(this.rbVzdalenosti);
            this.gbZpusobZadani.Location = new System.Drawing.Point(6, 4);
            this.gbZpusobZadani.Name = "gbZpusobZadani";
            this.gbZpusobZadani.Size = new System.Drawing.Size(360, 44);
            this.gbZpusobZadani.TabIndex = 1;
            this.gbZpusobZadani.TabStop = false;
            this.gbZpusobZadani.Text = "Způsob zadání";
            // 
            // rbVrcholy
            // 
            this.rbVrcholy.AutoSize = true;
            this.rbVrcholy.Checked = true;
            this.rbVrcholy.Location = new System.Drawing.Point(10, 18);
            this.rbVrcholy.Name = "rbVrcholy";
            this.rbVrcholy.Size = new System.Drawing.Size(118, 17);
            this.rbVrcholy.TabIndex = 1;
            this.rbVrcholy.TabStop = true;
            this.rbVrcholy.Text = "Souřadnice vrcholů";
            this.ttInfo.SetToolTip(this.rbVrcholy, "Zadávají se souřadnice X a Y všech vrcholů");
            this.rbVrcholy.UseVisualStyleBackColor = true;
            this.rbVrcholy.CheckedChanged += new System.EventHandler(this.rbMetoda_CheckedChanged);
            // 
            // rbVzdalenosti
            // 
            this.rbVzdalenosti.AutoSize = true;
            this.rbVzdalenosti.Location = new System.Drawing.Point(170, 18);
            this.rbVzdalenosti.Name = "rbVzdalenosti";
            this.rbVzdalenosti.Size = new System.Drawing.Size(145, 17);
            this.rbVzdalenosti.TabIndex = 2;
            this.rbVzdalenosti.Text = "Vzdálenosti mezi vrcholy";
            this.ttInfo.SetToolTip(this.rbVzdalenosti, "Zadávají se délky hran a vzdálenosti každého vrcholu od vrcholu o dva předchozího");
            this.rbVzdalenosti.UseVisualStyleBackColor = true;
            this.rbVzdalenosti.CheckedChanged += new System.EventHandler(this.rbMetoda_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(380, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Délky: ";
            // 
            // cmbJednotkyDelky
            // 
            this.cmbJednotkyDelky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyDelky.FormattingEnabled = true;
            this.cmbJednotkyDelky.Location = new System.Drawing.Point(418, 16);
            this.cmbJednotkyDelky.Name = "cmbJednotkyDelky";
            this.cmbJednotkyDelky.Size = new System.Drawing.Size(46, 21);
            this.cmbJednotkyDelky.TabIndex = 3;
            this.cmbJednotkyDelky.SelectedIndexChanged += new System.EventHandler(this.cmbJednotky_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(474, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Úhly: ";
            // 
            // cmbJednotkyUhlu
            // 
            this.cmbJednotkyUhlu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyUhlu.FormattingEnabled = true;
            this.cmbJednotkyUhlu.Location = new System.Drawing.Point(506, 16);
            this.cmbJednotkyUhlu.Name = "cmbJednotkyUhlu";
            this.cmbJednotkyUhlu.Size = new System.Drawing.Size(46, 21);
            this.cmbJednotkyUhlu.TabIndex = 5;
            this.cmbJednotkyUhlu.SelectedIndexChanged += new System.EventHandler(this.cmbJednotky_SelectedIndexChanged);
            // 
            // lblBod
            // 
            this.lblBod.AutoSize = true;
            this.lblBod.Location = new System.Drawing.Point(91, 56);
            this.lblBod.Name = "lblBod";
            this.lblBod.Size = new System.Drawing.Size(26, 13);
            this.lblBod.TabIndex = 6;
            this.lblBod.Text = "Bod";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(136, 56);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(14, 13);
            this.lblX.TabIndex = 7;
            this.lblX.Text = "X";
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(230, 56);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(14, 13);
            this.lblY.TabIndex = 8;
            this.lblY.Text = "Y";
            // 
            // lblHrana
            // 
            this.lblHrana.AutoSize = true;
            this.lblHrana.Location = new System.Drawing.Point(317, 56);
            this.lblHrana.Name = "lblHrana";
            this.lblHrana.Size = new System.Drawing.Size(62, 13);
            this.lblHrana.TabIndex = 9;
            this.lblHrana.Text = "Délka hrany";
            // 
            // lblVzdalenost
            // 
            this.lblVzdalenost.AutoSize = true;
            this.lblVzdalenost.Location = new System.Drawing.Point(448, 56);
            this.lblVzdalenost.Name = "lblVzdalenost";
            this.lblVzdalenost.Size = new System.Drawing.Size(101, 13);
            this.lblVzdalenost.TabIndex = 10;
            this.lblVzdalenost.Text = "Vzdálenost od bodu";
            // 
            // lblSmer
            // 
            this.lblSmer.AutoSize = true;
            this.lblSmer.Location = new System.Drawing.Point(577, 56);
            this.lblSmer.Name = "lblSmer";
            this.lblSmer.Size = new System.Drawing.Size(31, 13);
            this.lblSmer.TabIndex = 11;
            this.lblSmer.Text = "Směr";
            this.ttInfo.SetToolTip(this.lblSmer, "Zaškrtnutý vrchol leží na druhé straně od předchozí hrany");
            // 
            // lblUhel
            // 
            this.lblUhel.AutoSize = true;
            this.lblUhel.Location = new System.Drawing.Point(605, 56);
            this.lblUhel.Name = "lblUhel";
            this.lblUhel.Size = new System.Drawing.Size(81, 13);
            this.lblUhel.TabIndex = 12;
            this.lblUhel.Text = "Úhel ve vrcholu";
            // 
            // pnlRadky
            // 
            this.pnlRadky.AutoScroll = true;
            this.pnlRadky.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlRadky.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRadky.Location = new System.Drawing.Point(6, 72);
            this.pnlRadky.Name = "pnlRadky";
            this.pnlRadky.Size = new System.Drawing.Size(708, 300);
            this.pnlRadky.TabIndex = 20;
            // 
            // btnPridatBod
            // 
            this.btnPridatBod.Location = new System.Drawing.Point(6, 378);
            this.btnPridatBod.Name = "btnPridatBod";
            this.btnPridatBod.Size = new System.Drawing.Size(100, 23);
            this.btnPridatBod.TabIndex = 21;
            this.btnPridatBod.Text = "Přidat bod";
            this.btnPridatBod.UseVisualStyleBackColor = true;
            this.btnPridatBod.Click += new System.EventHandler(this.btnPridatBod_Click);
            // 
            // lblChyby
            // 
            this.lblChyby.ForeColor = System.Drawing.Color.Red;
            this.lblChyby.Location = new System.Drawing.Point(112, 378);
            this.lblChyby.Name = "lblChyby";
            this.lblChyby.Size = new System.Drawing.Size(602, 30);
            this.lblChyby.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 418);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Plocha:";
            // 
            // txbPlocha
            // 
            this.txbPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbPlocha.Location = new System.Drawing.Point(52, 414);
            this.txbPlocha.Name = "txbPlocha";
            this.txbPlocha.ReadOnly = true;
            this.txbPlocha.Size = new System.Drawing.Size(100, 20);
            this.txbPlocha.TabIndex = 24;
            this.txbPlocha.TabStop = false;
            // 
            // cmbJednotkyPlochy
            // 
            this.cmbJednotkyPlochy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyPlochy.FormattingEnabled = true;
            this.cmbJednotkyPlochy.Location = new System.Drawing.Point(154, 414);
            this.cmbJednotkyPlochy.Name = "cmbJednotkyPlochy";
            this.cmbJednotkyPlochy.Size = new System.Drawing.Size(60, 21);
            this.cmbJednotkyPlochy.TabIndex = 25;
            this.cmbJednotkyPlochy.SelectedIndexChanged += new System.EventHandler(this.cmbJednotky_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 418);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Obvod:";
            // 
            // txbObvod
            // 
            this.txbObvod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbObvod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbObvod.Location = new System.Drawing.Point(274, 414);
            this.txbObvod.Name = "txbObvod";
            this.txbObvod.ReadOnly = true;
            this.txbObvod.Size = new System.Drawing.Size(100, 20);
            this.txbObvod.TabIndex = 27;
            this.txbObvod.TabStop = false;
            // 
            // lblJednObvodu
            // 
            this.lblJednObvodu.AutoSize = true;
            this.lblJednObvodu.Location = new System.Drawing.Point(376, 418);
            this.lblJednObvodu.Name = "lblJednObvodu";
            this.lblJednObvodu.Size = new System.Drawing.Size(15, 13);
            this.lblJednObvodu.TabIndex = 28;
            this.lblJednObvodu.Text = "m";
            // 
            // gbNahled
            // 
            this.gbNahled.Controls.Add(this.pnlNahled);
            this.gbNahled.Location = new System.Drawing.Point(722, 4);
            this.gbNahled.Name = "gbNahled";
            this.gbNahled.Size = new System.Drawing.Size(276, 404);
            this.gbNahled.TabIndex = 30;
            this.gbNahled.TabStop = false;
            this.gbNahled.Text = "Náhled mnohoúhelníku v měřítku";
            // 
            // pnlNahled
            // 
            this.pnlNahled.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlNahled.Location = new System.Drawing.Point(6, 19);
            this.pnlNahled.Name = "pnlNahled";
            this.pnlNahled.Size = new System.Drawing.Size(264, 379);
            this.pnlNahled.TabIndex = 31;
            this.pnlNahled.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlNahled_Paint);
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(923, 420);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 23);
            this.btnZavrit.TabIndex = 40;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // dlgNepravMnohouhelnikVypocet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(1004, 452);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.gbNahled);
            this.Controls.Add(this.lblJednObvodu);
            this.Controls.Add(this.txbObvod);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbJednotkyPlochy);
            this.Controls.Add(this.txbPlocha);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblChyby);
            this.Controls.Add(this.btnPridatBod);
            this.Controls.Add(this.pnlRadky);
            this.Controls.Add(this.lblUhel);
            this.Controls.Add(this.lblSmer);
            this.Controls.Add(this.lblVzdalenost);
            this.Controls.Add(this.lblHrana);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.lblBod);
            this.Controls.Add(this.cmbJednotkyUhlu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbJednotkyDelky);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbZpusobZadani);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgNepravMnohouhelnikVypocet";
            this.ShowInTaskbar = false;
            this.Text = "Nepravidelný mnohoúhelník";
            this.gbZpusobZadani.ResumeLayout(false);
            this.gbZpusobZadani.PerformLayout();
            this.gbNahled.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbZpusobZadani;
        private System.Windows.Forms.RadioButton rbVrcholy;
        private System.Windows.Forms.RadioButton rbVzdalenosti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbJednotkyDelky;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbJednotkyUhlu;
        private System.Windows.Forms.Label lblBod;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblHrana;
        private System.Windows.Forms.Label lblVzdalenost;
        private System.Windows.Forms.Label lblSmer;
        private System.Windows.Forms.Label lblUhel;
        private System.Windows.Forms.Panel pnlRadky;
        private System.Windows.Forms.Button btnPridatBod;
        private System.Windows.Forms.Label lblChyby;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txbPlocha;
        private System.Windows.Forms.ComboBox cmbJednotkyPlochy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txbObvod;
        private System.Windows.Forms.Label lblJednObvodu;
        private System.Windows.Forms.GroupBox gbNahled;
        private System.Windows.Forms.Panel pnlNahled;
        private System.Windows.Forms.Button btnZavrit;
        private System.Windows.Forms.ToolTip ttInfo;
    }
}
