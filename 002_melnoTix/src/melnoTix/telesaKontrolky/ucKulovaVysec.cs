/*
 * A WinForms user control for a spherical sector body with two input modes. In RV the user enters
 * radius and height, and in DV diameter and height; the remaining size is derived. The radio
 * buttons choose which text boxes are marked active or passive through Nastroje and which picture
 * from ilBitmapy is shown. Pressing Enter in an editable box checks that the value is positive,
 * then passes the result of SpocitatObjemPlochu to the uiTelesa host kept in Tag. Focus
 * Enter/Leave handlers compare the text against m_aktivniTxbPuvHodnota to detect edits that
 * invalidate the last result, and editable boxes left empty show "?". ObnovitTeleso refills the
 * inputs from a saved KulovaVysec and recomputes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obrazce;
using telesa;
using melnoTix.obrazceKontrolky;

#region VIM

/** <pre><b>
///
/// Poznamka:  Nove rozmery kontrolek se aktualizuji az po prvnim "refresu"
///            tabulky, tzn. po nahrani jine tabulky.
///
///  + Obsahuje verzi RV a DV.
///  + Nastavuje jednotlive limity pro teleso.
///
/// ZMENY PRO NOVOU KONTROLKU:
/// ===========================
/// 1) OBSAH TRIDY:
///    ------------
///     a) zmenit nazev tridy
///     b) prepsat konstruktor tridy
///     c) prepsat interface ITeleso
///     d) Pokud je proposta Vyuziti_nastavitAkceptovaneRozmery potom
///        nastavit v konstruktoru rozmery kontrolky na rozmery panel na
///        ktery se umistuji kotroly (Height a Width)
///     e) prepsat vsude: "? x ?"
/// 1) ImageList: (aktivni za behu programu)
///    -----------
///    Pridat nova bitmapy a jen v pripade zmeny poctu novych bitmap nahradit
///    starou sadu nove sadou.
///
</b></pre> */
#endregion
namespace melnoTix.telesaKontrolky
{
    /// <summary>This class represents a user control for KulovaVysec (spherical sector).</summary>
    public class ucKulovaVysec : UserControl, ITeleso
    {
        /// <summary>
        /// Text of the focused box when it got focus or after its last accepted Enter;
        /// zadavaciPole_Leave compares against it to tell whether the user changed the value.
        /// </summary>
        private String m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Length unit name handed to every KulovaVysec built in SpocitatObjemPlochu; it stays null
        /// until ZmenitJednotkyDelek is first called.
        /// </summary>
        private String m_zvolJednDelky;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbRV;
        private System.Windows.Forms.RadioButton rbDV;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbPrumer;
        private System.Windows.Forms.TextBox txbPolomer;
        private System.Windows.Forms.Label lblJednD;
        private System.Windows.Forms.Label lblJednR;
        private System.Windows.Forms.ImageList ilBitmapy;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.Label lblJednV;
        private System.Windows.Forms.TextBox txbVyska;

        public ucKulovaVysec()
        {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;
            // InitializeComponent sets rbRV.Checked before subscribing the handler, so the RV
            // layout is applied here by hand; Tag holds no host yet, so the NovyVypocet inside
            // only clears read-only boxes.
            druhVypoctu_CheckedChanged(rbRV, null);
        } // ucKulovaVysec

        /// <summary>
        /// Nastavi ToolTip k dane zadavaci kontrolce.
        /// </summary>
        private void NastavToolTip(Control control, String caption)
        {
            // An empty caption removes the tooltip; otherwise the field name is prefixed, e.g.
            // caption "1 234" on txbVyska gives "Výška úseče: 1 234".
            if (caption == "") ttInfo.SetToolTip(control, caption);
            else
            {
                String tooltip = caption;
                if (control == txbPolomer) tooltip = "Poloměr: " + caption;
                if (control == txbPrumer)  tooltip = "Průměr: " + caption;
                if (control == txbVyska)   tooltip = "Výška úseče: " + caption;
                ttInfo.SetToolTip(control, tooltip);
            }
        } // NastavToolTip

        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button losing its check and the one gaining it;
            // the unchecked call returns so one switch does the work once.
            if (!(sender is RadioButton)) return;
            RadioButton rbSender = (RadioButton)sender;
            if (!rbSender.Checked) return;

