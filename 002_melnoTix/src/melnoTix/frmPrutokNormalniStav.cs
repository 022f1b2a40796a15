/*
 * Converts an air flow value between two flow units in a fixed dialog. A unit for which
 * JednPrutoku.JeJednotkaN is true is tied to an air state, so a group box appears for that side to
 * define pressure or altitude and temperature. AktualizovatZobrazeniDefiniceStavu decides which
 * group boxes are visible, and DopocitatVysledek reads that visibility to choose between a plain
 * unit conversion and one scaled by a density ratio. Pressure and altitude on each side are linked
 * through the barometric relation at 273.15 K. The radio buttons choose which of the two the user
 * types; the other is derived from it. Each Leave handler checks its text box, derives any linked
 * field and then recomputes the result.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace melnoTix
{
	/// <summary>
	/// Formulář pro definici průtoku vzuchu ve vztahu k normálním nebo aktuálním stavům.
	/// </summary>
	public class frmPrutokNormalniStav : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPopisJednZadani;
		private System.Windows.Forms.ComboBox cmbJednZadani;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txbZadani;
		private System.Windows.Forms.TextBox txbVysledek;
		private System.Windows.Forms.Label lblPopisJednVysledek;
		private System.Windows.Forms.ComboBox cmbJednVysledek;
		private System.Windows.Forms.Label label2;

		/// <summary>Jednotky teplot.</summary>
		private JednTeploty m_jTeploty = new JednTeploty();

		/// <summary>Jednotky délek.</summary>
		private JednDelky m_jDelky = new JednDelky();

		/// <summary>Jednotky tlaku.</summary>
		private JednTlaku m_jTlaku = new JednTlaku();

		/// <summary>Jednotky průtoku.</summary>
		private JednPrutoku m_jPrutoku = new JednPrutoku();

		/// <summary>Aktuální jednotky pro v kterých se naplnil kmbJednTlakZadani.</summary>
		private string m_oldJednTlakZadani;
		/// <summary>Aktuální jednotky pro v kterých se naplnil kmbJednNadmVyskaZadani.</summary>
		private string m_oldJednNadmVyskaZadani;
		/// <summary>Aktuální jednotky pro v kterých se naplnil kmbJednTlakVysledek.</summary>
		private string m_oldJednTlakVysledek;
		/// <summary>Aktuální jednotky pro v kterých se naplnil kmbJednNadmVyskaVysledek.</summary>
		private string m_oldJednNadmVyskaVysledek;

		/// <summary>Uchovává původní text objektu: txbZadani - kvůli surových vstupních dat.</summary>
		private string m_txbPuvodniHodnota = "";

		/// <summary>Tlak normálního stavu v Paskalech.</summary>
		private const double pN = 101325.0;
		/// <summary>tíhové zrychlení [m/s2]</summary>
		private const double G = 9.80665;

		private System.Windows.Forms.GroupBox gbDefNSZadani;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rbNSNadmVyskaZadani;
		private System.Windows.Forms.RadioButton rbNSTlakZadani;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txbNSNadmVyskaZadani;
		private System.Windows.Forms.ComboBox cmbNSNadmVyskaZadaniJedn;
		private System.Windows.Forms.TextBox txbNSTlakZadani;
		private System.Windows.Forms.ComboBox cmbNSTlakZadaniJedn;
		private System.Windows.Forms.TextBox txbNSTeplotaZadani;
		private System.Windows.Forms.ComboBox cmbNSTeplotaZadaniJedn;
		private System.Windows.Forms.GroupBox gbDefNSVysledek;
		private System.Windows.Forms.TextBox txbNSTeplotaVysledek;
		private System.Windows.Forms.ComboBox cmbNSTeplotaVysledekJedn;
		private System.Windows.Forms.TextBox txbNSNadmVyskaVysledek;
		private System.Windows.Forms.ComboBox cmbNSNadmVyskaVysledekJedn;
		private System.Windows.Forms.TextBox txbNSTlakVysledek;
		private System.Windows.Forms.ComboBox cmbNSTlakVysledekJedn;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.RadioButton rbNSNadmVyskaVysledek;
		private System.Windows.Forms.RadioButton rbNSTlakVysledek;
		/// <summary>
		/// Holds designer components; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Sets the unit lists first, then the state defaults, then group visibility, then the
		/// result. DopocitatVysledek depends on the visibility set just before it.
		/// </summary>
		public frmPrutokNormalniStav(double zadani, string zadaniJedn, string vysledekJedn)
		{
			InitializeComponent ();

			// pomocné objekty
			// ---------------
			// tlak
			m_oldJednTlakZadani = "kPa";
			// Selecting the default item raises the combo's SelectedIndexChanged handler, so state
			// handlers already run here against designer texts. The explicit texts set below then
			// replace their output.
			NaplnCmb (cmbNSTlakZadaniJedn, m_jTlaku.NazvyJednotek, m_oldJednTlakZadani);
			m_oldJednTlakVysledek = "kPa";
			NaplnCmb (cmbNSTlakVysledekJedn, m_jTlaku.NazvyJednotek, m_oldJednTlakVysledek);
			// nadmořská výška
			ArrayList nazvyJednotek = new ArrayList ();
			// Altitude combos get every length unit except this one entry.
			foreach (string nazevJednotky in m_jDelky.NazvyJednotek)
			{
				if (nazevJednotky != "', \"")
				{
					nazvyJednotek.Add (nazevJednotky);
				}
			}
			m_oldJednNadmVyskaZadani = "m";
			NaplnCmb (cmbNSNadmVyskaZadaniJedn, nazvyJednotek, m_oldJednNadmVyskaZadani);
			m_oldJednNadmVyskaVysledek = "m";
			NaplnCmb (cmbNSNadmVyskaVysledekJedn, nazvyJednotek, m_oldJednNadmVyskaVysledek);
			// teploty
			NaplnCmb (cmbNSTeplotaZadaniJedn, m_jTeploty.NazvyJednotek, "°C");
			NaplnCmb (cmbNSTeplotaVysledekJedn, m_jTeploty.NazvyJednotek, "°C");

			// hodnoty prutoku
			// ---------------
			NaplnCmb (cmbJednZadani, m_jPrutoku.NazvyJednotek, zadaniJedn);
			NaplnCmb (cmbJednVysledek, m_jPrutoku.NazvyJednotek, vysledekJedn);
			txbZadani.Text = zadani.ToString();

			// hodnoty normálního stavu a aktuálního stavu
			// -------------------------------------------
			txbNSTlakZadani.Text = (pN / 1000.0).ToString();
			// 101325 / 1000 = 101.325, which matches the kPa default chosen above.
			txbNSTlakVysledek.Text = (pN / 1000.0).ToString();
			// A value of 0 in the default °C equals 273.15 K, the same temperature
			// DopocitatVysledek uses for a hidden side.
			txbNSTeplotaZadani.Text = "0";
			txbNSTeplotaVysledek.Text = "0";
			txbNSNadmVyskaZadani.Text = "0";
			txbNSNadmVyskaVysledek.Text = "0";
			// Must run before DopocitatVysledek, because the computation branches on the group
			// boxes' Visible flags.
			AktualizovatZobrazeniDefiniceStavu ();

			// dopočítání hodnot podle zadání
			DopocitatVysledek ();
		}

		/// <summary>
		/// Naplní combobox.
		/// </summary>
		/// <param name="cmb">Combobox.</param>
		/// <param name="nazvyJednotek">Názvy jednotek.</param>
		/// <param name="jednDefault">Implicitní jednotky (hodnota, která bude nastavena v comboboxu).</param>
		private void NaplnCmb(System.Windows.Forms.ComboBox cmb, ArrayList nazvyJednotek, string jednDefault)
		{
			// Clearing first means refilling never duplicates items. Because the combos are
			// Sorted, items appear alphabetically, not in list order.
			cmb.Items.Clear();
			foreach (string jednotka in nazvyJednotek)
				cmb.Items.Add(jednotka);
			// A default not present in the list leaves nothing selected. Readers then get an empty
			// string through Convert.ToString.
			cmb.SelectedItem = jednDefault;
		}

		/// <summary>
		/// Only the checked quantity (pressure or altitude) stays editable. The other becomes
		/// read-only and is derived by the Leave and combo handlers.
		/// </summary>
		private void rbNSZadani_CheckedChanged(object sender, System.EventArgs e)
		{
			txbNSTlakZadani.ReadOnly = !rbNSTlakZadani.Checked;
			txbNSNadmVyskaZadani.ReadOnly = !rbNSNadmVyskaZadani.Checked;
		}

		/// <summary>
		/// Same toggle for the result-side state group.
		/// </summary>
		private void rbNSVysledek_CheckedChanged(object sender, System.EventArgs e)
		{
			txbNSTlakVysledek.ReadOnly = !rbNSTlakVysledek.Checked;
			txbNSNadmVyskaVysledek.ReadOnly = !rbNSNadmVyskaVysledek.Checked;
		}

		/// <summary>
		/// Dopočítat průtok vzduchu.
		/// </summary>
		private void DopocitatVysledek()
		{
			// With neither side tied to a state, the value is converted with a ratio of 1.0 and
			// not passed through Global.Zaokrouhleni.
			if (!gbDefNSZadani.Visible  &&  !gbDefNSVysledek.Visible)
			{
				// obě veličiny nevažují vůči stavu vzduchu
				txbVysledek.Text = m_jPrutoku.VratHodnotu (Convert.ToString(cmbJednVysledek.SelectedItem),
					Convert.ToString(cmbJednZadani.SelectedItem), Global.ToDouble(txbZadani.Text), 1.0).ToString();
				return;
			}

			// některá z veličin (nebo dokonce obě) je vztažena ke stavu, takže je potřeba provést přepočet

			// nastavení výchozích hodnot (pro normální stav)
			double teplotaZadani = 273.15, tlakZadani = pN, teplotaVysledek = 273.15, tlakVysledek = pN;

			// načtení aktuálních hodnot z GUI a převedení na jednotky ,ve kterých se bude dopočítávat
			if (gbDefNSZadani.Visible)
			{
				// Temperature goes to kelvin and pressure to pascal, so the ratio below is
				// unit-independent. A hidden side keeps 273.15 K and pN.
				teplotaZadani = m_jTeploty.VratHodnotu ("K", Convert.ToString(cmbNSTeplotaZadaniJedn.SelectedItem), Global.ToDouble(txbNSTeplotaZadani.Text));
				tlakZadani = m_jTlaku.VratHodnotu ("Pa", Convert.ToString(cmbNSTlakZadaniJedn.SelectedItem), Global.ToDouble(txbNSTlakZadani.Text));
			}
			if (gbDefNSVysledek.Visible)
			{
				teplotaVysledek = m_jTeploty.VratHodnotu ("K", Convert.ToString(cmbNSTeplotaVysledekJedn.SelectedItem), Global.ToDouble(txbNSTeplotaVysledek.Text));
				// Example: input at 101325 Pa and 273.15 K, result at 90000 Pa and 293.15 K gives
				// ratio 101325*293.15 / (273.15*90000) ≈ 1.2083.
				tlakVysledek = m_jTlaku.VratHodnotu ("Pa", Convert.ToString(cmbNSTlakVysledekJedn.SelectedItem), Global.ToDouble(txbNSTlakVysledek.Text));
			}

			// dopočtení poměru hustot
			double pomerHustot = tlakZadani * teplotaVysledek / (teplotaZadani * tlakVysledek);
			// With the ratio from the example above, a result in an N unit turns 1.2083 into about
			// 0.8276.
			if (JednPrutoku.JeJednotkaN (JednPrutokVysledek)) pomerHustot = 1.0 / pomerHustot; // JednPrutoku dělí koefN při převodu na Nm3

			// dopočítání výsledné hodnoty v jednotkách cmbJednVysledek.SelectedItem
			txbVysledek.Text = Global.Zaokrouhleni (m_jPrutoku.VratHodnotu (Convert.ToString(cmbJednVysledek.SelectedItem),
				Convert.ToString(cmbJednZadani.SelectedItem), Global.ToDouble(txbZadani.Text), pomerHustot)).ToString();
		}

		/// <summary>
		/// Dopočítat tlak v atmosféře v závislosti na nadmořské výšce.
		/// </summary>
		/// <param name="tlakPa">Tlak v Pa.</param>
		private double DopocitatNadmorskouVysku(double tlakPa)
		{
			// pokud je tlak nad normálním stavem, pak nadmořská výška je nula
			if (tlakPa > pN)
				return 0;

			// hmotnost molu vzduchu Mz [kg/mol]
			const double Mz = 0.0289644;
			// molární plynová konstanta [J/(mol*K)]
			const double r = 8.31432;

			// Inverse of DopocitatTlak. Example: 90000 Pa gives ln(0.88823) * 2271.06 / -0.28404 ≈
			// 948 m. Any pressure above pN is returned as 0 by the guard above.
			return System.Math.Log(tlakPa / pN) * r * 273.15 / (- G * Mz);
		}

		/// <summary>
		/// Dopočítat tlak v atmosféře v závislosti na nadmořské výšce (v metrech).
		/// </summary>
		/// <param name="vyskaM">Nadmořská výška v metrech.</param>
		private double DopocitatTlak(double vyskaM)
		{
			// hmotnost molu vzduchu Mz [kg/mol]
			const double Mz = 0.0289644;
			// molární plynová konstanta [J/(mol*K)]
			const double r = 8.31432;

			// Isothermal barometric formula at 273.15 K. Example: 1000 m gives 101325 *
			// exp(-0.12507) ≈ 89412 Pa, about 89.4 kPa.
			return pN * System.Math.Exp(- G * Mz * vyskaM / (r * 273.15));
		}

		/// <summary>
		/// Zobrazení definic stavu v závislosti na jednotkách průtoku.
		/// </summary>
		private void AktualizovatZobrazeniDefiniceStavu()
		{
			// The input group is visible whenever either unit is an N unit, and the result group
			// only when exactly one is. With both N only the input group shows, and the result
			// side uses the default 273.15 K and pN.
			bool jednZadaniObsahujeN = JednPrutoku.JeJednotkaN (JednPrutokZadani);
			bool jednVysledekObsahujeN = JednPrutoku.JeJednotkaN (JednPrutokVysledek);

			if (jednZadaniObsahujeN  &&  jednVysledekObsahujeN)
			{
				// v normálním (fyzikálním) stavu
				gbDefNSZadani.Visible = true;
				gbDefNSZadani.Text = "Definice normálního stavu";
				gbDefNSVysledek.Visible = false;
			}
			else if (jednZadaniObsahujeN  &&  !jednVysledekObsahujeN)
			{
				// průtok vzduchu je zadán v normálních stavu, ale výsledek je v aktuálním stavu
				gbDefNSZadani.Visible = true;
				gbDefNSZadani.Text = "Definice normálního stavu";
				gbDefNSVysledek.Visible = true;
				gbDefNSVysledek.Text = "Definice aktuálního stavu";
			}
			else if (!jednZadaniObsahujeN  &&  jednVysledekObsahujeN)
			{
				// průtok vzduchu je zadán v aktuálním stavu, ale výsledek je v normálním fyzikálním stavu
				gbDefNSZadani.Visible = true;
				gbDefNSZadani.Text = "Definice aktuálního stavu";
				gbDefNSVysledek.Visible = true;
				gbDefNSVysledek.Text = "Definice normálního stavu";
			}
			else
			{
				// v aktuálním stavu
				gbDefNSZadani.Visible = gbDefNSVysledek.Visible = false;
			}
		}

		/// <summary>
		/// Jednotky vstupní hodnoty (kmbJednZadani).
		/// </summary>
		public string JednPrutokZadani
		{
			// Returns an empty string when no item is selected.
			get { return Convert.ToString(cmbJednZadani.SelectedItem); }
		}
		/// <summary>
		/// Jednotky výsledné hodnoty (kmbJednVysledek).
		/// </summary>
		public string JednPrutokVysledek
		{
			get { return Convert.ToString(cmbJednVysledek.SelectedItem); }
		}

		/// <summary>
		/// Tlak v Paskalech pro zadání.
		/// </summary>
		private double TlakZadaniPa
		{
			// Reads the current text in the selected pressure unit. Used when the altitude unit
			// changes while altitude is the derived field.
			get { return m_jTlaku.VratHodnotu ("Pa", Convert.ToString(cmbNSTlakZadaniJedn.SelectedItem), Global.ToDouble(txbNSTlakZadani.Text)); }
		}
		/// <summary>
		/// Nadmořská výška v metrech.
		/// </summary>
		private double NadmVyskaZadaniM
		{
			// Reads altitude text in the selected length unit and converts it to metres for
			// DopocitatTlak.
			get { return m_jDelky.VratHodnotu ("m", Convert.ToString(cmbNSNadmVyskaZadaniJedn.SelectedItem), Global.ToDouble(txbNSNadmVyskaZadani.Text)); }
		}

		/// <summary>
		/// Tlak v Paskalech pro výsledek.
		/// </summary>
		private double TlakVysledekPa
		{
			get { return m_jTlaku.VratHodnotu ("Pa", Convert.ToString(cmbNSTlakVysledekJedn.SelectedItem), Global.ToDouble(txbNSTlakVysledek.Text)); }
		}
		/// <summary>
		/// Nadmořská výška v metrech.
		/// </summary>
		private double NadmVyskaVysledekM
		{
			get { return m_jDelky.VratHodnotu ("m", Convert.ToString(cmbNSNadmVyskaVysledekJedn.SelectedItem), Global.ToDouble(txbNSNadmVyskaVysledek.Text)); }
		}

		/// <summary>
		/// Visibility is updated before the recompute so DopocitatVysledek sees the new state. The
		/// label text is looked up by unit name in Popisy.
		/// </summary>
		private void cmbJednZadani_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			AktualizovatZobrazeniDefiniceStavu ();
			DopocitatVysledek ();
			lblPopisJednZadani.Text = Convert.ToString(m_jPrutoku.Popisy[JednPrutokZadani]);
		}

		/// <summary>
		/// Result-side counterpart of the handler above.
		/// </summary>
		private void cmbJednVysledek_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			AktualizovatZobrazeniDefiniceStavu ();
			DopocitatVysledek ();
			lblPopisJednVysledek.Text = Convert.ToString(m_jPrutoku.Popisy[JednPrutokVysledek]);
		}

		/// <summary>
		/// Uložení původní hodnoty z textového pole (jsou používána i běžná TextBox).
		/// </summary>
		private void txb_Enter(object sender, System.EventArgs e)
		{
			// One field is shared by all text boxes that use this handler. It holds the text of
			// whichever box was entered last, and the Leave handlers restore it on bad input.
			m_txbPuvodniHodnota = ((TextBox) sender).Text;
		}

		private void txbZadani_Leave(object sender, System.EventArgs e)
		{
			// A parsed zero whose text is not exactly "0" counts as invalid, and the text reverts
			// to the value saved on Enter. So any other text that yields zero is also reverted.
			if (Global.ToDouble(txbZadani.Text) == 0  &&  txbZadani.Text != "0")
			{
				// nesprávná hodnota
				txbZadani.Text = m_txbPuvodniHodnota;
				return;
			}
			// Accepted text becomes the new restore point, so a later Enter-key Leave has a valid
			// fallback.
			m_txbPuvodniHodnota = txbZadani.Text;
			DopocitatVysledek ();
		}

		/// <summary>
		/// Enter runs the same validation and recompute as losing focus, without moving focus.
		/// </summary>
		private void txbZadani_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// pokud uživatel zadá Enter pak se svolá událost Leave
			if (e.KeyCode == Keys.Return)
				txbZadani_Leave (sender, e);
		}

		private void txbNSTlakZadani_Leave(object sender, System.EventArgs e)
		{
			// A read-only pressure box is derived from altitude, so there is nothing to validate
			// or propagate.
			if (txbNSTlakZadani.ReadOnly)
				// nejedna se o editaci
				return;

			double tlakPa = Global.ToDouble(txbNSTlakZadani.Text);
			// Same zero check as for the flow value; both comparisons are always evaluated.
			if (tlakPa == 0  &  txbNSTlakZadani.Text != "0")
			{
				// nesprávná hodnota
				txbNSTlakZadani.Text = m_txbPuvodniHodnota;
				return;
			}

			// dopočítání nadmořské výšky v metrech
			tlakPa = m_jTlaku.VratHodnotu ("Pa", Convert.ToString(cmbNSTlakZadaniJedn.SelectedItem), tlakPa);
			// The value is converted to pascal before the altitude formula, which works in pascal
			// and metres only.
			double vyska = DopocitatNadmorskouVysku (tlakPa);

			// převod na jednotky ve vstupním formuláři
			txbNSNadmVyskaZadani.Text = Global.Zaokrouhleni(m_jDelky.VratHodnotu (Convert.ToString(cmbNSNadmVyskaZadaniJedn.SelectedItem), "m", vyska)).ToString();

			// dopočítání výsledné hodnoty
			DopocitatVysledek ();
		}

		private void txbNSTlakZadani_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// pokud uživatel zadá Enter pak se svolá událost Leave
			if (e.KeyCode == Keys.Return)
				txbNSTlakZadani_Leave (sender, e);
		}

		private void txbNSNadmVyskaZadani_Leave(object sender, System.EventArgs e)
		{
			if (txbNSNadmVyskaZadani.ReadOnly)
				// nejedna se o editaci
				return;

			double vyska = Global.ToDouble(txbNSNadmVyskaZadani.Text);
			if (vyska == 0  &  txbNSNadmVyskaZadani.Text != "0")
			{
				// nesprávná hodnota
				txbNSNadmVyskaZadani.Text = m_txbPuvodniHodnota;
				return;
			}
			// Negative altitude is clamped to 0 both in the value and in the box.
			if (vyska < 0)
			{
				vyska = 0;
				txbNSNadmVyskaZadani.Text = "0";
			}

			// dopočítání tlaku v Pa
			vyska = m_jDelky.VratHodnotu ("m", Convert.ToString(cmbNSNadmVyskaZadaniJedn.SelectedItem), vyska);
			// Converted to metres before the formula. The resulting pascal value is shown back in
			// the pressure box's current unit.
			double tlakPa = DopocitatTlak (vyska);

			// převod na jednotky ve vstupním formuláři
			txbNSTlakZadani.Text = Global.Zaokrouhleni(m_jTlaku.VratHodnotu (Convert.ToString(cmbNSTlakZadaniJedn.SelectedItem), "Pa", tlakPa)).ToString();

			// dopočítání výsledné hodnoty
			DopocitatVysledek ();
		}

		private void txbNSNadmVyskaZadani_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// pokud uživatel zadá Enter pak se svolá událost Leave
			if (e.KeyCode == Keys.Return)
				txbNSNadmVyskaZadani_Leave (sender, e);
		}

		private void txbNSTeplotaZadani_Leave(object sender, System.EventArgs e)
		{
			if (txbNSTeplotaZadani.ReadOnly)
				// nejedna se o editaci
				return;

			// Temperature boxes are not linked to another field; they are only validated, clamped
			// and recomputed.
			double teplota = Global.ToDouble(txbNSTeplotaZadani.Text);
			if (teplota == 0  &  txbNSTeplotaZadani.Text != "0")
			{
				// nesprávná hodnota
				txbNSTeplotaZadani.Text = m_txbPuvodniHodnota;
				return;
			}

			double teplotaK = m_jTeploty.VratHodnotu ("K", Convert.ToString(cmbNSTeplotaZadaniJedn.SelectedItem), teplota);
			// A temperature below absolute zero is replaced by absolute zero in the selected unit;
			// in °C the box then shows -273.15.
			if (teplotaK < 0)
			{
				teplota = m_jTeploty.VratHodnotu (Convert.ToString(cmbNSTeplotaZadaniJedn.SelectedItem), "K", 0);
				txbNSTeplotaZadani.Text = teplota.ToString();
			}

			// dopočítání výsledné hodnoty
			DopocitatVysledek ();
		}

		private void txbNSTeplotaZadani_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// pokud uživatel zadá Enter pak se svolá událost Leave
			if (e.KeyCode == Keys.Return)
				txbNSTeplotaZadani_Leave (sender, e);
		}

		/// <summary>
		/// Result-side mirror of txbNSTlakZadani_Leave, using the result-side controls.
		/// </summary>
		private void txbNSTlakVysledek_Leave(object sender, System.EventArgs e)
		{
			if (txbNSTlakVysledek.ReadOnly)
				// nejedna se o editaci
				return;

			double tlakPa = Global.ToDouble(txbNSTlakVysledek.Text);
			if (tlakPa == 0  &  txbNSTlakVysledek.Text != "0")
			{
				// nesprávná hodnota
				txbNSTlakVysledek.Text = m_txbPuvodniHodnota;
				return;
			}

			// dopočítání nadmořské výšky v metrech
			tlakPa = m_jTlaku.VratHodnotu ("Pa", Convert.ToString(cmbNSTlakVysledekJedn.SelectedItem), tlakPa);
			double vyska = DopocitatNadmorskouVysku (tlakPa);

			// převod na jednotky ve vstupním formuláři
			txbNSNadmVyskaVysledek.Text = Global.Zaokrouhleni(m_jDelky.VratHodnotu (Convert.ToString(cmbNSNadmVyskaVysledekJedn.SelectedItem), "m", vyska)).ToString();

			// dopočítání výsledné hodnoty
			DopocitatVysledek ();
		}

		private void txbNSTlakVysledek_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// pokud uživatel zadá Enter pak se svolá událost Leave
			if (e.KeyCode == Keys.Return)
				txbNSTlakVysledek_Leave (sender, e);
		}

		/// <summary>
		/// Result-side mirror of txbNSNadmVyskaZadani_Leave, with the same clamp of negative
		/// altitude to 0.
		/// </summary>
		private void txbNSNadmVyskaVysledek_Leave(object sender, System.EventArgs e)
		{
			if (txbNSNadmVyskaVysledek.ReadOnly)
				// nejedna se o editaci
				return;

			double vyska = Global.ToDouble(txbNSNadmVyskaVysledek.Text);
			if (vyska == 0  &  txbNSNadmVyskaVysledek.Text != "0")
			{
				// nesprávná hodnota
				txbNSNadmVyskaVysledek.Text = m_txbPuvodniHodnota;
				return;
			}
			if (vyska < 0)
			{
				vyska = 0;
				txbNSNadmVyskaVysledek.Text = "0";
			}

			// dopočítání tlaku v Pa
			vyska = m_jDelky.VratHodnotu ("m", Convert.ToString(cmbNSNadmVyskaVysledekJedn.SelectedItem), vyska);
			double tlakPa = DopocitatTlak (vyska);

			// převod na jednotky ve vstupním formuláři
			txbNSTlakVysledek.Text = Global.Zaokrouhleni(m_jTlaku.VratHodnotu (Convert.ToString(cmbNSTlakVysledekJedn.SelectedItem), "Pa", tlakPa)).ToString();

			// dopočítání výsledné hodnoty
			DopocitatVysledek ();
		}

		private void txbNSNadmVyskaVysledek_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// pokud uživatel zadá Enter pak se svolá událost Leave
			if (e.KeyCode == Keys.Return)
				txbNSNadmVyskaVysledek_Leave (sender, e);
		}

		/// <summary>
		/// Result-side mirror of txbNSTeplotaZadani_Leave.
		/// </summary>
		private void txbNSTeplotaVysledek_Leave(object sender, System.EventArgs e)
		{
			if (txbNSTeplotaVysledek.ReadOnly)
				// nejedna se o editaci
				return;

			double teplota = Global.ToDouble(txbNSTeplotaVysledek.Text);
			if (teplota == 0  &  txbNSTeplotaVysledek.Text != "0")
			{
				// nesprávná hodnota
				txbNSTeplotaVysledek.Text = m_txbPuvodniHodnota;
				return;
			}

			double teplotaK = m_jTeploty.VratHodnotu ("K", Convert.ToString(cmbNSTeplotaVysledekJedn.SelectedItem), teplota);
			if (teplotaK < 0)
			{
				teplota = m_jTeploty.VratHodnotu (Convert.ToString(cmbNSTeplotaVysledekJedn.SelectedItem), "K", 0);
				txbNSTeplotaVysledek.Text = teplota.ToString();
			}

			// dopočítání výsledné hodnoty
			DopocitatVysledek ();
		}

		private void txbNSTeplotaVysledek_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// pokud uživatel zadá Enter pak se svolá událost Leave
			if (e.KeyCode == Keys.Return)
				txbNSTeplotaVysledek_Leave (sender, e);
		}

		private void cmbNSTlakZadaniJedn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// When pressure is derived, it is recomputed from the altitude and shown in the new
			// unit. When it is editable, the Leave handler rereads the unchanged number as a value
			// in the new unit. For example, 101.325 becomes 101.325 Pa and the altitude is derived
			// from that.
			if (txbNSTlakZadani.ReadOnly)
				txbNSTlakZadani.Text = Global.Zaokrouhleni(m_jTlaku.VratHodnotu (Convert.ToString(cmbNSTlakZadaniJedn.SelectedItem), "Pa",
					DopocitatTlak (NadmVyskaZadaniM))).ToString();
			else
				txbNSTlakZadani_Leave (null, null);
		}

		private void cmbNSNadmVyskaZadaniJedn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same two paths for the altitude unit: a derived altitude is recomputed from the
			// pressure, and an editable one has its number reread in the new length unit.
			if (txbNSNadmVyskaZadani.ReadOnly)
				txbNSNadmVyskaZadani.Text = Global.Zaokrouhleni(m_jDelky.VratHodnotu (Convert.ToString(cmbNSNadmVyskaZadaniJedn.SelectedItem), "m",
					DopocitatNadmorskouVysku (TlakZadaniPa))).ToString();
			else
				txbNSNadmVyskaZadani_Leave (null, null);
		}

		private void cmbNSTeplotaZadaniJedn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Rereads the temperature number in the new unit, then checks the absolute-zero limit
			// and recomputes.
			txbNSTeplotaZadani_Leave (null, null);
		}

		private void cmbNSTlakVysledekJedn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Result-side counterpart of cmbNSTlakZadaniJedn_SelectedIndexChanged.
			if (txbNSTlakVysledek.ReadOnly)
				txbNSTlakVysledek.Text = Global.Zaokrouhleni(m_jTlaku.VratHodnotu (Convert.ToString(cmbNSTlakVysledekJedn.SelectedItem), "Pa",
					DopocitatTlak (NadmVyskaVysledekM))).ToString();
			else
				txbNSTlakVysledek_Leave (null, null);
		}

		private void cmbNSNadmVyskaVysledekJedn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Result-side counterpart of cmbNSNadmVyskaZadaniJedn_SelectedIndexChanged.
			if (txbNSNadmVyskaVysledek.ReadOnly)
				txbNSNadmVyskaVysledek.Text = Global.Zaokrouhleni(m_jDelky.VratHodnotu (Convert.ToString(cmbNSNadmVyskaVysledekJedn.SelectedItem), "m",
					DopocitatNadmorskouVysku (TlakVysledekPa))).ToString();
			else
				txbNSNadmVyskaVysledek_Leave (null, null);
		}

		private void cmbNSTeplotaVysledekJedn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			txbNSTeplotaVysledek_Leave (null, null);
		}

		/// <summary>
		/// Disposes the designer component container only on explicit disposal, then lets the base
		/// form release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblPopisJednZadani = new System.Windows.Forms.Label();
            this.cmbJednZadani = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txbZadani = new System.Windows.Forms.TextBox();
            this.txbVysledek = new System.Windows.Forms.TextBox();
            this.lblPopisJednVysledek = new System.Windows.Forms.Label();
            this.cmbJednVysledek = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbDefNSZadani = new System.Windows.Forms.GroupBox();
            this.txbNSTeplotaZadani = new System.Windows.Forms.TextBox();
            this.cmbNSTeplotaZadaniJedn = new System.Windows.Forms.ComboBox();
            this.txbNSNadmVyskaZadani = new System.Windows.Forms.TextBox();
            this.cmbNSNadmVyskaZadaniJedn = new System.Windows.Forms.ComboBox();
            this.txbNSTlakZadani = new System.Windows.Forms.TextBox();
            this.cmbNSTlakZadaniJedn = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbNSNadmVyskaZadani = new System.Windows.Forms.RadioButton();
            this.rbNSTlakZadani = new System.Windows.Forms.RadioButton();
            this.gbDefNSVysledek = new System.Windows.Forms.GroupBox();
            this.txbNSTeplotaVysledek = new System.Windows.Forms.TextBox();
            this.cmbNSTeplotaVysledekJedn = new System.Windows.Forms.ComboBox();
            this.txbNSNadmVyskaVysledek = new System.Windows.Forms.TextBox();
            this.cmbNSNadmVyskaVysledekJedn = new System.Windows.Forms.ComboBox();
            this.txbNSTlakVysledek = new System.Windows.Forms.TextBox();
            this.cmbNSTlakVysledekJedn = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbNSNadmVyskaVysledek = new System.Windows.Forms.RadioButton();
            this.rbNSTlakVysledek = new System.Windows.Forms.RadioButton();
            this.gbDefNSZadani.SuspendLayout();
            this.gbDefNSVysledek.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPopisJednZadani
            // 
            this.lblPopisJednZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopisJednZadani.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPopisJednZadani.Location = new System.Drawing.Point(287, 12);
            this.lblPopisJednZadani.Name = "lblPopisJednZadani";
            this.lblPopisJednZadani.Size = new System.Drawing.Size(143, 36);
            this.lblPopisJednZadani.TabIndex = 44;
            this.lblPopisJednZadani.Text = "stopa krychlová za sekundu";
            // 
            // cmbJednZadani
            // 
            this.cmbJednZadani.DropDownHeight = 200;
            this.cmbJednZadani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednZadani.FormattingEnabled = true;
            this.cmbJednZadani.IntegralHeight = false;
            this.cmbJednZadani.Location = new System.Drawing.Point(206, 9);
            this.cmbJednZadani.Name = "cmbJednZadani";
            this.cmbJednZadani.Size = new System.Drawing.Size(75, 21);
            this.cmbJednZadani.Sorted = true;
            this.cmbJednZadani.TabIndex = 43;
            this.cmbJednZadani.SelectedIndexChanged += new System.EventHandler(this.cmbJednZadani_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(-1, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 23);
            this.label3.TabIndex = 42;
            this.label3.Text = "Zadaná hodnota:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbZadani
            // 
            this.txbZadani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbZadani.Location = new System.Drawing.Point(100, 10);
            this.txbZadani.Name = "txbZadani";
            this.txbZadani.Size = new System.Drawing.Size(100, 20);
            this.txbZadani.TabIndex = 45;
            this.txbZadani.Text = "0";
            this.txbZadani.Enter += new System.EventHandler(this.txb_Enter);
            this.txbZadani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbZadani_KeyDown);
            this.txbZadani.Leave += new System.EventHandler(this.txbZadani_Leave);
            // 
            // txbVysledek
            // 
            this.txbVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbVysledek.Location = new System.Drawing.Point(547, 8);
            this.txbVysledek.Name = "txbVysledek";
            this.txbVysledek.ReadOnly = true;
            this.txbVysledek.Size = new System.Drawing.Size(100, 20);
            this.txbVysledek.TabIndex = 49;
            this.txbVysledek.TabStop = false;
            this.txbVysledek.Text = "0";
            // 
            // lblPopisJednVysledek
            // 
            this.lblPopisJednVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopisJednVysledek.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPopisJednVysledek.Location = new System.Drawing.Point(734, 10);
            this.lblPopisJednVysledek.Name = "lblPopisJednVysledek";
            this.lblPopisJednVysledek.Size = new System.Drawing.Size(140, 36);
            this.lblPopisJednVysledek.TabIndex = 48;
            this.lblPopisJednVysledek.Text = "stopa krychlová za sekundu";
            // 
            // cmbJednVysledek
            // 
            this.cmbJednVysledek.DropDownHeight = 200;
            this.cmbJednVysledek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednVysledek.FormattingEnabled = true;
            this.cmbJednVysledek.IntegralHeight = false;
            this.cmbJednVysledek.Location = new System.Drawing.Point(653, 7);
            this.cmbJednVysledek.Name = "cmbJednVysledek";
            this.cmbJednVysledek.Size = new System.Drawing.Size(75, 21);
            this.cmbJednVysledek.Sorted = true;
            this.cmbJednVysledek.TabIndex = 47;
            this.cmbJednVysledek.SelectedIndexChanged += new System.EventHandler(this.cmbJednVysledek_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(446, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 23);
            this.label2.TabIndex = 46;
            this.label2.Text = "Výsledná hodnota:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbDefNSZadani
            // 
            this.gbDefNSZadani.Controls.Add(this.txbNSTeplotaZadani);
            this.gbDefNSZadani.Controls.Add(this.cmbNSTeplotaZadaniJedn);
            this.gbDefNSZadani.Controls.Add(this.txbNSNadmVyskaZadani);
            this.gbDefNSZadani.Controls.Add(this.cmbNSNadmVyskaZadaniJedn);
            this.gbDefNSZadani.Controls.Add(this.txbNSTlakZadani);
            this.gbDefNSZadani.Controls.Add(this.cmbNSTlakZadaniJedn);
            this.gbDefNSZadani.Controls.Add(this.label1);
            this.gbDefNSZadani.Controls.Add(this.panel1);
            this.gbDefNSZadani.Controls.Add(this.rbNSNadmVyskaZadani);
            this.gbDefNSZadani.Controls.Add(this.rbNSTlakZadani);
            this.gbDefNSZadani.Location = new System.Drawing.Point(2, 43);
            this.gbDefNSZadani.Name = "gbDefNSZadani";
            this.gbDefNSZadani.Size = new System.Drawing.Size(428, 103);
            this.gbDefNSZadani.TabIndex = 50;
            this.gbDefNSZadani.TabStop = false;
            this.gbDefNSZadani.Text = "Definice normálního stavu";
            // 
            // txbNSTeplotaZadani
            // 
            this.txbNSTeplotaZadani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbNSTeplotaZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbNSTeplotaZadani.Location = new System.Drawing.Point(125, 75);
            this.txbNSTeplotaZadani.Name = "txbNSTeplotaZadani";
            this.txbNSTeplotaZadani.Size = new System.Drawing.Size(100, 20);
            this.txbNSTeplotaZadani.TabIndex = 56;
            this.txbNSTeplotaZadani.Text = "0";
            this.txbNSTeplotaZadani.Enter += new System.EventHandler(this.txb_Enter);
            this.txbNSTeplotaZadani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbNSTeplotaZadani_KeyDown);
            this.txbNSTeplotaZadani.Leave += new System.EventHandler(this.txbNSTeplotaZadani_Leave);
            // 
            // cmbNSTeplotaZadaniJedn
            // 
            this.cmbNSTeplotaZadaniJedn.DropDownHeight = 200;
            this.cmbNSTeplotaZadaniJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSTeplotaZadaniJedn.FormattingEnabled = true;
            this.cmbNSTeplotaZadaniJedn.IntegralHeight = false;
            this.cmbNSTeplotaZadaniJedn.Location = new System.Drawing.Point(231, 74);
            this.cmbNSTeplotaZadaniJedn.Name = "cmbNSTeplotaZadaniJedn";
            this.cmbNSTeplotaZadaniJedn.Size = new System.Drawing.Size(75, 21);
            this.cmbNSTeplotaZadaniJedn.Sorted = true;
            this.cmbNSTeplotaZadaniJedn.TabIndex = 55;
            this.cmbNSTeplotaZadaniJedn.SelectedIndexChanged += new System.EventHandler(this.cmbNSTeplotaZadaniJedn_SelectedIndexChanged);
            // 
            // txbNSNadmVyskaZadani
            // 
            this.txbNSNadmVyskaZadani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbNSNadmVyskaZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbNSNadmVyskaZadani.Location = new System.Drawing.Point(125, 45);
            this.txbNSNadmVyskaZadani.Name = "txbNSNadmVyskaZadani";
            this.txbNSNadmVyskaZadani.ReadOnly = true;
            this.txbNSNadmVyskaZadani.Size = new System.Drawing.Size(100, 20);
            this.txbNSNadmVyskaZadani.TabIndex = 54;
            this.txbNSNadmVyskaZadani.Text = "0";
            this.txbNSNadmVyskaZadani.Enter += new System.EventHandler(this.txb_Enter);
            this.txbNSNadmVyskaZadani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbNSNadmVyskaZadani_KeyDown);
            this.txbNSNadmVyskaZadani.Leave += new System.EventHandler(this.txbNSNadmVyskaZadani_Leave);
            // 
            // cmbNSNadmVyskaZadaniJedn
            // 
            this.cmbNSNadmVyskaZadaniJedn.DropDownHeight = 200;
            this.cmbNSNadmVyskaZadaniJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSNadmVyskaZadaniJedn.FormattingEnabled = true;
            this.cmbNSNadmVyskaZadaniJedn.IntegralHeight = false;
            this.cmbNSNadmVyskaZadaniJedn.Location = new System.Drawing.Point(231, 44);
            this.cmbNSNadmVyskaZadaniJedn.Name = "cmbNSNadmVyskaZadaniJedn";
            this.cmbNSNadmVyskaZadaniJedn.Size = new System.Drawing.Size(75, 21);
            this.cmbNSNadmVyskaZadaniJedn.Sorted = true;
            this.cmbNSNadmVyskaZadaniJedn.TabIndex = 53;
            this.cmbNSNadmVyskaZadaniJedn.SelectedIndexChanged += new System.EventHandler(this.cmbNSNadmVyskaZadaniJedn_SelectedIndexChanged);
            // 
            // txbNSTlakZadani
            // 
            this.txbNSTlakZadani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbNSTlakZadani.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbNSTlakZadani.Location = new System.Drawing.Point(125, 20);
            this.txbNSTlakZadani.Name = "txbNSTlakZadani";
            this.txbNSTlakZadani.Size = new System.Drawing.Size(100, 20);
            this.txbNSTlakZadani.TabIndex = 52;
            this.txbNSTlakZadani.Text = "0";
            this.txbNSTlakZadani.Enter += new System.EventHandler(this.txb_Enter);
            this.txbNSTlakZadani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbNSTlakZadani_KeyDown);
            this.txbNSTlakZadani.Leave += new System.EventHandler(this.txbNSTlakZadani_Leave);
            // 
            // cmbNSTlakZadaniJedn
            // 
            this.cmbNSTlakZadaniJedn.DropDownHeight = 200;
            this.cmbNSTlakZadaniJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSTlakZadaniJedn.FormattingEnabled = true;
            this.cmbNSTlakZadaniJedn.IntegralHeight = false;
            this.cmbNSTlakZadaniJedn.Location = new System.Drawing.Point(231, 19);
            this.cmbNSTlakZadaniJedn.Name = "cmbNSTlakZadaniJedn";
            this.cmbNSTlakZadaniJedn.Size = new System.Drawing.Size(75, 21);
            this.cmbNSTlakZadaniJedn.Sorted = true;
            this.cmbNSTlakZadaniJedn.TabIndex = 51;
            this.cmbNSTlakZadaniJedn.SelectedIndexChanged += new System.EventHandler(this.cmbNSTlakZadaniJedn_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Teplota:";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel1.Location = new System.Drawing.Point(6, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(405, 1);
            this.panel1.TabIndex = 2;
            // 
            // rbNSNadmVyskaZadani
            // 
            this.rbNSNadmVyskaZadani.AutoSize = true;
            this.rbNSNadmVyskaZadani.Location = new System.Drawing.Point(11, 44);
            this.rbNSNadmVyskaZadani.Name = "rbNSNadmVyskaZadani";
            this.rbNSNadmVyskaZadani.Size = new System.Drawing.Size(114, 17);
            this.rbNSNadmVyskaZadani.TabIndex = 1;
            this.rbNSNadmVyskaZadani.Text = "Nadmořská výška:";
            this.rbNSNadmVyskaZadani.UseVisualStyleBackColor = true;
            this.rbNSNadmVyskaZadani.CheckedChanged += new System.EventHandler(this.rbNSZadani_CheckedChanged);
            // 
            // rbNSTlakZadani
            // 
            this.rbNSTlakZadani.AutoSize = true;
            this.rbNSTlakZadani.Checked = true;
            this.rbNSTlakZadani.Location = new System.Drawing.Point(11, 20);
            this.rbNSTlakZadani.Name = "rbNSTlakZadani";
            this.rbNSTlakZadani.Size = new System.Drawing.Size(49, 17);
            this.rbNSTlakZadani.TabIndex = 0;
            this.rbNSTlakZadani.TabStop = true;
            this.rbNSTlakZadani.Text = "Tlak:";
            this.rbNSTlakZadani.UseVisualStyleBackColor = true;
            this.rbNSTlakZadani.CheckedChanged += new System.EventHandler(this.rbNSZadani_CheckedChanged);
            // 
            // gbDefNSVysledek
            // 
            this.gbDefNSVysledek.Controls.Add(this.txbNSTeplotaVysledek);
            this.gbDefNSVysledek.Controls.Add(this.cmbNSTeplotaVysledekJedn);
            this.gbDefNSVysledek.Controls.Add(this.txbNSNadmVyskaVysledek);
            this.gbDefNSVysledek.Controls.Add(this.cmbNSNadmVyskaVysledekJedn);
            this.gbDefNSVysledek.Controls.Add(this.txbNSTlakVysledek);
            this.gbDefNSVysledek.Controls.Add(this.cmbNSTlakVysledekJedn);
            this.gbDefNSVysledek.Controls.Add(this.label4);
            this.gbDefNSVysledek.Controls.Add(this.panel2);
            this.gbDefNSVysledek.Controls.Add(this.rbNSNadmVyskaVysledek);
            this.gbDefNSVysledek.Controls.Add(this.rbNSTlakVysledek);
            this.gbDefNSVysledek.Location = new System.Drawing.Point(446, 43);
            this.gbDefNSVysledek.Name = "gbDefNSVysledek";
            this.gbDefNSVysledek.Size = new System.Drawing.Size(428, 103);
            this.gbDefNSVysledek.TabIndex = 57;
            this.gbDefNSVysledek.TabStop = false;
            this.gbDefNSVysledek.Text = "Definice aktuálního stavu";
            // 
            // txbNSTeplotaVysledek
            // 
            this.txbNSTeplotaVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbNSTeplotaVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbNSTeplotaVysledek.Location = new System.Drawing.Point(125, 75);
            this.txbNSTeplotaVysledek.Name = "txbNSTeplotaVysledek";
            this.txbNSTeplotaVysledek.Size = new System.Drawing.Size(100, 20);
            this.txbNSTeplotaVysledek.TabIndex = 56;
            this.txbNSTeplotaVysledek.Text = "0";
            this.txbNSTeplotaVysledek.Enter += new System.EventHandler(this.txb_Enter);
            this.txbNSTeplotaVysledek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbNSTeplotaVysledek_KeyDown);
            this.txbNSTeplotaVysledek.Leave += new System.EventHandler(this.txbNSTeplotaVysledek_Leave);
            // 
            // cmbNSTeplotaVysledekJedn
            // 
            this.cmbNSTeplotaVysledekJedn.DropDownHeight = 200;
            this.cmbNSTeplotaVysledekJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSTeplotaVysledekJedn.FormattingEnabled = true;
            this.cmbNSTeplotaVysledekJedn.IntegralHeight = false;
            this.cmbNSTeplotaVysledekJedn.Location = new System.Drawing.Point(231, 74);
            this.cmbNSTeplotaVysledekJedn.Name = "cmbNSTeplotaVysledekJedn";
            this.cmbNSTeplotaVysledekJedn.Size = new System.Drawing.Size(75, 21);
            this.cmbNSTeplotaVysledekJedn.Sorted = true;
            this.cmbNSTeplotaVysledekJedn.TabIndex = 55;
            this.cmbNSTeplotaVysledekJedn.SelectedIndexChanged += new System.EventHandler(this.cmbNSTeplotaVysledekJedn_SelectedIndexChanged);
            // 
            // txbNSNadmVyskaVysledek
            // 
            this.txbNSNadmVyskaVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbNSNadmVyskaVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbNSNadmVyskaVysledek.Location = new System.Drawing.Point(125, 45);
            this.txbNSNadmVyskaVysledek.Name = "txbNSNadmVyskaVysledek";
            this.txbNSNadmVyskaVysledek.ReadOnly = true;
            this.txbNSNadmVyskaVysledek.Size = new System.Drawing.Size(100, 20);
            this.txbNSNadmVyskaVysledek.TabIndex = 54;
            this.txbNSNadmVyskaVysledek.Text = "0";
            this.txbNSNadmVyskaVysledek.Enter += new System.EventHandler(this.txb_Enter);
            this.txbNSNadmVyskaVysledek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbNSNadmVyskaVysledek_KeyDown);
            this.txbNSNadmVyskaVysledek.Leave += new System.EventHandler(this.txbNSNadmVyskaVysledek_Leave);
            // 
            // cmbNSNadmVyskaVysledekJedn
            // 
            this.cmbNSNadmVyskaVysledekJedn.DropDownHeight = 200;
            this.cmbNSNadmVyskaVysledekJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSNadmVyskaVysledekJedn.FormattingEnabled = true;
            this.cmbNSNadmVyskaVysledekJedn.IntegralHeight = false;
            this.cmbNSNadmVyskaVysledekJedn.Location = new System.Drawing.Point(231, 44);
            this.cmbNSNadmVyskaVysledekJedn.Name = "cmbNSNadmVyskaVysledekJedn";
            this.cmbNSNadmVyskaVysledekJedn.Size = new System.Drawing.Size(75, 21);
            this.cmbNSNadmVyskaVysledekJedn.Sorted = true;
            this.cmbNSNadmVyskaVysledekJedn.TabIndex = 53;
            this.cmbNSNadmVyskaVysledekJedn.SelectedIndexChanged += new System.EventHandler(this.cmbNSNadmVyskaVysledekJedn_SelectedIndexChanged);
            // 
            // txbNSTlakVysledek
            // 
            this.txbNSTlakVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbNSTlakVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbNSTlakVysledek.Location = new System.Drawing.Point(125, 20);
            this.txbNSTlakVysledek.Name = "txbNSTlakVysledek";
            this.txbNSTlakVysledek.Size = new System.Drawing.Size(100, 20);
            this.txbNSTlakVysledek.TabIndex = 52;
            this.txbNSTlakVysledek.Text = "0";
            this.txbNSTlakVysledek.Enter += new System.EventHandler(this.txb_Enter);
            this.txbNSTlakVysledek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbNSTlakVysledek_KeyDown);
            this.txbNSTlakVysledek.Leave += new System.EventHandler(this.txbNSTlakVysledek_Leave);
            // 
            // cmbNSTlakVysledekJedn
            // 
            this.cmbNSTlakVysledekJedn.DropDownHeight = 200;
            this.cmbNSTlakVysledekJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSTlakVysledekJedn.FormattingEnabled = true;
            this.cmbNSTlakVysledekJedn.IntegralHeight = false;
            this.cmbNSTlakVysledekJedn.Location = new System.Drawing.Point(231, 19);
            this.cmbNSTlakVysledekJedn.Name = "cmbNSTlakVysledekJedn";
            this.cmbNSTlakVysledekJedn.Size = new System.Drawing.Size(75, 21);
            this.cmbNSTlakVysledekJedn.Sorted = true;
            this.cmbNSTlakVysledekJedn.TabIndex = 51;
            this.cmbNSTlakVysledekJedn.SelectedIndexChanged += new System.EventHandler(this.cmbNSTlakVysledekJedn_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Teplota:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.panel2.Location = new System.Drawing.Point(9, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(405, 1);
            this.panel2.TabIndex = 2;
            // 
            // rbNSNadmVyskaVysledek
            // 
            this.rbNSNadmVyskaVysledek.AutoSize = true;
            this.rbNSNadmVyskaVysledek.Location = new System.Drawing.Point(11, 44);
            this.rbNSNadmVyskaVysledek.Name = "rbNSNadmVyskaVysledek";
            this.rbNSNadmVyskaVysledek.Size = new System.Drawing.Size(114, 17);
            this.rbNSNadmVyskaVysledek.TabIndex = 1;
            this.rbNSNadmVyskaVysledek.Text = "Nadmořská výška:";
            this.rbNSNadmVyskaVysledek.UseVisualStyleBackColor = true;
            this.rbNSNadmVyskaVysledek.CheckedChanged += new System.EventHandler(this.rbNSVysledek_CheckedChanged);
            // 
            // rbNSTlakVysledek
            // 
            this.rbNSTlakVysledek.AutoSize = true;
            this.rbNSTlakVysledek.Checked = true;
            this.rbNSTlakVysledek.Location = new System.Drawing.Point(11, 20);
            this.rbNSTlakVysledek.Name = "rbNSTlakVysledek";
            this.rbNSTlakVysledek.Size = new System.Drawing.Size(49, 17);
            this.rbNSTlakVysledek.TabIndex = 0;
            this.rbNSTlakVysledek.TabStop = true;
            this.rbNSTlakVysledek.Text = "Tlak:";
            this.rbNSTlakVysledek.UseVisualStyleBackColor = true;
            this.rbNSTlakVysledek.CheckedChanged += new System.EventHandler(this.rbNSVysledek_CheckedChanged);
            // 
            // frmPrutokNormalniStav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(879, 155);
            this.Controls.Add(this.gbDefNSVysledek);
            this.Controls.Add(this.gbDefNSZadani);
            this.Controls.Add(this.txbVysledek);
            this.Controls.Add(this.lblPopisJednVysledek);
            this.Controls.Add(this.cmbJednVysledek);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbZadani);
            this.Controls.Add(this.lblPopisJednZadani);
            this.Controls.Add(this.cmbJednZadani);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmPrutokNormalniStav";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Průtok vzduchu";
            this.gbDefNSZadani.ResumeLayout(false);
            this.gbDefNSZadani.PerformLayout();
            this.gbDefNSVysledek.ResumeLayout(false);
            this.gbDefNSVysledek.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
