namespace melnoTix.obrazceKontrolky
{
    partial class ucVysecMezikruzi
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVysecMezikruzi));
            this.lblJednUhel = new System.Windows.Forms.Label();
            this.lblJednRVnitrni = new System.Windows.Forms.Label();
            this.lblJednVnejsi = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbR1R2U = new System.Windows.Forms.RadioButton();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.txbUhel = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu = new melnoTix.HlavniContextoveMenu();
            this.txbRVnitrni = new System.Windows.Forms.TextBox();
            this.txbRVnejsi = new System.Windows.Forms.TextBox();
            this.btnDlgVlastnosti = new System.Windows.Forms.Button();
            this.ttVysvetlivky = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblJednUhel
            // 
            this.lblJednUhel.AutoSize = true;
            this.lblJednUhel.Location = new System.Drawing.Point(151, 65);
            this.lblJednUhel.Name = "lblJednUhel";
            this.lblJednUhel.Size = new System.Drawing.Size(22, 13);
            this.lblJednUhel.TabIndex = 26;
            this.lblJednUhel.Text = "rad";
            // 
            // lblJednRVnitrni
            // 
            this.lblJednRVnitrni.AutoSize = true;
            this.lblJednRVnitrni.Location = new System.Drawing.Point(39, 76);
            this.lblJednRVnitrni.Name = "lblJednRVnitrni";
            this.lblJednRVnitrni.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblJednRVnitrni.Size = new System.Drawing.Size(23, 13);
            this.lblJednRVnitrni.TabIndex = 25;
            this.lblJednRVnitrni.Text = "mm";
            this.lblJednRVnitrni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJednVnejsi
            // 
            this.lblJednVnejsi.AutoSize = true;
            this.lblJednVnejsi.Location = new System.Drawing.Point(195, 78);
            this.lblJednVnejsi.Name = "lblJednVnejsi";
            this.lblJednVnejsi.Size = new System.Drawing.Size(23, 13);
            this.lblJednVnejsi.TabIndex = 24;
            this.lblJednVnejsi.Text = "mm";
            this.lblJednVnejsi.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Image = ((System.Drawing.Image)(resources.GetObject("pbBitmapa.Image")));
            this.pbBitmapa.Location = new System.Drawing.Point(45, 0);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(175, 114);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 23;
            this.pbBitmapa.TabStop = false;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(-1, 95);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(35, 13);
            this.lblHelp.TabIndex = 22;
            this.lblHelp.Text = "label1";
            // 
            // rbR1R2U
            // 
            this.rbR1R2U.AutoSize = true;
            this.rbR1R2U.Checked = true;
            this.rbR1R2U.Location = new System.Drawing.Point(3, 3);
            this.rbR1R2U.Name = "rbR1R2U";
            this.rbR1R2U.Size = new System.Drawing.Size(61, 17);
            this.rbR1R2U.TabIndex = 17;
            this.rbR1R2U.TabStop = true;
            this.rbR1R2U.Text = "R1R2U";
            this.rbR1R2U.UseVisualStyleBackColor = true;
            this.rbR1R2U.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "mezikruzi.png");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // txbUhel
            // 
            this.txbUhel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbUhel.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbUhel.Location = new System.Drawing.Point(109, 62);
            this.txbUhel.Name = "txbUhel";
            this.txbUhel.Size = new System.Drawing.Size(44, 20);
            this.txbUhel.TabIndex = 20;
            this.txbUhel.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbUhel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbUhel.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Aplikace = null;
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Size = new System.Drawing.Size(285, 48);
            this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
            // 
            // txbRVnitrni
            // 
            this.txbRVnitrni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRVnitrni.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbRVnitrni.Location = new System.Drawing.Point(59, 73);
            this.txbRVnitrni.Name = "txbRVnitrni";
            this.txbRVnitrni.Size = new System.Drawing.Size(44, 20);
            this.txbRVnitrni.TabIndex = 21;
            this.txbRVnitrni.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbRVnitrni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbRVnitrni.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbRVnejsi
            // 
            this.txbRVnejsi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRVnejsi.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbRVnejsi.Location = new System.Drawing.Point(176, 58);
            this.txbRVnejsi.Name = "txbRVnejsi";
            this.txbRVnejsi.Size = new System.Drawing.Size(44, 20);
            this.txbRVnejsi.TabIndex = 19;
            this.txbRVnejsi.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbRVnejsi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbRVnejsi.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // btnDlgVlastnosti
            // 
            this.btnDlgVlastnosti.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDlgVlastnosti.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnDlgVlastnosti.Image = global::melnoTix.Properties.Resources.vlastnosti_obrazcu;
            this.btnDlgVlastnosti.Location = new System.Drawing.Point(189, -1);
            this.btnDlgVlastnosti.Name = "btnDlgVlastnosti";
            this.btnDlgVlastnosti.Size = new System.Drawing.Size(31, 27);
            this.btnDlgVlastnosti.TabIndex = 137;
            this.ttVysvetlivky.SetToolTip(this.btnDlgVlastnosti, "Zobrazí dialog s podrobnými vlastnostmi výseče mezikruží");
            this.btnDlgVlastnosti.UseVisualStyleBackColor = false;
            this.btnDlgVlastnosti.Click += new System.EventHandler(this.btnDlgVlastnosti_Click);
            // 
            // ucVysecMezikruzi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDlgVlastnosti);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.txbUhel);
            this.Controls.Add(this.rbR1R2U);
            this.Controls.Add(this.txbRVnitrni);
            this.Controls.Add(this.lblJednUhel);
            this.Controls.Add(this.lblJednRVnitrni);
            this.Controls.Add(this.lblJednVnejsi);
            this.Controls.Add(this.txbRVnejsi);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucVysecMezikruzi";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblJednUhel;
        private System.Windows.Forms.Label lblJednRVnitrni;
        private System.Windows.Forms.Label lblJednVnejsi;
        private System.Windows.Forms.TextBox txbRVnejsi;
        private System.Windows.Forms.TextBox txbUhel;
        private System.Windows.Forms.TextBox txbRVnitrni;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbR1R2U;
        private System.Windows.Forms.ImageList ilBitmapy;
        private System.Windows.Forms.ToolTip ttInfo;
        private HlavniContextoveMenu hlavniContextoveMenu;
        private System.Windows.Forms.Button btnDlgVlastnosti;
        private System.Windows.Forms.ToolTip ttVysvetlivky;
    }
}
