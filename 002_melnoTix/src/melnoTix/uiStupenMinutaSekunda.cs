/*
 * Provides a WinForms control for an angle in degrees, minutes and seconds, built from two
 * overlapping sets of boxes. The property getters read the editable boxes, while the setters write
 * the read-only ones. Enable chooses which set is visible. The editable boxes share one Leave
 * handler that turns the text into a non-negative number, refreshes the tooltips and raises
 * OdpovedZmenena. Enter steps focus from degrees to minutes to seconds.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace melnoTix
{
   /// <summary>
   /// Delegát pro událost OdpovedZmenena.
   /// </summary>
   /// <param name="sender">Odesílatel události</param>
   /// <param name="e">Argumenty události</param>
   public delegate void OdpovedZmenenaEventHandler(object sender, EventArgs e);

   public class uiStupenMinutaSekunda : UserControl
   {
      #region PRIVATNI ATRIBUTY

      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.TextBox txtStupen;
      private System.Windows.Forms.Label lblPopis1;
      private System.Windows.Forms.TextBox txtMinuta;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox txtSekunda;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.TextBox txtStupenRO;
      private System.Windows.Forms.TextBox txtMinutaRO;
      private System.Windows.Forms.TextBox txtSekundaRO;
      private System.Windows.Forms.ToolTip ttInfo;
      private HlavniContextoveMenu hlavniContextoveMenu;

      #endregion


      #region KONSTRUKCE

      /// <summary>
      /// Inicializační konstruktor komponenty s
      /// úhlovým měřením ve stupních, minutách a sekundách.
      /// </summary>
      public uiStupenMinutaSekunda()
      {
         InitializeComponent();

         // Tooltips can be set only after InitializeComponent has created ttInfo and the boxes.
         NastavToolTipy();
      }

      #endregion


      #region PUBLICKE ATRIBUTY

      /// <summary>
      /// Vrací hodnotu ze zadávacího textboxu a nastavuje hodnotu
      /// do textboxu pro čtení ve stupních
      /// </summary>
      public double Stupen
      {
         get { return Global.ToDouble(txtStupen.Text); }
         // The getter and setter use different boxes, so after Stupen = 45 the getter still
         // returns the editable box's value, not 45. The setter refreshes the tooltips so the
         // read-only tooltip matches.
         set { txtStupenRO.Text = value.ToString();  NastavToolTipy(); }
      }

      /// <summary>
      /// Vrací hodnotu ze zadávacího textboxu a nastavuje hodnotu
      /// do textboxu pro čtení v minutách
      /// </summary>
      public double Minuta
      {
         get { return Global.ToDouble(txtMinuta.Text); }
         set { txtMinutaRO.Text = value.ToString(); NastavToolTipy(); }
      }

      /// <summary>
      /// Vrací hodnotu ze zadávacího textboxu a nastavuje hodnotu
      /// do textboxu pro čtení v sekundách
      /// </summary>
      public double Sekunda
      {
         get { return Global.ToDouble(txtSekunda.Text); }
         set { txtSekundaRO.Text = value.ToString(); NastavToolTipy(); }
      }

      #endregion

      #region PUBLICKE METODY
      /// <summary>
      /// Zobrazí komponentu ve stavu ENABLE/DISABLE
      /// </summary>
      /// <param name="bEnable"></param>
      public void Enable(bool bEnable)
      {
         // Each editable box sits at the same position as its read-only twin (x 0, 33 and 66), so
         // one box of each pair shows. The unit labels stay visible in both modes, and the width
         // is not changed.
         txtStupen.Visible = bEnable;
         txtMinuta.Visible = bEnable;
         txtSekunda.Visible = bEnable;

         txtStupenRO.Visible = !bEnable;
         txtMinutaRO.Visible = !bEnable;
         txtSekundaRO.Visible = !bEnable;
      }

      #endregion


      #region PUBLICKE UDALOSTI

      /// <summary>
      /// Raised only from the Leave handling, after the value has been normalized.
      /// </summary>
      public event OdpovedZmenenaEventHandler OdpovedZmenena;

      #endregion


      #region EVENTY controlu

      /// <summary>
      /// Shared by all three editable boxes. If the conversion throws, d stays 0 and the box shows
      /// 0; Math.Abs drops a minus sign, so -5 becomes 5.
      /// </summary>
      private void txtStupen_Leave(object sender, EventArgs e)
      {
         double d = 0;
         try
         {
            d = Math.Abs(Global.ToDouble(((TextBox)sender).Text));
         }
         catch { }
         ((TextBox)sender).Text = d.ToString();

         NastavToolTipy();

         if (OdpovedZmenena != null) OdpovedZmenena(sender, e);
      }
      /// <summary>
      /// Nastaví informace jako tooltipy příslušným controlům.
      /// </summary>
      private void NastavToolTipy()
      {
         // Covers both sets, so whichever set is visible shows current values.
         ttInfo.SetToolTip(txtStupen, txtStupen.Text + " °");
         ttInfo.SetToolTip(txtStupenRO, txtStupenRO.Text + " °");
         ttInfo.SetToolTip(txtMinuta, txtMinuta.Text + " '");
         ttInfo.SetToolTip(txtMinutaRO, txtMinutaRO.Text + " '");
         ttInfo.SetToolTip(txtSekunda, txtSekunda.Text + " \"");
         ttInfo.SetToolTip(txtSekundaRO, txtSekundaRO.Text + " \"");
      }

      private void txtStupen_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Enter)
         {
            // From txtSekunda, Enter applies the Leave handling directly while focus stays; the
            // Leave event still runs when focus later moves away.
            if (sender == txtStupen)
               txtMinuta.Select();
            else if (sender == txtMinuta)
               txtSekunda.Select();
            else
               txtStupen_Leave(sender, e);
         }
      }

      /// <summary>
      /// Needed because ttInfo has OwnerDraw set; paints the standard background, border and text.
      /// </summary>
      private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
      {
         e.DrawBackground();
         e.DrawBorder();
         e.DrawText();
      }

      #endregion


      #region Component Designer generated code

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.txtStupen = new System.Windows.Forms.TextBox();
         this.lblPopis1 = new System.Windows.Forms.Label();
         this.txtMinuta = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.txtSekunda = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.txtStupenRO = new System.Windows.Forms.TextBox();
         this.txtMinutaRO = new System.Windows.Forms.TextBox();
         this.txtSekundaRO = new System.Windows.Forms.TextBox();
         this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
         this.hlavniContextoveMenu = new melnoTix.HlavniContextoveMenu();
         this.SuspendLayout();
         // 
         // txtStupen
         // 
         this.txtStupen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtStupen.ContextMenuStrip = this.hlavniContextoveMenu;
         this.txtStupen.Location = new System.Drawing.Point(0, 0);
         this.txtStupen.Name = "txtStupen";
         this.txtStupen.Size = new System.Drawing.Size(25, 20);
         this.txtStupen.TabIndex = 27;
         this.txtStupen.Text = "0";
         this.txtStupen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStupen_KeyDown);
         this.txtStupen.Leave += new System.EventHandler(this.txtStupen_Leave);
         // 
         // lblPopis1
         // 
         this.lblPopis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.lblPopis1.ForeColor = System.Drawing.SystemColors.WindowText;
         this.lblPopis1.Location = new System.Drawing.Point(24, 2);
         this.lblPopis1.Name = "lblPopis1";
         this.lblPopis1.Size = new System.Drawing.Size(8, 13);
         this.lblPopis1.TabIndex = 34;
         this.lblPopis1.Text = "°";
         this.lblPopis1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // txtMinuta
         // 
         this.txtMinuta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtMinuta.ContextMenuStrip = this.hlavniContextoveMenu;
         this.txtMinuta.Location = new System.Drawing.Point(33, 0);
         this.txtMinuta.Name = "txtMinuta";
         this.txtMinuta.Size = new System.Drawing.Size(25, 20);
         this.txtMinuta.TabIndex = 35;
         this.txtMinuta.Text = "0";
         this.txtMinuta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStupen_KeyDown);
         this.txtMinuta.Leave += new System.EventHandler(this.txtStupen_Leave);
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
         this.label1.Location = new System.Drawing.Point(57, 2);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(8, 13);
         this.label1.TabIndex = 36;
         this.label1.Text = "\'";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // txtSekunda
         // 
         this.txtSekunda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtSekunda.ContextMenuStrip = this.hlavniContextoveMenu;
         this.txtSekunda.Location = new System.Drawing.Point(66, 0);
         this.txtSekunda.Name = "txtSekunda";
         this.txtSekunda.Size = new System.Drawing.Size(25, 20);
         this.txtSekunda.TabIndex = 37;
         this.txtSekunda.Text = "0";
         this.txtSekunda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStupen_KeyDown);
         this.txtSekunda.Leave += new System.EventHandler(this.txtStupen_Leave);
         // 
         // label2
         // 
         this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.label2.ForeColor = System.Drawing.SystemColors.WindowText;
         this.label2.Location = new System.Drawing.Point(90, 2);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(8, 13);
         this.label2.TabIndex = 38;
         this.label2.Text = "\"";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // txtStupenRO
         // 
         this.txtStupenRO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtStupenRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.txtStupenRO.Location = new System.Drawing.Point(0, 0);
         this.txtStupenRO.Name = "txtStupenRO";
         this.txtStupenRO.ReadOnly = true;
         this.txtStupenRO.Size = new System.Drawing.Size(25, 20);
         this.txtStupenRO.TabIndex = 39;
         this.txtStupenRO.Text = "0";
         // 
         // txtMinutaRO
         // 
         this.txtMinutaRO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtMinutaRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.txtMinutaRO.Location = new System.Drawing.Point(33, 0);
         this.txtMinutaRO.Name = "txtMinutaRO";
         this.txtMinutaRO.ReadOnly = true;
         this.txtMinutaRO.Size = new System.Drawing.Size(25, 20);
         this.txtMinutaRO.TabIndex = 40;
         this.txtMinutaRO.Text = "0";
         // 
         // txtSekundaRO
         // 
         this.txtSekundaRO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtSekundaRO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.txtSekundaRO.Location = new System.Drawing.Point(66, 0);
         this.txtSekundaRO.Name = "txtSekundaRO";
         this.txtSekundaRO.ReadOnly = true;
         this.txtSekundaRO.Size = new System.Drawing.Size(25, 20);
         this.txtSekundaRO.TabIndex = 41;
         this.txtSekundaRO.Text = "0";
         // 
         // ttInfo
         // 
         this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
         this.ttInfo.OwnerDraw = true;
         this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
         // 
         // hlavniContextoveMenu
         // 
         this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
         this.hlavniContextoveMenu.Size = new System.Drawing.Size(197, 48);
         // 
         // uiStupenMinutaSekunda
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.txtSekunda);
         this.Controls.Add(this.txtMinuta);
         this.Controls.Add(this.txtStupen);
         this.Controls.Add(this.txtStupenRO);
         this.Controls.Add(this.txtMinutaRO);
         this.Controls.Add(this.txtSekundaRO);
         this.Controls.Add(this.lblPopis1);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.label2);
         this.Name = "uiStupenMinutaSekunda";
         this.Size = new System.Drawing.Size(100, 20);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

   }
}
