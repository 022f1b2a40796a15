using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using melnoTix.obrazceKontrolky;

namespace melnoTix
{
    partial class uiNepravMnohouhelnik
    {
        #region Komponenty

        private IContainer components = null;

        private LinkLabel llWeb;
        private LinkLabel llInfo;
        private PictureBox pbLogo;
        private Button btnVypocet;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Inicializace komponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiNepravMnohouhelnik));
            this.llWeb = new System.Windows.Forms.LinkLabel();
            this.llInfo = new System.Windows.Forms.LinkLabel();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.btnVypocet = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // llWeb
            // 
            this.llWeb.AutoSize = true;
            this.llWeb.Location = new System.Drawing.Point(225, 56);
            this.llWeb.Name = "llWeb";
            this.llWeb.Size = new System.Drawing.Size(107, 13);
            this.llWeb.TabIndex = 68;
            this.llWeb.TabStop = true;
            this.llWeb.Text = "http://www.vyrobce.example";
            this.llWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWeb_LinkClicked);
            // 
            // llInfo
            // 
            this.llInfo.AutoSize = true;
            this.llInfo.Location = new System.Drawing.Point(255, 82);
            this.llInfo.Name = "llInfo";
            this.llInfo.Size = new System.Drawing.Size(77, 13);
            this.llInfo.TabIndex = 67;
            this.llInfo.TabStop = true;
            this.llInfo.Text = "info@vyrobce.example";
            this.llInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfo_LinkClicked);
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(338, 47);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(101, 66);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 66;
            this.pbLogo.TabStop = false;
            this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // btnVypocet
            // 
            this.btnVypocet.Location = new System.Drawing.Point(12, 51);
            this.btnVypocet.Name = "btnVypocet";
            this.btnVypocet.Size = new System.Drawing.Size(176, 49);
            this.btnVypocet.TabIndex = 69;
            this.btnVypocet.Text = "Vypočítat vlastnosti";
            this.btnVypocet.UseVisualStyleBackColor = true;
            this.btnVypocet.Click += new System.EventHandler(this.btnVypocet_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 26);
            this.label1.TabIndex = 70;
            this.label1.Text = "Kliknutím na tlačítko \'Vypočítat vlastnosti\' se zobrazí dialog, ve kterém jsou po z" +
                "adání  \r\ndopočítány vlastnosti nepravidelného mnohoúhelníku.\r\n";
            // 
            // uiNepravMnohouhelnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnVypocet);
            this.Controls.Add(this.llWeb);
            this.Controls.Add(this.llInfo);
            this.Controls.Add(this.pbLogo);
            this.Name = "uiMnohouhelnik";
            this.Size = new System.Drawing.Size(442, 117);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
