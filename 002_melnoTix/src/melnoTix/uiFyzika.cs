using System;
using System.Windows.Forms;

namespace melnoTix
{
    /// <summary>
    /// Výpočet fyzikální veličiny podle vzorce (záložka Fyzika).
    /// </summary>
    public partial class uiFyzika : UserControl
    {
        #region --- Vstupní nastavení aplikace ---
        private frmAplikace m_aplikace; // Aplikační třída
        #endregion

        #region Private deklarace

        /// <summary>Výpočetní jádro fyzikálních veličin.</summary>
        private Fyzika m_fyzika;

        /// <summary>Uchovává původní text editovaného textboxu - kvůli surových vstupních dat.</summary>
        private string m_txbPuvodniHodnota = "";

        /// <summary>Probíhá nastavování řádků - nepočítat.</summary>
        private bool m_bNastaveni = false;

        /// <summary>
        /// Must match a key of Veliciny exactly, or nothing is preselected.
        /// </summary>
        const string DEFAULT_VELICINA = "Výkon mechanický (rotace)";

        #endregion

        public uiFyzika()
        {
            InitializeComponent();
        }

        #region Naplnit data pro výpočet
        /// <summary>
        /// Nutnost vstupu mezidat do aplikace.
        /// </summary>
        /// <param name="app">Aplikační okno</param>
        public void NaplnDuleziteObjekty(frmAplikace app)
        {
            m_aplikace = app;

            // výpočetní jádro lze vytvořit až po inicializaci knihovny jednotek
            m_fyzika = new Fyzika();
            // Without the quantity library the combos stay empty. Vypocitat repeats this check
            // because its handlers can still fire.
            if (m_fyzika.Veliciny == null)
                // knihovnu nelze použít
                return;

            cmbVelicina.Items.Clear();
            foreach (string velicina in m_fyzika.Veliciny.Keys)
            {
                cmbVelicina.Items.Add(velicina);
            }
            // This fires cmbVelicina_SelectedIndexChanged, which needs m_fyzika already assigned.
            // The list is sorted, so the order of the keys does not matter.
            cmbVelicina.SelectedItem = DEFAULT_VELICINA;
        }
        #endregion

        #region Veličina a řádky
        /// <summary>
        /// Vybraná veličina (vzorec).
        /// </summary>
        private FyzikalniVelicina Velicina
        {
            // The selected text must be a key of Veliciny.
            get { return (FyzikalniVelicina)m_fyzika.Veliciny[Convert.ToString(cmbVelicina.SelectedItem)]; }
        }

        /// <summary>
        /// Pořadí počítaného řádku (1 až 3).
        /// </summary>
        private int PoradiVypoctu
        {
            get
            {
                if (rbRadek1.Checked)
                    return 1;
                if (rbRadek2.Checked)
                    return 2;
                return 3;
            }
        }

        /// <summary>
        /// Naplní combobox jednotkami daného typu (bez jednotky stopa, palec) a vybere základní jednotku.
        /// </summary>
        /// <param name="cmb">Combobox.</param>
        /// <param name="typ">Typ jednotek.</param>
        private void NaplnCmb(ComboBox cmb, TypJednotek typ)
        {
            object objJednotek = ucJednotky.VratJednotky(typ);
            cmb.Items.Clear();
            foreach (string jednotka in ucJednotky.VratNazvyJednotek(objJednotek))
            {
                // This single entry is never offered in the unit list.
                if (jednotka != "', \"")
                    cmb.Items.Add(jednotka);
            }
            cmb.SelectedItem = ucJednotky.VratJmenoSIjednotky(objJednotek);
        }

