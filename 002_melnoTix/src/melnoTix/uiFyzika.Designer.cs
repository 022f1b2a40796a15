namespace melnoTix
{
    partial class uiFyzika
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
            this.components = new System.ComponentModel.Container();
            this.lblVelicina = new System.Windows.Forms.Label();
            this.cmbVelicina = new System.Windows.Forms.ComboBox();
            this.lblVzorecPopis = new System.Windows.Forms.Label();
            this.lblVzorec = new System.Windows.Forms.Label();
            this.rbRadek1 = new System.Windows.Forms.RadioButton();
            this.txbHodnota1 = new System.Windows.Forms.TextBox();
            this.cmbJedn1 = new System.Windows.Forms.ComboBox();
            this.rbRadek2 = new System.Windows.Forms.RadioButton();
            this.txbHodnota2 = new System.Windows.Forms.TextBox();
            this.cmbJedn2 = new System.Windows.Forms.ComboBox();
            this.rbRadek3 = new System.Windows.Forms.RadioButton();
            this.txbHodnota3 = new System.Windows.Forms.TextBox();
            this.cmbJedn3 = new System.Windows.Forms.ComboBox();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblVelicina
            // 
            this.lblVelicina.Location = new System.Drawing.Point(3, 6);
            this.lblVelicina.Name = "lblVelicina";
            this.lblVelicina.Size = new System.Drawing.Size(60, 21);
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
            this.cmbVelicina.Location = new System.Drawing.Point(66, 6);
            this.cmbVelicina.Name = "cmbVelicina";
            this.cmbVelicina.Size = new System.Drawing.Size(230, 21);
            this.cmbVelicina.Sorted = true;
            this.cmbVelicina.TabIndex = 1;
            this.cmbVelicina.SelectedIndexChanged += new System.EventHandler(this.cmbVelicina_SelectedIndexChanged);
            // 
            // lblVzorecPopis
            // 
            this.lblVzorecPopis.Location = new System.Drawing.Point(3, 30);
            this.lblVzorecPopis.Name = "lblVzorecPopis";
            this.lblVzorecPopis.Size = new System.Drawing.Size(60, 18);
            this.lblVzorecPopis.TabIndex = 2;
            this.lblVzorecPopis.Text = "Vzorec:";
            this.lblVzorecPopis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVzorec
            // 
            this.lblVzorec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVzorec.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblVzorec.Location = new System.Drawing.Point(66, 30);
            this.lblVzorec.Name = "lblVzorec";
            this.lblVzorec.Size = new System.Drawing.Size(366, 18);
            this.lblVzorec.TabIndex = 3;
            this.lblVzorec.Text = "P = M * 2 * PI * n";
            this.lblVzorec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbRadek1
            // 
            this.rbRadek1.AutoSize = true;
            this.rbRadek1.Location = new System.Drawing.Point(6, 55);
            this.rbRadek1.Name = "rbRadek1";
            this.rbRadek1.Size = new System.Drawing.Size(100, 17);
            this.ttInfo.SetToolTip(this.rbRadek1, "Vypočítat tuto veličinu ze zbylých dvou");
            this.rbRadek1.TabIndex = 4;
            this.rbRadek1.Text = "M: Moment síly";
            this.rbRadek1.UseVisualStyleBackColor = true;
            this.rbRadek1.CheckedChanged += new System.EventHandler(this.rbRadek_CheckedChanged);
            // 
            // txbHodnota1
            // 
            this.txbHodnota1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbHodnota1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbHodnota1.Location = new System.Drawing.Point(196, 54);
            this.txbHodnota1.Name = "txbHodnota1";
            this.txbHodnota1.Size = new System.Drawing.Size(130, 20);
            this.txbHodnota1.TabIndex = 5;
            this.txbHodnota1.Text = "1";
            this.txbHodnota1.Enter += new System.EventHandler(this.txbHodnota_Enter);
            this.txbHodnota1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbHodnota_KeyDown);
            this.txbHodnota1.Leave += new System.EventHandler(this.txbHodnota_Leave);
            // 
            // cmbJedn1
            // 
            this.cmbJedn1.DropDownHeight = 200;
            this.cmbJedn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJedn1.FormattingEnabled = true;
            this.cmbJedn1.IntegralHeight = false;
            this.cmbJedn1.Location = new System.Drawing.Point(332, 53);
            this.cmbJedn1.Name = "cmbJedn1";
            this.cmbJedn1.Size = new System.Drawing.Size(100, 21);
            this.cmbJedn1.Sorted = true;
            this.cmbJedn1.TabIndex = 6;
            this.cmbJedn1.SelectedIndexChanged += new System.EventHandler(this.cmbJedn_SelectedIndexChanged);
            // 
            // rbRadek2
            // 
            this.rbRadek2.AutoSize = true;
            this.rbRadek2.Location = new System.Drawing.Point(6, 81);
            this.rbRadek2.Name = "rbRadek2";
            this.rbRadek2.Size = new System.Drawing.Size(100, 17);
            this.ttInfo.SetToolTip(this.rbRadek2, "Vypočítat tuto veličinu ze zbylých dvou");
            this.rbRadek2.TabIndex = 7;
            this.rbRadek2.Text = "n: Otáčky";
            this.rbRadek2.UseVisualStyleBackColor = true;
            this.rbRadek2.CheckedChanged += new System.EventHandler(this.rbRadek_CheckedChanged);
            // 
            // txbHodnota2
            // 
            this.txbHodnota2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbHodnota2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbHodnota2.Location = new System.Drawing.Point(196, 80);
            this.txbHodnota2.Name = "txbHodnota2";
            this.txbHodnota2.Size = new System.Drawing.Size(130, 20);
            this.txbHodnota2.TabIndex = 8;
            this.txbHodnota2.Text = "1";
            this.txbHodnota2.Enter += new System.EventHandler(this.txbHodnota_Enter);
            this.txbHodnota2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbHodnota_KeyDown);
            this.txbHodnota2.Leave += new System.EventHandler(this.txbHodnota_Leave);
            // 
            // cmbJedn2
            // 
            this.cmbJedn2.DropDownHeight = 200;
            this.cmbJedn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJedn2.FormattingEnabled = true;
            this.cmbJedn2.IntegralHeight = false;
            this.cmbJedn2.Location = new System.Drawing.Point(332, 79);
            this.cmbJedn2.Name = "cmbJedn2";
            this.cmbJedn2.Size = new System.Drawing.Size(100, 21);
            this.cmbJedn2.Sorted = true;
            this.cmbJedn2.TabIndex = 9;
            this.cmbJedn2.SelectedIndexChanged += new System.EventHandler(this.cmbJedn_SelectedIndexChanged);
            // 
            // rbRadek3
            // 
            this.rbRadek3.AutoSize = true;
            this.rbRadek3.Checked = true;
            this.rbRadek3.Location = new System.Drawing.Point(6, 107);
            this.rbRadek3.Name = "rbRadek3";
            this.rbRadek3.Size = new System.Drawing.Size(100, 17);
            this.ttInfo.SetToolTip(this.rbRadek3, "Vypočítat tuto veličinu ze zbylých dvou");
            this.rbRadek3.TabIndex = 10;
            this.rbRadek3.TabStop = true;
            this.rbRadek3.Text = "P: Výkon";
            this.rbRadek3.UseVisualStyleBackColor = true;
            this.rbRadek3.CheckedChanged += new System.EventHandler(this.rbRadek_CheckedChanged);
            // 
            // txbHodnota3
            // 
            this.txbHodnota3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbHodnota3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbHodnota3.Location = new System.Drawing.Point(196, 106);
            this.txbHodnota3.Name = "txbHodnota3";
            this.txbHodnota3.ReadOnly = true;
            this.txbHodnota3.Size = new System.Drawing.Size(130, 20);
            this.txbHodnota3.TabIndex = 11;
            this.txbHodnota3.TabStop = false;
            this.txbHodnota3.Text = "1";
            this.txbHodnota3.Enter += new System.EventHandler(this.txbHodnota_Enter);
            this.txbHodnota3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbHodnota_KeyDown);
            this.txbHodnota3.Leave += new System.EventHandler(this.txbHodnota_Leave);
            // 
            // cmbJedn3
            // 
            this.cmbJedn3.DropDownHeight = 200;
            this.cmbJedn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJedn3.FormattingEnabled = true;
            this.cmbJedn3.IntegralHeight = false;
            this.cmbJedn3.Location = new System.Drawing.Point(332, 105);
            this.cmbJedn3.Name = "cmbJedn3";
            this.cmbJedn3.Size = new System.Drawing.Size(100, 21);
            this.cmbJedn3.Sorted = true;
            this.cmbJedn3.TabIndex = 12;
            this.cmbJedn3.SelectedIndexChanged += new System.EventHandler(this.cmbJedn_SelectedIndexChanged);
            // 
            // uiFyzika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.cmbJedn3);
            this.Controls.Add(this.txbHodnota3);
            this.Controls.Add(this.rbRadek3);
            this.Controls.Add(this.cmbJedn2);
            this.Controls.Add(this.txbHodnota2);
            this.Controls.Add(this.rbRadek2);
            this.Controls.Add(this.cmbJedn1);
            this.Controls.Add(this.txbHodnota1);
            this.Controls.Add(this.rbRadek1);
            this.Controls.Add(this.lblVzorec);
            this.Controls.Add(this.lblVzorecPopis);
            this.Controls.Add(this.cmbVelicina);
            this.Controls.Add(this.lblVelicina);
            this.Name = "uiFyzika";
            this.Size = new System.Drawing.Size(442, 139);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVelicina;
        private System.Windows.Forms.ComboBox cmbVelicina;
        private System.Windows.Forms.Label lblVzorecPopis;
        private System.Windows.Forms.Label lblVzorec;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.RadioButton rbRadek1;
        private System.Windows.Forms.TextBox txbHodnota1;
        private System.Windows.Forms.ComboBox cmbJedn1;
        private System.Windows.Forms.RadioButton rbRadek2;
        private System.Windows.Forms.TextBox txbHodnota2;
        private System.Windows.Forms.ComboBox cmbJedn2;
        private System.Windows.Forms.RadioButton rbRadek3;
        private System.Windows.Forms.TextBox txbHodnota3;
        private System.Windows.Forms.ComboBox cmbJedn3;
    }
}
