/*
 * A Windows Forms control for entering a sphere by either its radius or its diameter. It builds a
 * telesa.Koule from the typed value and the chosen length unit, and passes the computed body to
 * the uiTelesa object held in Tag. Two radio buttons decide which text box is editable. The other
 * box is passive and gets filled from the result. The focus and Enter-key handlers compare the
 * current text with the value saved on entry, clear values that are not positive, and either
 * recompute or reset through NovyVypocet, which also notifies the owner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using melnoTix.obrazceKontrolky;

namespace melnoTix.telesaKontrolky
{
    public class ucKoule : UserControl, ITeleso
    {
        /// <summary>
        /// Text of the active box when it got focus, or after a successful Enter calculation. Leave
        /// compares against it to tell whether the user edited the value.
        /// </summary>
        private String m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Unit text set by ZmenitJednotkyDelek and passed to each new Koule. It stays null until
        /// that method runs.
        /// </summary>
        private String m_zvolJednDelky;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbR;
        private System.Windows.Forms.RadioButton rbD;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbPrumer;
        private System.Windows.Forms.TextBox txbPolomer;
        private System.Windows.Forms.Label lblJednD;
        private System.Windows.Forms.Label lblJednR;
        private System.Windows.Forms.ImageList ilBitmapy;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ToolTip ttInfo;

        public ucKoule() {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;
            // The designer checks rbR before it attaches the CheckedChanged handler, so the radius
            // mode (image, box states, help label) is applied here by hand.
            druhVypoctu_CheckedChanged(rbR, null);
        }

        /// <summary>
        /// An empty caption clears the tooltip with no prefix. Otherwise the caption is prefixed
        /// with the field's name.
        /// </summary>
        private void NastavToolTip(Control control, String caption) {
            if (caption == "") {
                ttInfo.SetToolTip(control, caption);
                return;
            }

            String popisek = caption;
            if (control == txbPolomer) {
                popisek = "Poloměr: " + caption;
            }
            if (control == txbPrumer) {
                popisek = "Průměr: " + caption;
            }

            ttInfo.SetToolTip(control, popisek);
        }

        /// <summary>
        /// Both buttons share this handler. The Checked test ignores the event from the button
        /// being unchecked, so only the newly selected mode is applied. Image 0 is the radius
        /// picture and image 1 the diameter picture.
        /// </summary>
        private void druhVypoctu_CheckedChanged(object sender, EventArgs e) {
            if (!(sender is RadioButton)) return;

            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked) return;

            if (rb == rbR) {
                pbBitmapa.Image = ilBitmapy.Images[0];
                Nastroje.NastavitTxbAktivni(txbPolomer);
                Nastroje.NastavitTxbPasivni(txbPrumer);
                lblHelp.Text = "Poloměr";
            }
            if (rb == rbD) {
                pbBitmapa.Image = ilBitmapy.Images[1];
                Nastroje.NastavitTxbPasivni(txbPolomer);
                Nastroje.NastavitTxbAktivni(txbPrumer);
                lblHelp.Text = "Průměr";
            }

            rbR.TabStop = false;
            rbD.TabStop = false;
            // Clears the box that has just become passive and resets the owner's result.
            NovyVypocet();
        }

        /// <summary>
        /// Focuses the first editable box whose value is not positive. It returns true when focus
        /// moved, so the caller shows a message box only for errors not caused by such an input.
        /// </summary>
        private bool FocusNaTextbox() {
            if (txbPolomer.ReadOnly == false && Global.ToDouble(txbPolomer.Text) <= 0) {
                txbPolomer.Focus();
            } else if (txbPrumer.ReadOnly == false && Global.ToDouble(txbPrumer.Text) <= 0) {
                txbPrumer.Focus();
            } else return false;

            return true;
        }

        /// <summary>
        /// Both boxes are read, and Koule computes from the method that matches the checked button.
        /// On failure the input is reset and null is returned. On success both boxes get values
        /// rounded to 5 digits, and the tooltips show the unrounded values grouped by thousands.
        /// </summary>
        public telesa.Teleso SpocitatObjemPlochu() {
            double polomer = Global.ToDouble(txbPolomer.Text);
            double prumer = Global.ToDouble(txbPrumer.Text);
            String message = "";
            telesa.Koule koule = new telesa.Koule(polomer, prumer, m_zvolJednDelky);

            bool error = false;

            if (rbR.Checked == true)
                if (koule.DopocitatTeleso(ref message, telesa.KouleMetodaVypoctu.ePolomer) == false)
                    error = true;

            if (rbD.Checked == true)
                if (koule.DopocitatTeleso(ref message, telesa.KouleMetodaVypoctu.ePrumer) == false)
                    error = true;

            if (error) {
                // For example, with "0" in the editable radius box, focus moves there and no
                // message box appears.
                if (!FocusNaTextbox())
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), message);

                NovyVypocet();
                return null;
            }

            txbPolomer.Text = "" + Nastroje.Zaokrouhleni5Cislic(koule.Polomer);
            txbPrumer.Text = "" + Nastroje.Zaokrouhleni5Cislic(koule.Prumer);
            this.NastavToolTip(txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich(koule.Polomer.ToString()));
            this.NastavToolTip(txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich(koule.Prumer.ToString()));
            return koule;
        }

        /// <summary>
        /// Checking a radio button fires CheckedChanged, which resets the passive box. Only after
        /// that is the stored value written and recomputed, and the result sent to the owner.
        /// Properties starting with neither "R" nor "D" leave the mode unchanged.
        /// </summary>
        public void ObnovitTeleso(telesa.Teleso teleso) {
            if (!(teleso is telesa.Koule))
                return;
            telesa.Koule koule = (telesa.Koule)teleso;

            if (koule.VratVlastnosti().StartsWith("R")) {
                rbR.Checked = true;
                txbPolomer.Text = "" + Nastroje.Zaokrouhleni5Cislic(koule.Polomer);
            } else
            if (koule.VratVlastnosti().StartsWith("D")) {
                rbD.Checked = true;
                txbPrumer.Text = "" + Nastroje.Zaokrouhleni5Cislic(koule.Prumer);
            }

            if (Tag is uiTelesa)
                ((uiTelesa)Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
        }

        /// <summary>
        /// Throws unless the combo box's Tag is TypJednotek.eDelka. The new unit takes effect at
        /// the next calculation and does not trigger a recompute here.
        /// </summary>
        public void ZmenitJednotkyDelek(System.Windows.Forms.ComboBox cmbJednotky) {
            if (!(cmbJednotky.Tag is TypJednotek) || ((TypJednotek)cmbJednotky.Tag) != TypJednotek.eDelka)
                throw new System.Exception(
                    "Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou " +
                    "\"TypJednotek.eDelka\" v tagu.");

            String jednotka = cmbJednotky.SelectedItem.ToString();
            this.lblJednR.Text = jednotka;
            this.lblJednD.Text = jednotka;
            this.txbPrumer.Tag = cmbJednotky;
            this.txbPolomer.Tag = cmbJednotky;
            this.m_zvolJednDelky = jednotka;
        }

        private void AktualizovatToolTipy() {
            this.NastavToolTip(txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPolomer.Text));
            this.NastavToolTip(txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPrumer.Text));
        }
        /// <summary>
        /// Clears only the computed (read-only) box, so user input survives. Without a uiTelesa in
        /// Tag, the tooltips are not refreshed either.
        /// </summary>
        public void NovyVypocet() {
            if (txbPolomer.ReadOnly)
                txbPolomer.Text = "";
            if (txbPrumer.ReadOnly)
                txbPrumer.Text = "";
            if (!(Tag is uiTelesa))
                return;
            AktualizovatToolTipy();
            ((uiTelesa)Tag).NovyVypocet();
        }

        /// <summary>
        /// Metoda, která umožní posílat příkazy z TxbPrumer, TxbPolomer na provedení výpočtu, 
        /// pokud je pouze jedno pole TxbPrumer, TxbPolomer ".ReadOnly = false" 
        /// a uživatel zvolil tento TxbPrumer, TxbPolomer pro výpočet (modrý text).
        /// </summary>
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e) {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            if (e.KeyCode == Keys.Return) {
                // Set before the ReadOnly check, so Enter is consumed in the passive box too.
                e.Handled = true;

                if (txb.ReadOnly) return;

                if (Global.ToDouble(txb.Text) <= 0) {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }

                if (Tag is uiTelesa)
                    ((uiTelesa)Tag).NastavitNovyVysledek(SpocitatObjemPlochu());

                // Saving the value stops the following Leave from treating it as an edit and
                // resetting the result just computed.
                m_aktivniTxbPuvHodnota = txb.Text;
            }
        }

        private void zadavaciPole_Enter(object sender, EventArgs e) {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            // "?" marks an empty editable box and is removed when the box gets focus.
            if (!txb.ReadOnly && txb.Text == "?")
                txb.Text = "";

            m_aktivniTxbPuvHodnota = txb.Text;
        }

        private void zadavaciPole_Leave(object sender, EventArgs e) {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            // Only changed text causes a reset. Non-positive or unparsable values are cleared
            // first, for example "-3" becomes "".
            if (m_aktivniTxbPuvHodnota != txb.Text) {
                if (Global.ToDouble(txb.Text) <= 0)
                    txb.Text = "";

                NovyVypocet();
            }

            // Restores the "?" placeholder in an empty editable box.
            if (!txb.ReadOnly && txb.Text == "")
                txb.Text = "?";

            NastavToolTip(txb, Global.VratCisloOddeleneMezeramiPoTisicich(txb.Text));
        }

        /// <summary>
        /// The tooltip is owner-drawn, so it uses the default drawing steps with the colours set in
        /// InitializeComponent.
        /// </summary>
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e) {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKoule));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbR = new System.Windows.Forms.RadioButton();
            this.rbD = new System.Windows.Forms.RadioButton();
            this.lblJednD = new System.Windows.Forms.Label();
            this.lblJednR = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.txbPolomer = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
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
            this.lblHelp.Size = new System.Drawing.Size(45, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Poloměr";
            // 
            // rbR
            // 
            this.rbR.AutoSize = true;
            this.rbR.Checked = true;
            this.rbR.Location = new System.Drawing.Point(3, 3);
            this.rbR.Name = "rbR";
            this.rbR.Size = new System.Drawing.Size(33, 17);
            this.rbR.TabIndex = 1;
            this.rbR.TabStop = true;
            this.rbR.Text = "R";
            this.rbR.UseVisualStyleBackColor = true;
            this.rbR.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbD
            // 
            this.rbD.AutoSize = true;
            this.rbD.Location = new System.Drawing.Point(3, 26);
            this.rbD.Name = "rbD";
            this.rbD.Size = new System.Drawing.Size(33, 17);
            this.rbD.TabIndex = 2;
            this.rbD.Text = "D";
            this.rbD.UseVisualStyleBackColor = true;
            this.rbD.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednD
            // 
            this.lblJednD.AutoSize = true;
            this.lblJednD.Location = new System.Drawing.Point(169, 71);
            this.lblJednD.Name = "lblJednD";
            this.lblJednD.Size = new System.Drawing.Size(23, 13);
            this.lblJednD.TabIndex = 6;
            this.lblJednD.Text = "mm";
            // 
            // lblJednR
            // 
            this.lblJednR.AutoSize = true;
            this.lblJednR.Location = new System.Drawing.Point(184, 29);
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
            this.ilBitmapy.Images.SetKeyName(0, "koule_polomer.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "koule_prumer.bmp");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // txbPolomer
            // 
            this.txbPolomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPolomer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPolomer.Location = new System.Drawing.Point(130, 26);
            this.txbPolomer.Name = "txbPolomer";
            this.txbPolomer.Size = new System.Drawing.Size(48, 20);
            this.txbPolomer.TabIndex = 4;
            this.txbPolomer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPolomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPolomer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // txbPrumer
            // 
            this.txbPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPrumer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPrumer.Location = new System.Drawing.Point(115, 68);
            this.txbPrumer.Name = "txbPrumer";
            this.txbPrumer.Size = new System.Drawing.Size(48, 20);
            this.txbPrumer.TabIndex = 3;
            this.txbPrumer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPrumer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPrumer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucKoule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblJednR);
            this.Controls.Add(this.lblJednD);
            this.Controls.Add(this.txbPolomer);
            this.Controls.Add(this.txbPrumer);
            this.Controls.Add(this.rbD);
            this.Controls.Add(this.rbR);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucKoule";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
