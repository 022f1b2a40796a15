/*
 * Provides a WinForms input control for a length in feet, inches and an inch fraction, plus a
 * read-only box that shows a formatted result. The three entry boxes share one Leave handler. It
 * turns the text into a non-negative number, refreshes the tooltips and raises OdpovedZmenena. The
 * combo of fraction denominators raises the same event, but only once construction is over.
 * Callers read Stopa, Palec, DiluPalce and DilPalce, and pass computed values back through
 * ZapisVysledek. Enable switches between the entry view and the result view.
 */
using System;
using System.Collections.Generic;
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
   public delegate void OdpovedZmenenaSPEventHandler(object sender, EventArgs e);

   public class uiStopaPalec : UserControl
   {

      #region PRIVATNI ATRIBUTY

      /// <summary>
      /// Container that owns ttInfo; Dispose releases it.
      /// </summary>
      private System.ComponentModel.IContainer components;
      /// <summary>Popisek Palec</summary>
      private System.Windows.Forms.Label lblPalec;
      /// <summary>Combo s díly palců</summary>
      private System.Windows.Forms.ComboBox cmbDil;
      /// <summary>Text počtu stop</summary>
      private System.Windows.Forms.TextBox txtStopa;
      /// <summary>Popisek Stopa</summary>
      private System.Windows.Forms.Label lblStopa;
      /// <summary>Text počtu palců</summary>
      private System.Windows.Forms.TextBox txtPalec;
      /// <summary>Text počtu dílů palce</summary>
      private System.Windows.Forms.TextBox txtDiluPalce;
      /// <summary>Text s výsledkem palccové míry</summary>
      private System.Windows.Forms.TextBox txtVysledek;
      /// <summary>Tooltip s informacemi o komponentě</summary>
      private System.Windows.Forms.ToolTip ttInfo;
      private Label lblZadani;
      private HlavniContextoveMenu hlavniContextoveMenu;
      private Label lblPomlcka;
      /// <summary>
      /// True only while the constructor runs, so setting the combo's initial selection does not
      /// raise OdpovedZmenena.
      /// </summary>
      bool m_bStart = true;

      #endregion


      #region KONSTRUKCE

      /// <summary>
      /// Inicializační konstruktor komponenty s měrnou jednotkou
      /// stopa - palec - díl palce
      /// </summary>
      public uiStopaPalec()
      {
         InitializeComponent();
         // Must run before NastavToolTipy, which indexes cmbDil.Items by SelectedIndex and would
         // fail with no selection (index -1).
         NaplnComboDilPalce();
         NastavToolTipy();

         m_bStart = false;
      }
      /// <summary>
      /// Naplní combo Díly palce hodnotami z objektu JednDelky
      /// </summary>
      private void NaplnComboDilPalce()
      {
         // Clear drops the designer-supplied items, so the list holds only the entries built from
         // JednDelky.
         cmbDil.Items.Clear();

         // nahraje díly palce z objektu JednDelky
         JednDelky delky = new JednDelky();
         for (int i = 0; i < delky.m_dilyPalce.Count; i++)
         {
            // Each entry is stored as "/n", e.g. 16 becomes "/16"; DilPalce strips the slash
            // again.
            cmbDil.Items.Add("/" + delky.m_dilyPalce[i].ToString());
         }

         // Requires at least one entry in m_dilyPalce, since selecting index 0 in an empty list is
         // out of range.
         cmbDil.SelectedIndex = 0;
      }

      #endregion


      #region PUBLICKE ATRIBUTY

      public double Stopa
      {
         // Parsed from the text on every read; the Leave handler normalizes that text when focus
         // leaves the box.
         get { return Global.ToDouble(txtStopa.Text); }
      }

      public double Palec
      {
         get { return Global.ToDouble(txtPalec.Text); }
      }

      public double DiluPalce
      {
         get { return Global.ToDouble(txtDiluPalce.Text); }
      }

      public int DilPalce
      {
         get
         {
            // Substring(1) removes the leading slash, so "/8" yields 8; a selected item must
            // exist.
            return Global.ToInt(cmbDil.Items[cmbDil.SelectedIndex].
               ToString().Substring(1));
         }
      }

      #endregion


      #region PUBLICKE METODY
      /// <summary>
      /// Zapíše do textboxu palce převedení z Py
      /// DOPLNĚK - (Přebývá ", Chybí " ")
      /// </summary>
      /// <param name="stopa"></param>
      /// <param name="palec"></param>
      /// <param name="diluPalce"></param>
      /// <param name="dilPalce"></param>
      /// <param name="zbytekVpalcich"></param>
      public void ZapisVysledek(double stopa, double palec, double diluPalce, 
         int dilPalce, double zbytekVpalcich)
      {
         // Builds the text as feet, separator, whole inches, fraction, inch mark and remainder;
         // e.g. stopa 2, palec 3, diluPalce 1, dilPalce 8 and zbytekVpalcich -2 give 2'-3 1/8"
         // (přebývá 2").
         string znakStopy = "";
         string textStopy = "";
         if (stopa != 0)
         {
            // The dash joins feet to a following inch part; with no inches the feet stand alone,
            // e.g. 5'.
            if (palec > 0 || diluPalce > 0)
               znakStopy = "'-";
            else
               znakStopy = "'";
            textStopy = stopa.ToString();
         }

         string znakPalce = "";
         if ((palec != 0) || (diluPalce != 0))
            znakPalce = "\"";

         string textPalce = "";
         if (palec != 0)
            textPalce = palec.ToString();

         string textDiluPalce = "";
         // The fraction appears only when both numerator and denominator are nonzero, and a space
         // separates it from whole inches.
         if ((diluPalce != 0) && (dilPalce != 0))
         {
            if (palec != 0)
               textPalce += " ";
            textDiluPalce = String.Format("{0}/{1}", diluPalce.ToString(), dilPalce.ToString());
         }

         string textZbytku = "";
         // A negative remainder is reported as excess and a positive one as shortfall, both as
         // absolute values; zero adds nothing.
         if (zbytekVpalcich < 0)
            textZbytku = String.Format(" (přebývá {0}\")", Math.Abs(zbytekVpalcich));
         else if (zbytekVpalcich > 0)
            textZbytku = String.Format(" (chybí {0}\")", Math.Abs(zbytekVpalcich));
         txtVysledek.Text = textStopy + znakStopy + textPalce + textDiluPalce + znakPalce + textZbytku;

         // Keeps the result tooltip in step with the new text.
         NastavToolTipy();
      }
      /// <summary>
      /// Zobrazí komponentu ve stavu ENABLE/DISABLE
      /// </summary>
      /// <param name="bEnable">Zda povolit vstup uživatele</param>
      public void Enable(bool bEnable)
      {
         // Disabled mode hides every input and label and shows only txtVysledek.
         lblPalec.Visible = bEnable;
         lblPomlcka.Visible = bEnable;
         lblStopa.Visible = bEnable;
         lblZadani.Visible = bEnable;

         txtStopa.Visible = bEnable;
         txtPalec.Visible = bEnable;
         txtDiluPalce.Visible = bEnable;
         cmbDil.Visible = bEnable;

         txtVysledek.Visible = !bEnable;

         this.TabStop = bEnable;
         // 100 matches txtVysledek's width and 223 the designer width, so each mode fits its
         // visible controls.
         if (!bEnable)
            this.Width = 100;
         else
            this.Width = 223;
      }

      #endregion


      #region PUBLICKE UDALOSTI

      /// <summary>
      /// Raised after an entry box loses focus and after the denominator selection changes once
      /// construction is over.
      /// </summary>
      public event OdpovedZmenenaSPEventHandler OdpovedZmenena;

      #endregion


      #region EVENTY controlu

      /// <summary>
      /// Shared by all three entry boxes. If the conversion throws, d stays 0, so the box shows 0;
      /// Math.Abs drops a minus sign, so -3 becomes 3.
      /// </summary>
      private void txtStopa_Leave(object sender, EventArgs e)
      {
         double d = 0;
         try
         {
            d = Math.Abs(Global.ToDouble(((TextBox)sender).Text));
         }
         catch { }
         ((TextBox)sender).Text = d.ToString();

         NastavToolTipy();

         if (OdpovedZmenena != null)
            OdpovedZmenena(sender, e);
      }

      private void txtStopa_KeyDown(object sender, KeyEventArgs e)
      {
         // Enter moves focus in the order feet, inches, fraction numerator, denominator combo.
         if (e.KeyCode == Keys.Enter)
         {
            if (sender == txtStopa)
               txtPalec.Select();
            else if (sender == txtPalec)
               txtDiluPalce.Select();
            else if (sender == txtDiluPalce)
               cmbDil.Select();
            else
               txtStopa_Leave(sender, e);
         }
      }
      /// <summary>
      /// Nastaví informace jako tooltipy příslušným controlům.
      /// </summary>
      private void NastavToolTipy()
      {
         ttInfo.SetToolTip(txtStopa, txtStopa.Text + " ' (stopa)");
         ttInfo.SetToolTip(txtPalec, txtPalec.Text + " \" (palec)");
         // The numerator and combo tooltips join the numerator text with the selected "/n" item,
         // e.g. 3/16.
         ttInfo.SetToolTip(txtDiluPalce, txtDiluPalce.Text +
            cmbDil.Items[cmbDil.SelectedIndex].ToString() + " \" (palec)");
         ttInfo.SetToolTip(cmbDil, txtDiluPalce.Text +
            cmbDil.Items[cmbDil.SelectedIndex].ToString() + " \" (palec)");
         ttInfo.SetToolTip(txtVysledek, txtVysledek.Text);
      }

      private void cmbDil_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Skips the selection made during construction.
         if (m_bStart)
            return;

         NastavToolTipy();

         if (OdpovedZmenena != null)
            OdpovedZmenena(sender, e);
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
         this.lblPalec = new System.Windows.Forms.Label();
         this.cmbDil = new System.Windows.Forms.ComboBox();
         this.txtStopa = new System.Windows.Forms.TextBox();
         this.hlavniContextoveMenu = new melnoTix.HlavniContextoveMenu();
         this.lblStopa = new System.Windows.Forms.Label();
         this.txtPalec = new System.Windows.Forms.TextBox();
         this.txtDiluPalce = new System.Windows.Forms.TextBox();
         this.txtVysledek = new System.Windows.Forms.TextBox();
         this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
         this.lblZadani = new System.Windows.Forms.Label();
         this.lblPomlcka = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // lblPalec
         // 
         this.lblPalec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.lblPalec.ForeColor = System.Drawing.SystemColors.WindowText;
         this.lblPalec.Location = new System.Drawing.Point(213, 0);
         this.lblPalec.Name = "lblPalec";
         this.lblPalec.Size = new System.Drawing.Size(9, 6);
         this.lblPalec.TabIndex = 39;
         this.lblPalec.Text = "\"";
         // 
         // cmbDil
         // 
         this.cmbDil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbDil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.cmbDil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.cmbDil.FormattingEnabled = true;
         this.cmbDil.Items.AddRange(new object[] {
            "2",
            "4",
            "6",
            "8",
            "16",
            "32",
            "/64"});
         this.cmbDil.Location = new System.Drawing.Point(173, -2);
         this.cmbDil.Name = "cmbDil";
         this.cmbDil.Size = new System.Drawing.Size(43, 21);
         this.cmbDil.TabIndex = 50;
         this.cmbDil.SelectedIndexChanged += new System.EventHandler(this.cmbDil_SelectedIndexChanged);
         // 
         // txtStopa
         // 
         this.txtStopa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtStopa.ContextMenuStrip = this.hlavniContextoveMenu;
         this.txtStopa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.txtStopa.Location = new System.Drawing.Point(65, 0);
         this.txtStopa.Name = "txtStopa";
         this.txtStopa.Size = new System.Drawing.Size(30, 20);
         this.txtStopa.TabIndex = 41;
         this.txtStopa.Text = "0";
         this.txtStopa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStopa_KeyDown);
         this.txtStopa.Leave += new System.EventHandler(this.txtStopa_Leave);
         // 
         // hlavniContextoveMenu
         // 
         this.hlavniContextoveMenu.Aplikace = null;
         this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
         this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
         this.hlavniContextoveMenu.Size = new System.Drawing.Size(240, 48);
         // 
         // lblStopa
         // 
         this.lblStopa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.lblStopa.ForeColor = System.Drawing.SystemColors.WindowText;
         this.lblStopa.Location = new System.Drawing.Point(93, 0);
         this.lblStopa.Name = "lblStopa";
         this.lblStopa.Size = new System.Drawing.Size(8, 6);
         this.lblStopa.TabIndex = 42;
         this.lblStopa.Text = "\'";
         // 
         // txtPalec
         // 
         this.txtPalec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtPalec.ContextMenuStrip = this.hlavniContextoveMenu;
         this.txtPalec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.txtPalec.Location = new System.Drawing.Point(110, 0);
         this.txtPalec.Name = "txtPalec";
         this.txtPalec.Size = new System.Drawing.Size(30, 20);
         this.txtPalec.TabIndex = 43;
         this.txtPalec.Text = "0";
         this.txtPalec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtPalec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStopa_KeyDown);
         this.txtPalec.Leave += new System.EventHandler(this.txtStopa_Leave);
         // 
         // txtDiluPalce
         // 
         this.txtDiluPalce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtDiluPalce.ContextMenuStrip = this.hlavniContextoveMenu;
         this.txtDiluPalce.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.txtDiluPalce.Location = new System.Drawing.Point(143, 0);
         this.txtDiluPalce.Name = "txtDiluPalce";
         this.txtDiluPalce.Size = new System.Drawing.Size(30, 20);
         this.txtDiluPalce.TabIndex = 45;
         this.txtDiluPalce.Text = "0";
         this.txtDiluPalce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtDiluPalce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStopa_KeyDown);
         this.txtDiluPalce.Leave += new System.EventHandler(this.txtStopa_Leave);
         // 
         // txtVysledek
         // 
         this.txtVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.txtVysledek.Location = new System.Drawing.Point(0, 0);
         this.txtVysledek.Name = "txtVysledek";
         this.txtVysledek.ReadOnly = true;
         this.txtVysledek.Size = new System.Drawing.Size(100, 20);
         this.txtVysledek.TabIndex = 51;
         this.txtVysledek.Text = "0";
         this.txtVysledek.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // ttInfo
         // 
         this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
         this.ttInfo.OwnerDraw = true;
         this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
         // 
         // lblZadani
         // 
         this.lblZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.lblZadani.Location = new System.Drawing.Point(0, -2);
         this.lblZadani.Name = "lblZadani";
         this.lblZadani.Size = new System.Drawing.Size(58, 23);
         this.lblZadani.TabIndex = 52;
         this.lblZadani.Text = "Zadaní:";
         this.lblZadani.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // lblPomlcka
         // 
         this.lblPomlcka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.lblPomlcka.ForeColor = System.Drawing.SystemColors.WindowText;
         this.lblPomlcka.Location = new System.Drawing.Point(96, -2);
         this.lblPomlcka.Name = "lblPomlcka";
         this.lblPomlcka.Size = new System.Drawing.Size(10, 20);
         this.lblPomlcka.TabIndex = 44;
         this.lblPomlcka.Text = "-";
         this.lblPomlcka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // uiStopaPalec
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.lblZadani);
         this.Controls.Add(this.txtDiluPalce);
         this.Controls.Add(this.txtPalec);
         this.Controls.Add(this.txtStopa);
         this.Controls.Add(this.lblPalec);
         this.Controls.Add(this.lblStopa);
         this.Controls.Add(this.lblPomlcka);
         this.Controls.Add(this.cmbDil);
         this.Controls.Add(this.txtVysledek);
         this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.Name = "uiStopaPalec";
         this.Size = new System.Drawing.Size(223, 20);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion
   }
}
