namespace melnoTix
{
    partial class dlgMessage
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
            this.pbIkona = new System.Windows.Forms.PictureBox();
            this.lblZprava = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAno = new System.Windows.Forms.Button();
            this.btnNe = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbIkona)).BeginInit();
            this.SuspendLayout();
            // 
            // pbIkona
            // 
            this.pbIkona.Location = new System.Drawing.Point(12, 12);
            this.pbIkona.Name = "pbIkona";
            this.pbIkona.Size = new System.Drawing.Size(32, 32);
            this.pbIkona.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbIkona.TabIndex = 0;
            this.pbIkona.TabStop = false;
            // 
            // lblZprava
            // 
            this.lblZprava.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZprava.Location = new System.Drawing.Point(56, 12);
            this.lblZprava.Name = "lblZprava";
            this.lblZprava.Size = new System.Drawing.Size(316, 45);
            this.lblZprava.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(297, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnAno
            // 
            this.btnAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAno.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnAno.Location = new System.Drawing.Point(216, 66);
            this.btnAno.Name = "btnAno";
            this.btnAno.Size = new System.Drawing.Size(75, 23);
            this.btnAno.TabIndex = 3;
            this.btnAno.Text = "Ano";
            this.btnAno.UseVisualStyleBackColor = true;
            this.btnAno.Visible = false;
            // 
            // btnNe
            // 
            this.btnNe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNe.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNe.Location = new System.Drawing.Point(297, 66);
            this.btnNe.Name = "btnNe";
            this.btnNe.Size = new System.Drawing.Size(75, 23);
            this.btnNe.TabIndex = 4;
            this.btnNe.Text = "Ne";
            this.btnNe.UseVisualStyleBackColor = true;
            this.btnNe.Visible = false;
            // 
            // dlgMessage
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 101);
            this.Controls.Add(this.btnNe);
            this.Controls.Add(this.btnAno);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblZprava);
            this.Controls.Add(this.pbIkona);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Zpráva";
            ((System.ComponentModel.ISupportInitialize)(this.pbIkona)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbIkona;
        private System.Windows.Forms.Label lblZprava;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAno;
        private System.Windows.Forms.Button btnNe;
    }
}
