using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace melnoTix
{
    partial class uiInformace
    {
        #region Komponenty

        private IContainer components = null;

        private PictureBox pbLogo;
        private Label label5;
        private Label label6;
        private Label lblNazevProgramu;
        private LinkLabel llWeb;
        private LinkLabel llInfo;
        private LinkLabel llOnLineHelp;
        private LinkLabel llOdkazy;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiInformace));
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblNazevProgramu = new System.Windows.Forms.Label();
            this.llWeb = new System.Windows.Forms.LinkLabel();
            this.llInfo = new System.Windows.Forms.LinkLabel();
            this.llOnLineHelp = new System.Windows.Forms.LinkLabel();
            this.llOdkazy = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(336, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(101, 66);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 59;
            this.pbLogo.TabStop = false;
            this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(432, 29);
            this.label5.TabIndex = 61;
            this.label5.Text = "Pokud se Vám naše práce líbí, chcete nás podpořit a máte vlastní webové stránky, m" +
                "ůžete na nich umístit odkaz na stránky programu KALKUL Jednotky.";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 28);
            this.label6.TabIndex = 62;
            this.label6.Text = "Copyright (C) 2011 - 2019 Ing. Jan Novák Všechna práva vyhrazena.";
            // 
            // lblNazevProgramu
            // 
            this.lblNazevProgramu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazevProgramu.Location = new System.Drawing.Point(3, 7);
            this.lblNazevProgramu.Name = "lblNazevProgramu";
            this.lblNazevProgramu.Size = new System.Drawing.Size(169, 18);
            this.lblNazevProgramu.TabIndex = 63;
            this.lblNazevProgramu.Text = "KALKUL Jednotky ";
            // 
            // llWeb
            // 
            this.llWeb.Location = new System.Drawing.Point(214, 12);
            this.llWeb.Name = "llWeb";
            this.llWeb.Size = new System.Drawing.Size(138, 20);
            this.llWeb.TabIndex = 73;
            this.llWeb.TabStop = true;
            this.llWeb.Text = "http://www.vyrobce.example";
            this.llWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWeb_LinkClicked);
            // 
            // llInfo
            // 
            this.llInfo.Location = new System.Drawing.Point(217, 43);
            this.llInfo.Name = "llInfo";
            this.llInfo.Size = new System.Drawing.Size(113, 20);
            this.llInfo.TabIndex = 72;
            this.llInfo.TabStop = true;
            this.llInfo.Text = "info@vyrobce.example";
            this.llInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfo_LinkClicked);
            // 
            // llOnLineHelp
            // 
            this.llOnLineHelp.AutoSize = true;
            this.llOnLineHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.llOnLineHelp.Location = new System.Drawing.Point(3, 64);
            this.llOnLineHelp.Name = "llOnLineHelp";
            this.llOnLineHelp.Size = new System.Drawing.Size(188, 13);
            this.llOnLineHelp.TabIndex = 74;
            this.llOnLineHelp.TabStop = true;
            this.llOnLineHelp.Text = "On-line nápověda (klikněte zde)";
            this.llOnLineHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOnLineHelp_LinkClicked);
            // 
            // llOdkazy
            // 
            this.llOdkazy.AutoSize = true;
            this.llOdkazy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.llOdkazy.Location = new System.Drawing.Point(3, 91);
            this.llOdkazy.Name = "llOdkazy";
            this.llOdkazy.Size = new System.Drawing.Size(194, 13);
            this.llOdkazy.TabIndex = 75;
            this.llOdkazy.TabStop = true;
            this.llOdkazy.Text = "Odkazy ke stažení (klikněte zde)";
            this.llOdkazy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llOdkazy_LinkClicked);
            // 
            // uiInformace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.llOdkazy);
            this.Controls.Add(this.llOnLineHelp);
            this.Controls.Add(this.llWeb);
            this.Controls.Add(this.llInfo);
            this.Controls.Add(this.lblNazevProgramu);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pbLogo);
            this.Name = "uiInformace";
            this.Size = new System.Drawing.Size(442, 139);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
