/*
 * A WinForms user control for a circle in which the user enters either the diameter or the radius,
 * picked by two radio buttons, and the other box is made passive and receives the computed value.
 * Pressing Enter in the active box checks the number, builds an obrazce.Kruh with the current
 * length and angle units, and hands the result to the parent ucObrazce kept in Tag. Focus handlers
 * keep a "?" placeholder in empty editable boxes and remember the value on entry, so leaving an
 * edited box resets results through NovyVypocet. The unit fields stay null until
 * ZmenitJednotkyDelek and ZmenitJednotkyUhlu are called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace melnoTix.obrazceKontrolky {
    public class ucKruh : UserControl, IObrazec {
        /// <summary>
        /// Text of the focused box when it was entered, or after a successful Enter-key
        /// calculation; Leave compares against it to detect an edit.
        /// </summary>
        private String m_aktivniTxbPuvHodnota;
        private String m_zvolJednDelky;
        private String m_zvolJednUhlu;

        private IContainer components;
        private RadioButton rbD;
        private RadioButton rbR;
        private PictureBox pbBitmapa;
        private ImageList ilBitmapy;
        private TextBox txbPrumer;
        private TextBox txbPolomer;
        private Label lblHelp;
        private Label lblJednD;
        private Label lblJednR;
        private ToolTip ttInfo;
        private HlavniContextoveMenu hlavniContextoveMenu;


        public ucKruh() {
            InitializeComponent();
            m_aktivniTxbPuvHodnota = null;
            // rbD.Checked is set in InitializeComponent before its CheckedChanged handler is
            // attached, so the diameter layout is applied here by hand.
            zpusobVypoctu_CheckedChanged(rbD, null);
        }

        /// <summary>
        /// Kruh derives the missing dimension using the method of the checked radio button, and the
        /// result goes into the passive box, rounded to five digits when the parent has rounding
        /// on. On failure the message is shown, results are reset and null is returned, which
        /// callers pass on to NastavitNovyVysledek.
        /// </summary>
        public obrazce.Obrazec SpocitatPlochuObvod() {
            double polo = Global.ToDouble(txbPolomer.Text);
            double prum = Global.ToDouble(txbPrumer.Text);
            String sExceptionMsg = "";

            obrazce.Kruh kruh = new obrazce.Kruh(polo, prum, m_zvolJednDelky, m_zvolJednUhlu);

            // With D checked only txbPolomer is overwritten; the typed diameter text stays as
            // entered.
            if (rbD.Checked) {
                if (kruh.DopocitatObrazec(ref sExceptionMsg, obrazce.KruhMetodaVypoctu.eD) == false) {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), sExceptionMsg);
                    NovyVypocet();
                    return null;
                }
                if((this.Tag is ucObrazce) && ((ucObrazce)this.Tag).ZaokrouhleniNastaveno)
                    txbPolomer.Text = Nastroje.Zaokrouhleni5Cislic(kruh.Polomer).ToString();
                else txbPolomer.Text = kruh.Polomer.ToString();

            } else if (rbR.Checked) {
                if (kruh.DopocitatObrazec(ref sExceptionMsg, obrazce.KruhMetodaVypoctu.eR) == false) {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), sExceptionMsg);
                    NovyVypocet();
                    return null;
                }
                if((this.Tag is ucObrazce) && ((ucObrazce)this.Tag).ZaokrouhleniNastaveno)
                    txbPrumer.Text = Nastroje.Zaokrouhleni5Cislic(kruh.Prumer).ToString();
                else txbPrumer.Text = kruh.Prumer.ToString();
            
            }else throw new Exception("Exception: Neznamá volba výpočtu.");

            // Nastavit velikost ToolTipu.
            AktualizovatToolTipy();
            return kruh;
        }


        /// <summary>
        /// Tooltips show the box text with thousands separated by spaces.
        /// </summary>
        private void AktualizovatToolTipy(){
            // Aktualizace velikosti ToolTipu.
            ttInfo.SetToolTip(txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPolomer.Text));
            ttInfo.SetToolTip(txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPrumer.Text));
        }

        /// <summary>
        /// Only the read-only, computed box is cleared, so the user's input survives; tooltips
        /// refresh only when a parent ucObrazce is in Tag.
        /// </summary>
        public void NovyVypocet() {
            if (txbPolomer.ReadOnly == true) txbPolomer.Text = "";
            if (txbPrumer.ReadOnly == true) txbPrumer.Text = "";

            if (this.Tag is ucObrazce){
                AktualizovatToolTipy();
                ((ucObrazce)this.Tag).NovyVypocet();
            }
        }

        private void zadavaciPole_Enter(object sender, System.EventArgs e) {
            if (sender is TextBox) {
                TextBox txbPole = (TextBox)sender;
                // "?" marks an empty editable box and is removed on entry so typing starts from
                // empty.
                if (!txbPole.ReadOnly && txbPole.Text == "?") txbPole.Text = "";
                m_aktivniTxbPuvHodnota = txbPole.Text;
            }
        }

        private void zadavaciPole_Leave(object sender, System.EventArgs e) {
            if (sender is TextBox) {
                TextBox txbPole = (TextBox)sender;

                // Only an edited value resets results; non-positive input such as "0" or "-3" is
                // wiped first, and the next step puts "?" back into the emptied box.
                if (m_aktivniTxbPuvHodnota != txbPole.Text) {
                    if (Global.ToDouble(txbPole.Text) <= 0) txbPole.Text = "";
                    NovyVypocet();
                }
                if (!txbPole.ReadOnly && txbPole.Text == "") txbPole.Text = "?";

                ttInfo.SetToolTip(txbPole, Global.VratCisloOddeleneMezeramiPoTisicich(txbPole.Text));
            }
        }

        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e) {
            if (sender is TextBox) {
                TextBox txbPole = (TextBox)sender;
                if (e.KeyCode == Keys.Enter) {
                    e.Handled = true; // "Pohltit" (udělat si s ní co chci) událost 'KeyDown'.
                    // In a passive box Enter is swallowed but nothing is computed.
                    if (txbPole.ReadOnly == true) return;
                    if (Global.ToDouble(txbPole.Text) <= 0) {
                        Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                        NovyVypocet();
                        return;
                    }
                    if (this.Tag is ucObrazce) ((ucObrazce)this.Tag).NastavitNovyVysledek(SpocitatPlochuObvod());
                    // Storing the accepted text stops the following Leave from seeing an edit and
                    // wiping the fresh result.
                    m_aktivniTxbPuvHodnota = txbPole.Text;
                }
            }
        }

        private void zpusobVypoctu_CheckedChanged(object sender, EventArgs e) {
            if (sender is RadioButton) {
                RadioButton rb = (RadioButton)sender;

                // Switching raises CheckedChanged on both buttons; the one being unchecked returns
                // here, so the layout change and reset run once.
                if (rb.Checked == false) return;
                if (rbD == rb) {
                    // Index 0 is the diameter picture and 1 the radius one, matching the key names
                    // set in InitializeComponent.
                    pbBitmapa.Image = ilBitmapy.Images[0];
                    Nastroje.NastavitTxbAktivni(txbPrumer);
                    Nastroje.NastavitTxbPasivni(txbPolomer);
                    lblHelp.Text = "Průměr";
                }

                if (rbR == rb) {
                    pbBitmapa.Image = ilBitmapy.Images[1];
                    Nastroje.NastavitTxbPasivni(txbPrumer);
                    Nastroje.NastavitTxbAktivni(txbPolomer);
                    lblHelp.Text = "Poloměr";
                }

                // "Vypnout" klávesu TAB na radiobuttonech.
                rbD.TabStop = false;
                rbR.TabStop = false;

                // Switching mode clears the box that held the previous computed value.
                NovyVypocet();
            }
        }

        public void ZmenitJednotkyUhlu(String novaJednotka) {
            m_zvolJednUhlu = novaJednotka;
        }

        public void ZmenitJednotkyDelek(ComboBox cmbJednotky) {
            // The combo must carry TypJednotek.eDelka in its Tag, otherwise an exception is
            // thrown; the combo is then stored in both box Tags and its selected text becomes the
            // length unit for Kruh.
            if ((!(cmbJednotky.Tag is TypJednotek)) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka)
                throw new Exception("Změna jednotek délek obrazce: Je vyžadován objekt třídy ComboBox s hodnotou " +
                    "\"TypJednotek.eDelka\" v tagu.");

            String nazev = cmbJednotky.SelectedItem.ToString();
            lblJednD.Text = nazev;
            lblJednR.Text = nazev;

            txbPolomer.Tag = cmbJednotky;
            txbPrumer.Tag = cmbJednotky;

            m_zvolJednDelky = nazev;
        }

        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e) {
            // Owner drawing with the default steps draws the tooltip in the BackColor and
            // ForeColor set on ttInfo.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// Checking the matching radio button clears the passive box through CheckedChanged, then
        /// the stored input is put back and the circle recomputed; objects other than Kruh are
        /// ignored.
        /// </summary>
        public void ObnovitObrazec(obrazce.Obrazec obrazec) {
            if (obrazec is obrazce.Kruh) {
                obrazce.Kruh kruh = (obrazce.Kruh)obrazec;

                if (kruh.MetodaVypoctu == obrazce.KruhMetodaVypoctu.eD) {
                    rbD.Checked = true;
                    txbPrumer.Text = kruh.Prumer.ToString();
                } else if (kruh.MetodaVypoctu == obrazce.KruhMetodaVypoctu.eR) {
                    rbR.Checked = true;
                    txbPolomer.Text = kruh.Polomer.ToString();
                }
                if (this.Tag is ucObrazce) ((ucObrazce)this.Tag).NastavitNovyVysledek(SpocitatPlochuObvod());
            }
        }

        protected override void Dispose(bool disposing) {
            // components owns ilBitmapy and ttInfo, so disposing it releases both.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucKruh));
            this.rbD = new RadioButton();
            this.rbR = new RadioButton();
            this.pbBitmapa = new PictureBox();
            this.ilBitmapy = new ImageList(this.components);
            this.txbPrumer = new TextBox();
            this.txbPolomer = new TextBox();
            this.lblHelp = new Label();
            this.lblJednD = new Label();
            this.lblJednR = new Label();
            this.ttInfo = new ToolTip(this.components);
            this.hlavniContextoveMenu = new HlavniContextoveMenu();
            ((ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // rbD
            // 
            this.rbD.AutoSize = true;
            this.rbD.Checked = true;
            this.rbD.Location = new Point(3, 3);
            this.rbD.Name = "rbD";
            this.rbD.Size = new Size(33, 17);
            this.rbD.TabIndex = 1;
            this.rbD.TabStop = true;
            this.rbD.Text = "D";
            this.rbD.UseVisualStyleBackColor = true;
            this.rbD.CheckedChanged += new EventHandler(this.zpusobVypoctu_CheckedChanged);
            // 
            // rbR
            // 
            this.rbR.AutoSize = true;
            this.rbR.Location = new Point(3, 26);
            this.rbR.Name = "rbR";
            this.rbR.Size = new Size(33, 17);
            this.rbR.TabIndex = 2;
            this.rbR.Text = "R";
            this.rbR.UseVisualStyleBackColor = true;
            this.rbR.CheckedChanged += new EventHandler(this.zpusobVypoctu_CheckedChanged);
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Image = ((Image)(resources.GetObject("pbBitmapa.Image")));
            this.pbBitmapa.Location = new Point(59, 3);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new Size(104, 104);
            this.pbBitmapa.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 2;
            this.pbBitmapa.TabStop = false;
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "kruhPrumer.png");
            this.ilBitmapy.Images.SetKeyName(1, "kruhRadius.png");
            // 
            // txbPrumer
            // 
            this.txbPrumer.BorderStyle = BorderStyle.FixedSingle;
            this.txbPrumer.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbPrumer.Location = new Point(76, 26);
            this.txbPrumer.Name = "txbPrumer";
            this.txbPrumer.Size = new Size(44, 20);
            this.txbPrumer.TabIndex = 3;
            this.txbPrumer.Enter += new EventHandler(this.zadavaciPole_Enter);
            this.txbPrumer.KeyDown += new KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPrumer.Leave += new EventHandler(this.zadavaciPole_Leave);
            // 
            // txbPolomer
            // 
            this.txbPolomer.BorderStyle = BorderStyle.FixedSingle;
            this.txbPolomer.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbPolomer.Location = new Point(132, 55);
            this.txbPolomer.Name = "txbPolomer";
            this.txbPolomer.Size = new Size(44, 20);
            this.txbPolomer.TabIndex = 4;
            this.txbPolomer.Enter += new EventHandler(this.zadavaciPole_Enter);
            this.txbPolomer.KeyDown += new KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPolomer.Leave += new EventHandler(this.zadavaciPole_Leave);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = Color.OrangeRed;
            this.lblHelp.Location = new Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new Size(35, 13);
            this.lblHelp.TabIndex = 10;
            this.lblHelp.Text = "label1";
            // 
            // lblJednD
            // 
            this.lblJednD.AutoSize = true;
            this.lblJednD.Location = new Point(120, 31);
            this.lblJednD.Name = "lblJednD";
            this.lblJednD.Size = new Size(23, 13);
            this.lblJednD.TabIndex = 11;
            this.lblJednD.Text = "mm";
            // 
            // lblJednR
            // 
            this.lblJednR.AutoSize = true;
            this.lblJednR.Location = new Point(176, 59);
            this.lblJednR.Name = "lblJednR";
            this.lblJednR.Size = new Size(23, 13);
            this.lblJednR.TabIndex = 12;
            this.lblJednR.Text = "mm";
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Size = new Size(197, 48);
            // 
            // ucKruh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblJednR);
            this.Controls.Add(this.lblJednD);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.txbPolomer);
            this.Controls.Add(this.txbPrumer);
            this.Controls.Add(this.pbBitmapa);
            this.Controls.Add(this.rbR);
            this.Controls.Add(this.rbD);
            this.Name = "ucKruh";
            this.Size = new Size(220, 110);
            ((ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
