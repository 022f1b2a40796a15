namespace melnoTix
{
    partial class frmKnihovnaHustoty
    {
        /// <summary>
        /// Kontejner komponent dialogu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolní používané prostředky.
        /// </summary>
        /// <param name="disposing">Uvolnit spravované prostředky.</param>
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
            this.lblSkupina = new System.Windows.Forms.Label();
            this.cmbSkupina = new System.Windows.Forms.ComboBox();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lbMaterialy = new System.Windows.Forms.ListBox();
            this.lblHustota = new System.Windows.Forms.Label();
            this.txbHustota = new System.Windows.Forms.TextBox();
            this.lblJednHustota = new System.Windows.Forms.Label();
            this.lblKoeficient = new System.Windows.Forms.Label();
            this.txbKoeficient = new System.Windows.Forms.TextBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSkupina
            // 
            this.lblSkupina.AutoSize = true;
            this.lblSkupina.Location = new System.Drawing.Point(12, 15);
            this.lblSkupina.Name = "lblSkupina";
            this.lblSkupina.Size = new System.Drawing.Size(49, 13);
            this.lblSkupina.TabIndex = 0;
            this.lblSkupina.Text = "Skupina:";
            // 
            // cmbSkupina
            // 
            this.cmbSkupina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkupina.FormattingEnabled = true;
            this.cmbSkupina.Location = new System.Drawing.Point(85, 12);
            this.cmbSkupina.Name = "cmbSkupina";
            this.cmbSkupina.Size = new System.Drawing.Size(230, 21);
            this.cmbSkupina.TabIndex = 1;
            this.cmbSkupina.SelectedIndexChanged += new System.EventHandler(this.cmbSkupina_SelectedIndexChanged);
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(12, 42);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(50, 13);
            this.lblMaterial.TabIndex = 2;
            this.lblMaterial.Text = "Materiál:";
            // 
            // lbMaterialy
            // 
            this.lbMaterialy.FormattingEnabled = true;
            this.lbMaterialy.Location = new System.Drawing.Point(85, 42);
            this.lbMaterialy.Name = "lbMaterialy";
            this.lbMaterialy.Size = new System.Drawing.Size(230, 134);
            this.lbMaterialy.TabIndex = 3;
            this.lbMaterialy.SelectedIndexChanged += new System.EventHandler(this.lbMaterialy_SelectedIndexChanged);
            // 
            // lblHustota
            // 
            this.lblHustota.AutoSize = true;
            this.lblHustota.Location = new System.Drawing.Point(12, 188);
            this.lblHustota.Name = "lblHustota";
            this.lblHustota.Size = new System.Drawing.Size(48, 13);
            this.lblHustota.TabIndex = 4;
            this.lblHustota.Text = "Hustota:";
            // 
            // txbHustota
            // 
            this.txbHustota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbHustota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbHustota.Location = new System.Drawing.Point(85, 185);
            this.txbHustota.Name = "txbHustota";
            this.txbHustota.ReadOnly = true;
            this.txbHustota.Size = new System.Drawing.Size(80, 20);
            this.txbHustota.TabIndex = 5;
            this.txbHustota.TabStop = false;
            // 
            // lblJednHustota
            // 
            this.lblJednHustota.AutoSize = true;
            this.lblJednHustota.Location = new System.Drawing.Point(171, 188);
            this.lblJednHustota.Name = "lblJednHustota";
            this.lblJednHustota.Size = new System.Drawing.Size(36, 13);
            this.lblJednHustota.TabIndex = 6;
            this.lblJednHustota.Text = "kg/m3";
            // 
            // lblKoeficient
            // 
            this.lblKoeficient.AutoSize = true;
            this.lblKoeficient.Location = new System.Drawing.Point(12, 214);
            this.lblKoeficient.Name = "lblKoeficient";
            this.lblKoeficient.Size = new System.Drawing.Size(58, 13);
            this.lblKoeficient.TabIndex = 7;
            this.lblKoeficient.Text = "Koeficient:";
            // 
            // txbKoeficient
            // 
            this.txbKoeficient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbKoeficient.Location = new System.Drawing.Point(85, 211);
            this.txbKoeficient.Name = "txbKoeficient";
            this.txbKoeficient.Size = new System.Drawing.Size(80, 20);
            this.txbKoeficient.TabIndex = 8;
            this.txbKoeficient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKoeficient_KeyDown);
            this.txbKoeficient.Leave += new System.EventHandler(this.txbKoeficient_Leave);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(12, 240);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(229, 13);
            this.lblHelp.TabIndex = 9;
            this.lblHelp.Text = "Použije se hustota materiálu krát koeficient.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(159, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(240, 264);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 11;
            this.btnStorno.Text = "Storno";
            this.btnStorno.UseVisualStyleBackColor = true;
            // 
            // frmKnihovnaHustoty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(327, 299);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.txbKoeficient);
            this.Controls.Add(this.lblKoeficient);
            this.Controls.Add(this.lblJednHustota);
            this.Controls.Add(this.txbHustota);
            this.Controls.Add(this.lblHustota);
            this.Controls.Add(this.lbMaterialy);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.cmbSkupina);
            this.Controls.Add(this.lblSkupina);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKnihovnaHustoty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Knihovna hustot materiálů";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSkupina;
        private System.Windows.Forms.ComboBox cmbSkupina;
        private System.Windows.Forms.Label lblMaterial;
        private System.Windows.Forms.ListBox lbMaterialy;
        private System.Windows.Forms.Label lblHustota;
        private System.Windows.Forms.TextBox txbHustota;
        private System.Windows.Forms.Label lblJednHustota;
        private System.Windows.Forms.Label lblKoeficient;
        private System.Windows.Forms.TextBox txbKoeficient;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnStorno;
    }
}