            if (rbSender == rbRV)
            {
                // Image index 0 is the RV picture and 1 the DV picture, so the order inside
                // ilBitmapy must match.
                pbBitmapa.Image = ilBitmapy.Images[0];
                Nastroje.NastavitTxbAktivni (txbPolomer);
                Nastroje.NastavitTxbPasivni (txbPrumer);
                Nastroje.NastavitTxbAktivni (txbVyska);

                lblHelp.Text = "Poloměr, výška úseče";
            } // if

            if (rbSender == rbDV)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];
                Nastroje.NastavitTxbPasivni (txbPolomer);
                Nastroje.NastavitTxbAktivni (txbPrumer);
                Nastroje.NastavitTxbAktivni (txbVyska);

                lblHelp.Text = "Průměr, výška úseče";
            }
            // Turns both radio buttons off as tab stops after every mode switch, although the
            // designer leaves rbRV as a tab stop.
            rbRV.TabStop = false;
            rbDV.TabStop = false;
            // Clears the derived box and tells the host that any earlier result no longer applies.
            NovyVypocet ();
        } // druhVypoctu_CheckedChanged


        /// <summary>Focustuje textboxu na ktery se ma ukazovat error MessageBox.</summary>
        /// <returns>True, pokud ma nektery textbox focus, jinak vraci false.</returns>
        private bool FocusNaTextbox()
        {
            // Checks height, then radius, then diameter, and focuses the first editable box whose
            // value is 0 or less; false means no box is to blame and the caller shows the error
            // text.
            if (!txbVyska.ReadOnly && (Global.ToDouble (txbVyska.Text) <= 0))
                txbVyska.Focus ();
            else
            if (!txbPolomer.ReadOnly && (Global.ToDouble (txbPolomer.Text) <= 0))
                txbPolomer.Focus ();
            else
            if (!txbPrumer.ReadOnly && (Global.ToDouble (txbPrumer.Text) <= 0))
                txbPrumer.Focus ();
            else
                return false;
            return true;
        } // FocusNaTextbox


        /// <summary>Spocita Objem a Plochu z aktualnich vstupu a vrati teleso.</summary>
        /// <returns>Vypocitane teleso s plochou a objemem.</returns>
        public Teleso SpocitatObjemPlochu ()
        {
            /* getting values which are neccessary for calculation of Objem
             * and Oplasteni
             */
            double polomer = Global.ToDouble (txbPolomer.Text);
            // All three boxes are read in both modes; the checked radio button decides which
            // method value DopocitatTeleso receives.
            double prumer = Global.ToDouble (txbPrumer.Text);
            double vyska = Global.ToDouble (txbVyska.Text);
            String strChyba = "";
            KulovaVysec teleso = new KulovaVysec (polomer, prumer, vyska, m_zvolJednDelky);
            bool chyba = false;
            if (rbRV.Checked && !teleso.DopocitatTeleso (ref strChyba, KulovaVysecMetodaVypoctu.ePolomerVyska))
               chyba = true;
            if (rbDV.Checked && !teleso.DopocitatTeleso (ref strChyba, KulovaVysecMetodaVypoctu.ePrumerVyska))
               chyba = true;

            // On failure the derived box is cleared, the host is told, and null is returned;
            // ObnovitTeleso and the Enter handler pass that null straight to NastavitNovyVysledek.
            if (chyba)
            { // chyba ve vypoctu
                // Focustovat ten textbox, ktery je aktivni
                // a ktery je == "" nebo == "?
                if (!FocusNaTextbox ())
                    Nastroje.ZobrazitChybovouZpravu (this.FindForm(), strChyba);
                NovyVypocet ();
                return null;
            } // if

            // Writes back all three sizes, the derived one included, rounded by
            // Zaokrouhleni5Cislic; the tooltips below use the unrounded values with thousands
            // grouping.
            txbPolomer.Text = String.Format ("{0}", Nastroje.Zaokrouhleni5Cislic (teleso.Polomer));
            txbPrumer.Text  = String.Format ("{0}", Nastroje.Zaokrouhleni5Cislic (teleso.Prumer));
            txbVyska.Text   = String.Format ("{0}", Nastroje.Zaokrouhleni5Cislic (teleso.Vyska));

            NastavToolTip (txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich (teleso.Polomer.ToString()));
            NastavToolTip (txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich (teleso.Prumer.ToString()));
            NastavToolTip (txbVyska, Global.VratCisloOddeleneMezeramiPoTisicich (teleso.Vyska.ToString()));
            return teleso;
        } // Spocitej_Objem_Plochu

        public void ObnovitTeleso (Teleso teleso)
        {
            // Bodies of any other type are ignored without a change.
            if (!(teleso is KulovaVysec)) return;
            KulovaVysec kulovaVysec = (KulovaVysec)teleso;
            
            // The mode comes from the prefix of VratVlastnosti; setting Checked runs
            // druhVypoctu_CheckedChanged before the boxes are filled, but only if that button was
            // not already checked, and only the two input values are written.
            if (kulovaVysec.VratVlastnosti ().StartsWith ("RV"))
            {
                rbRV.Checked = true;

                txbPolomer.Text = String.Format ("{0}", Nastroje.Zaokrouhleni5Cislic (kulovaVysec.Polomer));
                txbVyska.Text = String.Format ("{0}", Nastroje.Zaokrouhleni5Cislic (kulovaVysec.Vyska));
            }
            else
            if (kulovaVysec.VratVlastnosti ().StartsWith ("DV"))
            {
                rbDV.Checked = true;

                txbPrumer.Text = String.Format ("{0}", Nastroje.Zaokrouhleni5Cislic (kulovaVysec.Prumer));
                txbVyska.Text = String.Format ("{0}", Nastroje.Zaokrouhleni5Cislic (kulovaVysec.Vyska));
            }
            // With no uiTelesa host nothing is computed, so the derived box remains empty.
            if (this.Tag is uiTelesa)
            {
                uiTelesa pTeleso = (uiTelesa)this.Tag;
                pTeleso.NastavitNovyVysledek (SpocitatObjemPlochu ());
            } // if
        } // ObnovitTeleso

        /// <summary>Nastavi novou jednotku Delek.</summary>
        /// <param name="cmbJednotky">ComboBox ze ktereho vezme text a nastavi ho jako vystup za textboxy</param>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // The combo box must carry TypJednotek.eDelka in its Tag, otherwise an exception is
            // thrown and no label changes.
            if (!(cmbJednotky.Tag is TypJednotek) ||
                ((TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka))
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");

            String novaJednotka = cmbJednotky.SelectedItem.ToString();
            lblJednR.Text = novaJednotka;
            lblJednD.Text = novaJednotka;
            lblJednV.Text = novaJednotka;

            txbPrumer.Tag = cmbJednotky;
            txbPolomer.Tag = cmbJednotky;
            txbVyska.Tag = cmbJednotky;

            // Only the unit name changes; values already in the boxes are not converted, and the
            // new unit is used from the next SpocitatObjemPlochu.
            this.m_zvolJednDelky = novaJednotka;
        } // ZmenitJednotkyDelek

        private void AktualizovatToolTipy()
        {
            // Tooltips are built from the current box text, not from computed values, so a "?" or
            // empty box gets that text or no tooltip.
            NastavToolTip (txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich (txbPolomer.Text));
            NastavToolTip (txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich (txbPrumer.Text));
            NastavToolTip (txbVyska, Global.VratCisloOddeleneMezeramiPoTisicich (txbVyska.Text));
        } // AktualizovatToolTipy

        /// <summary>Cisti dopocitavana (pouze pro cteni) pole ve vstupu.</summary>
        public void NovyVypocet()
        {
            // Only read-only, derived boxes are cleared; the user's inputs stay.
            if (txbPolomer.ReadOnly) txbPolomer.Text = "";
            if (txbPrumer.ReadOnly)  txbPrumer.Text = "";
            if (txbVyska.ReadOnly)   txbVyska.Text = "";

            // Without a host in Tag the tooltips are not refreshed and no host is told, which is
            // the case while the constructor runs.
            if (!(this.Tag is uiTelesa)) return;

            AktualizovatToolTipy ();
            uiTelesa pTeleso = (uiTelesa)this.Tag;
            pTeleso.NovyVypocet ();
        } // NovyVypocet

        /// <summary>
        /// Posluchac pro KeyDown event. Pokud je stisknuta klavesa Enter, pak
        /// spocita novy vysledek.
        /// </summary>
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txbSender = (TextBox)sender;

            if (e.KeyCode == Keys.Enter)
            {
                // Enter is marked handled even in read-only boxes, where it then does nothing.
                e.Handled = true;
                if (txbSender.ReadOnly) return;

                if (Global.ToDouble (txbSender.Text) <= 0)
                {
                    Nastroje.ZobrazitChybovouZpravu (FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet ();
                    return;
                } // if
                
                if (this.Tag is uiTelesa)
                {
                    uiTelesa pTeleso = (uiTelesa)this.Tag;
                    pTeleso.NastavitNovyVysledek (SpocitatObjemPlochu ());
                } // if

                // Storing the accepted text makes a following Leave with no further edit keep the
                // result rather than reset it.
                m_aktivniTxbPuvHodnota = txbSender.Text;
            } // if Enter
        } // txbKeyEnter_KeyDown

        /// <summary>
        /// Posluchac pro Enter event. Pokud je policko vstupni a obsahuje "?", pak nastavi
        /// jeho text na "". Zapamatuje si puvodni text policka.
        /// </summary>
        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txbSender = (TextBox)sender;

            if (!txbSender.ReadOnly)
            {
                // The "?" placeholder is removed on entry, so the stored original text becomes ""
                // rather than "?".
                if (txbSender.Text == "?")
                    txbSender.Text = "";
            } // if

            m_aktivniTxbPuvHodnota = txbSender.Text;
        } // zadavaciPole_Enter

        /// <summary>
        /// Posluchac pro Leave event. Pokud je policko vstupnim polem a je prazdne pak do nej nastavi "?".
        /// </summary>
        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txbSender = (TextBox)sender;

            // Runs only when the text changed since entry; e.g. entering a box holding 5, typing 0
            // and leaving empties it, clears the derived box, then shows "?".
            if (m_aktivniTxbPuvHodnota != txbSender.Text)
            {
                if (Global.ToDouble (txbSender.Text) <= 0) txbSender.Text = "";
                NovyVypocet ();
            } // if

            // Read-only boxes never get the placeholder, so a cleared derived box stays empty.
            if (!txbSender.ReadOnly)
            {
                if (txbSender.Text == "")
                    txbSender.Text = "?";
            } // if

            NastavToolTip(txbSender, Global.VratCisloOddeleneMezeramiPoTisicich(txbSender.Text));
        } // zadavaciPole_Leave

        /// <summary>Umoznuje uzivateli vlastni kresleni textu ve toolTipu.</summary>
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            // OwnerDraw is set in InitializeComponent; this handler draws with the default
            // routines, so ttInfo's BackColor and ForeColor take effect.
            e.DrawBackground ();
            e.DrawBorder ();
            e.DrawText ();
        } // ttInfo_Draw

        /// <summary>Uvolni pouzite prostredky.</summary>
        protected override void Dispose(bool disposing)
        {
            // components owns ilBitmapy and ttInfo, which are released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } // Dispose

        /// <summary>
        /// Builds the controls; rbRV starts checked, each text box shares hlavniContextoveMenu1 and
        /// the same three Enter, KeyDown and Leave handlers, and the control is 220 by 110.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKulovaVysec));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbRV = new System.Windows.Forms.RadioButton();
            this.rbDV = new System.Windows.Forms.RadioButton();
            this.lblJednD = new System.Windows.Forms.Label();
            this.lblJednR = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.lblJednV = new System.Windows.Forms.Label();
            this.txbVyska = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            this.txbPolomer = new System.Windows.Forms.TextBox();
            this.txbPrumer = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(79, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Poloměr, výška";
            // 
            // rbRV
            // 
            this.rbRV.AutoSize = true;
            this.rbRV.Checked = true;
            this.rbRV.Location = new System.Drawing.Point(3, 3);
            this.rbRV.Name = "rbRV";
            this.rbRV.Size = new System.Drawing.Size(40, 17);
            this.rbRV.TabIndex = 1;
            this.rbRV.TabStop = true;
            this.rbRV.Text = "RV";
            this.rbRV.UseVisualStyleBackColor = true;
            this.rbRV.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbDV
            // 
            this.rbDV.AutoSize = true;
            this.rbDV.Location = new System.Drawing.Point(3, 26);
            this.rbDV.Name = "rbDV";
            this.rbDV.Size = new System.Drawing.Size(40, 17);
            this.rbDV.TabIndex = 2;
            this.rbDV.Text = "DV";
            this.rbDV.UseVisualStyleBackColor = true;
            this.rbDV.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednD
            // 
            this.lblJednD.AutoSize = true;
            this.lblJednD.Location = new System.Drawing.Point(136, 66);
            this.lblJednD.Name = "lblJednD";
            this.lblJednD.Size = new System.Drawing.Size(23, 13);
            this.lblJednD.TabIndex = 6;
            this.lblJednD.Text = "mm";
            // 
            // lblJednR
            // 
            this.lblJednR.AutoSize = true;
            this.lblJednR.Location = new System.Drawing.Point(193, 35);
            this.lblJednR.Name = "lblJednR";
            this.lblJednR.Size = new System.Drawing.Size(23, 13);
            this.lblJednR.TabIndex = 7;
            this.lblJednR.Text = "mm";
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Location = new System.Drawing.Point(59, 3);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(104, 104);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 9;
            this.pbBitmapa.TabStop = false;
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "vysec_rv_.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "vysec_dv.bmp");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // lblJednV
            // 
            this.lblJednV.AutoSize = true;
            this.lblJednV.Location = new System.Drawing.Point(167, 5);
            this.lblJednV.Name = "lblJednV";
            this.lblJednV.Size = new System.Drawing.Size(23, 13);
            this.lblJednV.TabIndex = 11;
            this.lblJednV.Text = "mm";
            // 
            // txbVyska
            // 
            this.txbVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbVyska.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbVyska.Location = new System.Drawing.Point(113, 2);
            this.txbVyska.Name = "txbVyska";
            this.txbVyska.Size = new System.Drawing.Size(48, 20);
            this.txbVyska.TabIndex = 3;
            this.txbVyska.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbVyska.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbVyska.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // txbPolomer
            // 
            this.txbPolomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPolomer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPolomer.Location = new System.Drawing.Point(139, 32);
            this.txbPolomer.Name = "txbPolomer";
            this.txbPolomer.Size = new System.Drawing.Size(48, 20);
            this.txbPolomer.TabIndex = 4;
            this.txbPolomer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPolomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPolomer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbPrumer
            // 
            this.txbPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPrumer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPrumer.Location = new System.Drawing.Point(82, 63);
            this.txbPrumer.Name = "txbPrumer";
            this.txbPrumer.Size = new System.Drawing.Size(48, 20);
            this.txbPrumer.TabIndex = 5;
            this.txbPrumer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPrumer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPrumer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucKulovaVysec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblJednV);
            this.Controls.Add(this.txbVyska);
            this.Controls.Add(this.lblJednR);
            this.Controls.Add(this.txbPolomer);
            this.Controls.Add(this.lblJednD);
            this.Controls.Add(this.rbDV);
            this.Controls.Add(this.txbPrumer);
            this.Controls.Add(this.rbRV);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucKulovaVysec";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        } // InitializeComponent

    } // class ucKulovaVysec
} // namespace melnoTix.telesaKontrolky
