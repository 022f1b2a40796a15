namespace melnoTix
{
    partial class ucJednotky
    {
        /// <summary>
        /// Kontejner komponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolnění používaných prostředků.
        /// </summary>
        /// <param name="disposing">True, pokud se mají uvolnit spravované prostředky.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblVelicina = new System.Windows.Forms.Label();
            this.cmbVelicina = new System.Windows.Forms.ComboBox();
            this.lblZadani = new System.Windows.Forms.Label();
            this.txbZadani = new System.Windows.Forms.TextBox();
            this.uiStopaPalecZadani = new melnoTix.uiStopaPalec();
            this.uiStupenMinutaSekundaZadani = new melnoTix.uiStupenMinutaSekunda();
            this.cmbJednZadani = new System.Windows.Forms.ComboBox();
            this.lblPopisJednZadani = new System.Windows.Forms.Label();
            this.lblVysledek = new System.Windows.Forms.Label();
            this.txbVysledek = new System.Windows.Forms.TextBox();
            this.uiStopaPalecVysledek = new melnoTix.uiStopaPalec();
            this.uiStupenMinutaSekundaVysledek = new melnoTix.uiStupenMinutaSekunda();
            this.cmbJednVysledek = new System.Windows.Forms.ComboBox();
            this.lblPopisJednVysledek = new System.Windows.Forms.Label();
            this.hlavniContextoveMenu = new melnoTix.HlavniContextoveMenu();
            this.SuspendLayout();
            // 
            // lblVelicina
            // 
            this.lblVelicina.Location = new System.Drawing.Point(3, 8);
            this.lblVelicina.Name = "lblVelicina";
            this.lblVelicina.Size = new System.Drawing.Size(97, 21);
            this.lblVelicina.TabIndex = 0;
            this.lblVelicina.Text = "Veličina:";
            this.lblVelicina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVelicina
            // 
            this.cmbVelicina.DropDownHeight = 200;
            this.cmbVelicina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVelicina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVelicina.FormattingEnabled = true;
            this.cmbVelicina.IntegralHeight = false;
            this.cmbVelicina.Location = new System.Drawing.Point(103, 8);
            this.cmbVelicina.Name = "cmbVelicina";
            this.cmbVelicina.Size = new System.Drawing.Size(223, 21);
            this.cmbVelicina.Sorted = true;
            this.cmbVelicina.TabIndex = 1;
            this.cmbVelicina.SelectedIndexChanged += new System.EventHandler(this.cmbVelicina_SelectedIndexChanged);
            // 
            // lblZadani
            // 
            this.lblZadani.Location = new System.Drawing.Point(3, 40);
            this.lblZadani.Name = "lblZadani";
            this.lblZadani.Size = new System.Drawing.Size(97, 21);
            this.lblZadani.TabIndex = 2;
            this.lblZadani.Text = "Zadaná hodnota:";
            this.lblZadani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbZadani
            // 
            this.txbZadani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbZadani.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbZadani.Location = new System.Drawing.Point(103, 40);
            this.txbZadani.Name = "txbZadani";
            this.txbZadani.Size = new System.Drawing.Size(100, 20);
            this.txbZadani.TabIndex = 3;
            this.txbZadani.Text = "1";
            this.txbZadani.Enter += new System.EventHandler(this.txbZadani_Enter);
            this.txbZadani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbZadani_KeyDown);
            this.txbZadani.Leave += new System.EventHandler(this.txbZadani_Leave);
            // 
            // uiStopaPalecZadani
            // 
            this.uiStopaPalecZadani.Location = new System.Drawing.Point(103, 40);
            this.uiStopaPalecZadani.Name = "uiStopaPalecZadani";
            this.uiStopaPalecZadani.Size = new System.Drawing.Size(223, 20);
            this.uiStopaPalecZadani.TabIndex = 4;
            this.uiStopaPalecZadani.Visible = false;
            this.uiStopaPalecZadani.OdpovedZmenena += new melnoTix.OdpovedZmenenaSPEventHandler(this.uiStopaPalecZadani_OdpovedZmenena);
            // 
            // uiStupenMinutaSekundaZadani
            // 
            this.uiStupenMinutaSekundaZadani.Location = new System.Drawing.Point(103, 40);
            this.uiStupenMinutaSekundaZadani.Name = "uiStupenMinutaSekundaZadani";
            this.uiStupenMinutaSekundaZadani.Size = new System.Drawing.Size(120, 20);
            this.uiStupenMinutaSekundaZadani.TabIndex = 5;
            this.uiStupenMinutaSekundaZadani.Visible = false;
            this.uiStupenMinutaSekundaZadani.OdpovedZmenena += new melnoTix.OdpovedZmenenaEventHandler(this.uiStupenMinutaSekundaZadani_OdpovedZmenena);
            // 
            // cmbJednZadani
            // 
            this.cmbJednZadani.DropDownHeight = 200;
            this.cmbJednZadani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednZadani.FormattingEnabled = true;
            this.cmbJednZadani.IntegralHeight = false;
            this.cmbJednZadani.Location = new System.Drawing.Point(332, 39);
            this.cmbJednZadani.Name = "cmbJednZadani";
            this.cmbJednZadani.Size = new System.Drawing.Size(100, 21);
            this.cmbJednZadani.Sorted = true;
            this.cmbJednZadani.TabIndex = 6;
            this.cmbJednZadani.SelectedIndexChanged += new System.EventHandler(this.cmbJednZadani_SelectedIndexChanged);
            // 
            // lblPopisJednZadani
            // 
            this.lblPopisJednZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopisJednZadani.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPopisJednZadani.Location = new System.Drawing.Point(103, 63);
            this.lblPopisJednZadani.Name = "lblPopisJednZadani";
            this.lblPopisJednZadani.Size = new System.Drawing.Size(329, 14);
            this.lblPopisJednZadani.TabIndex = 7;
            this.lblPopisJednZadani.Text = "metr";
            // 
            // lblVysledek
            // 
            this.lblVysledek.Location = new System.Drawing.Point(3, 84);
            this.lblVysledek.Name = "lblVysledek";
            this.lblVysledek.Size = new System.Drawing.Size(97, 21);
            this.lblVysledek.TabIndex = 8;
            this.lblVysledek.Text = "Výsledek:";
            this.lblVysledek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbVysledek
            // 
            this.txbVysledek.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbVysledek.Location = new System.Drawing.Point(103, 84);
            this.txbVysledek.Name = "txbVysledek";
            this.txbVysledek.ReadOnly = true;
            this.txbVysledek.Size = new System.Drawing.Size(100, 20);
            this.txbVysledek.TabIndex = 9;
            this.txbVysledek.TabStop = false;
            this.txbVysledek.Text = "1";
            // 
            // uiStopaPalecVysledek
            // 
            this.uiStopaPalecVysledek.Location = new System.Drawing.Point(103, 84);
            this.uiStopaPalecVysledek.Name = "uiStopaPalecVysledek";
            this.uiStopaPalecVysledek.Size = new System.Drawing.Size(100, 20);
            this.uiStopaPalecVysledek.TabIndex = 10;
            this.uiStopaPalecVysledek.TabStop = false;
            this.uiStopaPalecVysledek.Visible = false;
            // 
            // uiStupenMinutaSekundaVysledek
            // 
            this.uiStupenMinutaSekundaVysledek.Location = new System.Drawing.Point(103, 84);
            this.uiStupenMinutaSekundaVysledek.Name = "uiStupenMinutaSekundaVysledek";
            this.uiStupenMinutaSekundaVysledek.Size = new System.Drawing.Size(120, 20);
            this.uiStupenMinutaSekundaVysledek.TabIndex = 11;
            this.uiStupenMinutaSekundaVysledek.TabStop = false;
            this.uiStupenMinutaSekundaVysledek.Visible = false;
            // 
            // cmbJednVysledek
            // 
            this.cmbJednVysledek.DropDownHeight = 200;
            this.cmbJednVysledek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednVysledek.FormattingEnabled = true;
            this.cmbJednVysledek.IntegralHeight = false;
            this.cmbJednVysledek.Location = new System.Drawing.Point(332, 83);
            this.cmbJednVysledek.Name = "cmbJednVysledek";
            this.cmbJednVysledek.Size = new System.Drawing.Size(100, 21);
            this.cmbJednVysledek.Sorted = true;
            this.cmbJednVysledek.TabIndex = 12;
            this.cmbJednVysledek.SelectedIndexChanged += new System.EventHandler(this.cmbJednVysledek_SelectedIndexChanged);
            // 
            // lblPopisJednVysledek
            // 
            this.lblPopisJednVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopisJednVysledek.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPopisJednVysledek.Location = new System.Drawing.Point(103, 107);
            this.lblPopisJednVysledek.Name = "lblPopisJednVysledek";
            this.lblPopisJednVysledek.Size = new System.Drawing.Size(329, 14);
            this.lblPopisJednVysledek.TabIndex = 13;
            this.lblPopisJednVysledek.Text = "metr";
            // 
            // ucJednotky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Aplikace = null;
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Size = new System.Drawing.Size(285, 48);
            this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
            // 
            // ucJednotky
            // 
            this.Controls.Add(this.lblPopisJednVysledek);
            this.Controls.Add(this.cmbJednVysledek);
            this.Controls.Add(this.uiStupenMinutaSekundaVysledek);
            this.Controls.Add(this.uiStopaPalecVysledek);
            this.Controls.Add(this.txbVysledek);
            this.Controls.Add(this.lblVysledek);
            this.Controls.Add(this.lblPopisJednZadani);
            this.Controls.Add(this.cmbJednZadani);
            this.Controls.Add(this.uiStupenMinutaSekundaZadani);
            this.Controls.Add(this.uiStopaPalecZadani);
            this.Controls.Add(this.txbZadani);
            this.Controls.Add(this.lblZadani);
            this.Controls.Add(this.cmbVelicina);
            this.Controls.Add(this.lblVelicina);
            this.Name = "ucJednotky";
            this.Size = new System.Drawing.Size(442, 138);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVelicina;
        private System.Windows.Forms.ComboBox cmbVelicina;
        private System.Windows.Forms.Label lblZadani;
        private System.Windows.Forms.TextBox txbZadani;
        private melnoTix.uiStopaPalec uiStopaPalecZadani;
        private melnoTix.uiStupenMinutaSekunda uiStupenMinutaSekundaZadani;
        private System.Windows.Forms.ComboBox cmbJednZadani;
        private System.Windows.Forms.Label lblPopisJednZadani;
        private System.Windows.Forms.Label lblVysledek;
        private System.Windows.Forms.TextBox txbVysledek;
        private melnoTix.uiStopaPalec uiStopaPalecVysledek;
        private melnoTix.uiStupenMinutaSekunda uiStupenMinutaSekundaVysledek;
        private System.Windows.Forms.ComboBox cmbJednVysledek;
        private System.Windows.Forms.Label lblPopisJednVysledek;
        private melnoTix.HlavniContextoveMenu hlavniContextoveMenu;
    }
}