        private void cmbVelicina_SelectedIndexChanged(object sender, EventArgs e)
        {
            string popis1 = "", popis2 = "", popis3 = "";
            TypJednotek typ1 = TypJednotek.eEmpty, typ2 = TypJednotek.eEmpty, typ3 = TypJednotek.eEmpty;
            m_fyzika.VratVeciProAktualizaci(Velicina, ref popis1, ref popis2, ref popis3, ref typ1, ref typ2, ref typ3);

            lblVzorec.Text = Convert.ToString(m_fyzika.KomentareVelicin[Convert.ToString(cmbVelicina.SelectedItem)]);
            rbRadek1.Text = popis1;
            rbRadek2.Text = popis2;
            rbRadek3.Text = popis3;

            // Filling the combos sets SelectedItem, which fires cmbJedn_SelectedIndexChanged once
            // per combo. The flag stops a calculation that would mix the new units with the old
            // ones. A single calculation follows once all three are set.
            m_bNastaveni = true;
            NaplnCmb(cmbJedn1, typ1);
            NaplnCmb(cmbJedn2, typ2);
            NaplnCmb(cmbJedn3, typ3);
            m_bNastaveni = false;

            Vypocitat();
        }

        private void rbRadek_CheckedChanged(object sender, EventArgs e)
        {
            // počítaný řádek je pouze pro čtení
            txbHodnota1.ReadOnly = rbRadek1.Checked;
            txbHodnota2.ReadOnly = rbRadek2.Checked;
            txbHodnota3.ReadOnly = rbRadek3.Checked;
            txbHodnota1.TabStop = !rbRadek1.Checked;
            txbHodnota2.TabStop = !rbRadek2.Checked;
            txbHodnota3.TabStop = !rbRadek3.Checked;

            // CheckedChanged fires for both the button losing the check and the one gaining it.
            // Only the newly checked one triggers the calculation, so it runs once.
            if (((RadioButton)sender).Checked)
                Vypocitat();
        }

        private void cmbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vypocitat();
        }
        #endregion

        #region Výpočet
        /// <summary>
        /// Vypočítá hodnotu vybraného řádku ze zbylých dvou.
        /// </summary>
        private void Vypocitat()
        {
            if (m_fyzika == null  ||  m_fyzika.Veliciny == null  ||  m_bNastaveni)
                return;

            double vysledek = m_fyzika.Vypocitej(Velicina, PoradiVypoctu,
                Convert.ToString(cmbJedn1.SelectedItem), Convert.ToString(cmbJedn2.SelectedItem), Convert.ToString(cmbJedn3.SelectedItem),
                Global.ToDouble(txbHodnota1.Text), Global.ToDouble(txbHodnota2.Text), Global.ToDouble(txbHodnota3.Text));

            // Only the computed row is overwritten. The two entered rows keep the user's text.
            if (PoradiVypoctu == 1)
                txbHodnota1.Text = vysledek.ToString();
            else if (PoradiVypoctu == 2)
                txbHodnota2.Text = vysledek.ToString();
            else
                txbHodnota3.Text = vysledek.ToString();
        }
        #endregion

        #region Zadané hodnoty
        /// <summary>
        /// Uložení původní hodnoty z textového pole.
        /// </summary>
        private void txbHodnota_Enter(object sender, EventArgs e)
        {
            m_txbPuvodniHodnota = ((TextBox)sender).Text;
        }

        private void txbHodnota_Leave(object sender, EventArgs e)
        {
            TextBox txb = (TextBox)sender;
            // The computed row is not validated, so its result is never replaced by a stored
            // value.
            if (txb.ReadOnly)
                // nejedná se o editaci
                return;

            // Text that converts to 0 is taken as invalid unless it is exactly "0", so "0.0" is
            // rejected too. The previous text is then put back and nothing is computed.
            if (Global.ToDouble(txb.Text) == 0  &&  txb.Text != "0")
            {
                // nesprávná hodnota
                txb.Text = m_txbPuvodniHodnota;
                return;
            }
            // Updated here because Enter calls this handler without leaving the box. The next
            // check then restores the latest accepted text.
            m_txbPuvodniHodnota = txb.Text;
            Vypocitat();
        }

        /// <summary>
        /// Enter validates and recalculates while focus stays in the box. Leave runs again when
        /// focus actually moves.
        /// </summary>
        private void txbHodnota_KeyDown(object sender, KeyEventArgs e)
        {
            // pokud uživatel zadá Enter pak se svolá událost Leave
            if (e.KeyCode == Keys.Return)
                txbHodnota_Leave(sender, e);
        }
        #endregion
    }
}
