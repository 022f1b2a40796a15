using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using melnoTix.Properties;

namespace melnoTix
{
	public class dlgTrojuhelnikDetailInfo : Form
	{
		private JednDelky jednDelky = new JednDelky();

		private JednObsahu jo = new JednObsahu();

		private bool m_bStart = true;

		private obrazce.Trojuhelnik m_trjuhelnik;

		private obrazce.Trojuhelnik m_trjuhelnikSOpsanouKruznici;

		private obrazce.Trojuhelnik m_trjuhelnikNatoceny;

		private double m_nejmensiObdSirka;

		private double m_nejmensiObdVyska;

		private double m_nejmensiObdNatoceni;

		private double m_aktualniObdSirka;

		private double m_aktualniObdVyska;

		private double m_aktualniObdNatoceni;

		private IContainer components;

		private GroupBox groupBox1;

		private uiTrojuhelnikParametry uiTrojuhelnikParametry;

		private Label label3;

		private ComboBox cmbJednotkyDelky;

		private ComboBox cmbUhly;

		private Label label2;

		private Label label10;

		private Label label24;

		private GroupBox groupBox3;

		private uiTrouhelnikTeznice uiTrouhelnikTeznice;

		private Button btnCadTrj;

		private GroupBox groupBox4;

		private Panel pnlTrojuhelnikNahled;

		private TableLayoutPanel tableLayoutPanel1;

		private Label label6;

		private Label lblStranaA;

		private Label lblStranaB;

		private Label lblNatoceni;

		private Label label9;

		private Label label8;

		private Label label11;

		private Label label12;

		private Label lblVlastniNatoceniB;

		private Label lblVlastniNatoceniA;

		private Label label14;

		private TabControl tbcTezistePrurezChar;

		private TabPage tbTeziste;

		private TabPage tbPrurezCharakteristiky;

		private Label label5;

		private Label lblPlochaNejmensi;

		private Label lblPlochaAktualniNatoceni;

		private SaveFileDialog sfdDXFSoubory;

		private ComboBox cmbJednotkyPloch;

		private Label label15;

		private Label label16;

		private ComboBox cmbJednKMP;

		private Label label17;

		private PictureBox pictureBox1;

		private Button btnCADTrjSNejmObd;

		private Panel pnlNahledObd_Trjh;

		private uiTrojuhelnikKvadratickeMomenty uiTrojuhelnikKvadratickeMomenty;

		private ComboBox comboBox1;

		private NumericUpDown nudUhel;

		private Label label4;

		private Label label1;

		private ToolTip ttInfo;

		public dlgTrojuhelnikDetailInfo()
		{
			InitializeComponent();
			nastavitObjektyKontrolky();
			m_bStart = false;
			tbcTezistePrurezChar.TabPages.Remove(tbPrurezCharakteristiky);
		}

		public void NastavitTrojuhelnik(obrazce.Trojuhelnik trojuhelnik, string jednotkyPloch)
		{
			m_bStart = true;
			m_trjuhelnik = trojuhelnik;
			cmbJednotkyPloch.SelectedItem = jednotkyPloch;
			if (m_trjuhelnik == null)
			{
				pnlTrojuhelnikNahled.Refresh();
				return;
			}
			cmbJednotkyDelky.SelectedItem = m_trjuhelnik.JednotkyDelek;
			cmbUhly.SelectedItem = m_trjuhelnik.JednotkyUhlu;
			m_trjuhelnikSOpsanouKruznici = new obrazce.Trojuhelnik(m_trjuhelnik);
			m_trjuhelnikSOpsanouKruznici.DopocitatSouradniceOstatnichVrcholu(true, true);
			NastavitNejmensiMoznyObdelnik();
			uiTrojuhelnikKvadratickeMomenty.NastavitTrojuhelnik(m_trjuhelnik, cmbJednotkyDelky.SelectedItem.ToString(), cmbJednKMP.SelectedItem.ToString());
			m_bStart = false;
			AktualizovatVlastnosti();
			pnlTrojuhelnikNahled.Refresh();
			pnlNahledObd_Trjh.Refresh();
		}

		public void AktualizovatVlastnosti()
		{
			string jednotkyDelek = cmbJednotkyDelky.SelectedItem.ToString();
			uiTrojuhelnikParametry.AktualizovatTrojuhelnik(m_trjuhelnik, jednotkyDelek, cmbUhly.SelectedItem.ToString());
			uiTrouhelnikTeznice.AktualizovatTrojuhelnik(m_trjuhelnik, jednotkyDelek, cmbUhly.SelectedItem.ToString());
			uiTrojuhelnikKvadratickeMomenty.AktualizovatTrojuhelnik(jednotkyDelek, cmbJednKMP.SelectedItem.ToString());
			double dJednDelekNaMetry = jednDelky.VratHodnotu(jednDelky.JmenoSIjednotky, m_trjuhelnik.JednotkyDelek, 1.0);
			double dJednDelekNaMetryPlocha = dJednDelekNaMetry * dJednDelekNaMetry;
			double dPlochaObdelnikuSI = m_nejmensiObdSirka * m_nejmensiObdVyska * dJednDelekNaMetryPlocha;
			double dPlochaObdelniku = jo.VratHodnotu(cmbJednotkyPloch.SelectedItem.ToString(), jo.JmenoSIjednotky, dPlochaObdelnikuSI);
			lblStranaA.Text = Global.Zaokrouhleni(jednDelky.VratHodnotu(jednotkyDelek, m_trjuhelnik.JednotkyDelek, m_nejmensiObdSirka)) + " " + jednotkyDelek;
			lblStranaB.Text = Global.Zaokrouhleni(jednDelky.VratHodnotu(jednotkyDelek, m_trjuhelnik.JednotkyDelek, m_nejmensiObdVyska)) + " " + jednotkyDelek;
			lblNatoceni.Text = Global.Zaokrouhleni(m_nejmensiObdNatoceni) + "°";
			lblPlochaNejmensi.Text = Global.Zaokrouhleni(dPlochaObdelniku) + " " + cmbJednotkyPloch.SelectedItem;
			dPlochaObdelnikuSI = m_aktualniObdSirka * m_aktualniObdVyska * dJednDelekNaMetryPlocha;
			dPlochaObdelniku = jo.VratHodnotu(cmbJednotkyPloch.SelectedItem.ToString(), jo.JmenoSIjednotky, dPlochaObdelnikuSI);
			lblVlastniNatoceniA.Text = Global.Zaokrouhleni(jednDelky.VratHodnotu(jednotkyDelek, m_trjuhelnikNatoceny.JednotkyDelek, m_aktualniObdSirka)) + " " + jednotkyDelek;
			lblVlastniNatoceniB.Text = Global.Zaokrouhleni(jednDelky.VratHodnotu(jednotkyDelek, m_trjuhelnikNatoceny.JednotkyDelek, m_aktualniObdVyska)) + " " + jednotkyDelek;
			nudUhel.Text = Global.Zaokrouhleni(m_aktualniObdNatoceni).ToString();
			lblPlochaAktualniNatoceni.Text = Global.Zaokrouhleni(dPlochaObdelniku) + " " + cmbJednotkyPloch.SelectedItem;
		}

		public void NastavitNejmensiMoznyObdelnik()
		{
			m_trjuhelnikNatoceny = new obrazce.Trojuhelnik(m_trjuhelnik);
			m_trjuhelnikNatoceny.DopocitatSouradniceOstatnichVrcholu(false, false);
			m_trjuhelnikNatoceny.SpocitatNejmensiObdelnik(ref m_nejmensiObdSirka, ref m_nejmensiObdVyska, ref m_nejmensiObdNatoceni);
			m_trjuhelnikNatoceny.Rotace(true, m_nejmensiObdNatoceni);
			m_aktualniObdSirka = m_nejmensiObdSirka;
			m_aktualniObdVyska = m_nejmensiObdVyska;
			m_aktualniObdNatoceni = m_nejmensiObdNatoceni;
		}

		private void NoveNatoceniTrojuhelniku(double uhel)
		{
			if (m_trjuhelnik != null)
			{
				m_trjuhelnikNatoceny.Rotace(true, uhel);
				SizeF obrysovyObdelnik = m_trjuhelnikNatoceny.MinRozmeryPlatnaProNakresleni;
				m_aktualniObdSirka = obrysovyObdelnik.Width;
				m_aktualniObdVyska = obrysovyObdelnik.Height;
				m_aktualniObdNatoceni = uhel;
				pnlNahledObd_Trjh.Refresh();
			}
		}

		private void pnlTrojuhelnikNahled_Paint(object sender, PaintEventArgs e)
		{
			Pen penObrys = new Pen(new SolidBrush(Color.Blue), 3f);
			penObrys.EndCap = System.Drawing.Drawing2D.LineCap.Round;
			Pen penVysky = new Pen(new SolidBrush(Color.Magenta), 2f);
			penVysky.EndCap = System.Drawing.Drawing2D.LineCap.Round;
			Pen penTeznice = new Pen(new SolidBrush(Color.Green), 2f);
			penTeznice.EndCap = System.Drawing.Drawing2D.LineCap.Round;
			Pen penTeziste = new Pen(new SolidBrush(Color.Black), 10f);
			Pen penKruzniceVepsana = new Pen(new SolidBrush(Color.Gray), 2f);
			penKruzniceVepsana.EndCap = System.Drawing.Drawing2D.LineCap.Round;
			Pen penKruzniceOpsana = new Pen(new SolidBrush(Color.YellowGreen), 2f);
			penKruzniceOpsana.EndCap = System.Drawing.Drawing2D.LineCap.Round;
			Graphics graphics = e.Graphics;
			graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graphics.Clear(pnlTrojuhelnikNahled.BackColor);
			obrazce.Trojuhelnik trojuhelnik = uiTrojuhelnikParametry.KreslitKruzniciOpsanou ? m_trjuhelnikSOpsanouKruznici : m_trjuhelnik;
			if (trojuhelnik != null)
			{
				int sirka = pnlTrojuhelnikNahled.Width - 2 * pnlTrojuhelnikNahled.Width / 10;
				int vyska = pnlTrojuhelnikNahled.Height - 2 * pnlTrojuhelnikNahled.Height / 10;
				int pocatekX = pnlTrojuhelnikNahled.Width / 10;
				int pocatekY = 9 * pnlTrojuhelnikNahled.Height / 10;
				float scaleX = (float)sirka / trojuhelnik.MinRozmeryPlatnaProNakresleni.Width;
				float scaleY = (float)vyska / trojuhelnik.MinRozmeryPlatnaProNakresleni.Height;
				float scale;
				if (scaleX < scaleY)
				{
					scale = scaleX;
				}
				else
				{
					scale = scaleY;
				}
				if (trojuhelnik.MinX < 0f)
				{
					pocatekX += Global.ToInt(System.Math.Round((double)(System.Math.Abs(trojuhelnik.MinX) * scale)));
				}
				if (trojuhelnik.MinY < 0f)
				{
					pocatekY -= Global.ToInt(System.Math.Round((double)(System.Math.Abs(trojuhelnik.MinY) * scale)));
				}
				trojuhelnik.Kresli(graphics, penObrys, scale, scale, pocatekX, pocatekY);
				if (uiTrojuhelnikParametry.KreslitVyskuA)
				{
					trojuhelnik.KresliVyskuA(graphics, penVysky, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrojuhelnikParametry.KreslitVyskuB)
				{
					trojuhelnik.KresliVyskuB(graphics, penVysky, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrojuhelnikParametry.KreslitVyskuC)
				{
					trojuhelnik.KresliVyskuC(graphics, penVysky, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrouhelnikTeznice.KreslitTezniciA)
				{
					trojuhelnik.KresliTezniciA(graphics, penTeznice, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrouhelnikTeznice.KreslitTezniciB)
				{
					trojuhelnik.KresliTezniciB(graphics, penTeznice, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrouhelnikTeznice.KreslitTezniciC)
				{
					trojuhelnik.KresliTezniciC(graphics, penTeznice, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrouhelnikTeznice.KreslitTeziste)
				{
					trojuhelnik.KresliTeziste(graphics, penTeziste, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrojuhelnikParametry.KreslitKruzniciVepsanou)
				{
					trojuhelnik.KresliKruzniciVepsanou(graphics, penKruzniceVepsana, scale, scale, pocatekX, pocatekY);
				}
				if (uiTrojuhelnikParametry.KreslitKruzniciOpsanou)
				{
					trojuhelnik.KresliKruzniciOpsanou(graphics, penKruzniceOpsana, scale, scale, pocatekX, pocatekY);
				}
			}
		}

		private void nastavitObjektyKontrolky()
		{
			cmbJednotkyDelky.Items.Clear();
			cmbUhly.Items.Clear();
			cmbJednotkyPloch.Items.Clear();
			cmbJednKMP.Items.Clear();
			JednDelky jednDelky = new JednDelky();
			foreach (string jmeno in jednDelky.NazvyJednotek)
			{
				if (jmeno != "', \"")
				{
					cmbJednotkyDelky.Items.Add(jmeno);
				}
			}
			VybratHodnotuComboBoxu(cmbJednotkyDelky, jednDelky.JmenoSIjednotky);
			JednObsahu jednObsahu = new JednObsahu();
			foreach (string jmeno in jednObsahu.NazvyJednotek)
			{
				if (jmeno != "', \"")
				{
					cmbJednotkyPloch.Items.Add(jmeno);
				}
			}
			VybratHodnotuComboBoxu(cmbJednotkyPloch, jednObsahu.JmenoSIjednotky);
			JednUhlu jednUhlu = new JednUhlu();
			foreach (string jmeno in jednUhlu.NazvyJednotek)
			{
				if (jmeno == "°" || jmeno == "rad" || jmeno == "g")
				{
					cmbUhly.Items.Add(jmeno);
				}
			}
			VybratHodnotuComboBoxu(cmbUhly, jednUhlu.JmenoSIjednotky);
			JednKvadrMomentuPrurezu jednKvadrMomentuPrurezu = new JednKvadrMomentuPrurezu();
			foreach (string jmeno in jednKvadrMomentuPrurezu.NazvyJednotek)
			{
				cmbJednKMP.Items.Add(jmeno);
			}
			VybratHodnotuComboBoxu(cmbJednKMP, jednKvadrMomentuPrurezu.JmenoSIjednotky);
		}

		private static void VybratHodnotuComboBoxu(ComboBox comboBox, string hledHodnota)
		{
			for (int i = 0; i < comboBox.Items.Count; i++)
			{
				if (comboBox.Items[i].ToString() == hledHodnota)
				{
					comboBox.SelectedIndex = i;
					break;
				}
			}
		}

		private void cmbJednotkyDelky_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_bStart)
			{
				AktualizovatVlastnosti();
			}
		}

		private void cmbUhly_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_bStart)
			{
				AktualizovatVlastnosti();
			}
		}

		private void cmbObsahyPloch_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_bStart)
			{
				AktualizovatVlastnosti();
			}
		}

		private void cmbJednKMP_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_bStart)
			{
				AktualizovatVlastnosti();
			}
		}

		private void pnlNahledObd_Trjh_Paint(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			graphics.Clear(pnlNahledObd_Trjh.BackColor);
			if (m_trjuhelnikNatoceny != null)
			{
				Pen penObrys = new Pen(new SolidBrush(Color.Blue), 2f);
				penObrys.EndCap = System.Drawing.Drawing2D.LineCap.Round;
				Pen penObdelnik = new Pen(new SolidBrush(Color.Magenta), 1f);
				penObdelnik.EndCap = System.Drawing.Drawing2D.LineCap.Round;
				int sirka = pnlNahledObd_Trjh.Width - 2 * pnlNahledObd_Trjh.Width / 10;
				int vyska = pnlNahledObd_Trjh.Height - 2 * pnlNahledObd_Trjh.Height / 10;
				int pocatekX = pnlNahledObd_Trjh.Width / 10;
				int pocatekY = 9 * pnlNahledObd_Trjh.Height / 10;
				float scaleX = (float)sirka / m_trjuhelnikNatoceny.MinRozmeryPlatnaProNakresleni.Width;
				float scaleY = (float)vyska / m_trjuhelnikNatoceny.MinRozmeryPlatnaProNakresleni.Height;
				float scale;
				if (scaleX < scaleY)
				{
					scale = scaleX;
				}
				else
				{
					scale = scaleY;
				}
				if (m_trjuhelnikNatoceny.MinX < 0f)
				{
					pocatekX += Global.ToInt(System.Math.Round((double)(System.Math.Abs(m_trjuhelnikNatoceny.MinX) * scale)));
				}
				if (m_trjuhelnikNatoceny.MinY < 0f)
				{
					pocatekY -= Global.ToInt(System.Math.Round((double)(System.Math.Abs(m_trjuhelnikNatoceny.MinY) * scale)));
				}
				m_trjuhelnikNatoceny.Kresli(graphics, penObrys, scale, scale, pocatekX, pocatekY);
				m_trjuhelnikNatoceny.KresliNejmensiObdelnik(graphics, penObdelnik, scale, scale, pocatekX, pocatekY);
			}
		}

		private void btnCad_Click(object sender, EventArgs e)
		{
			if (sfdDXFSoubory.ShowDialog() == DialogResult.OK)
			{
				obrazce.jsDxfSablony dxfSablony = new obrazce.jsDxfSablony(Resources.sablona_dxf);
				ArrayList poleDxfSablon = new ArrayList();
				ZiskatDXFDataTrojuhelnik(ref poleDxfSablon);
				if (!dxfSablony.Uloz(true, poleDxfSablon, sfdDXFSoubory.FileName))
				{
					MessageBox.Show(this, "Nepodařilo se vytvořit výkres DXF s trojúhelníkem.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (MessageBox.Show(this, "Výkres s trojúhelníkem byl vytvořen, přejete si ho otevřít v asociovaném programu?", "Otevřít", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{
						System.Diagnostics.Process.Start(sfdDXFSoubory.FileName);
					}
					catch
					{
						MessageBox.Show(this, "Nepodařilo se otevřít soubor v asociovaném programu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		private void ZiskatDXFDataTrojuhelnik(ref ArrayList poleDxfSablon)
		{
			float xPosun = 0f;
			float yPosun = 0f;
			float skalaX = 1f;
			float skalay = 1f;
			obrazce.Trojuhelnik dXFTrojuhelnik = m_trjuhelnik;
			dXFTrojuhelnik.KresliDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraSilna, skalaX, skalay, xPosun, yPosun);
			if (uiTrojuhelnikParametry.KreslitVyskuA)
			{
				dXFTrojuhelnik.KresliVyskuADXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN4, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrojuhelnikParametry.KreslitVyskuB)
			{
				dXFTrojuhelnik.KresliVyskuBDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN4, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrojuhelnikParametry.KreslitVyskuC)
			{
				dXFTrojuhelnik.KresliVyskuCDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN4, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrouhelnikTeznice.KreslitTezniciA)
			{
				dXFTrojuhelnik.KresliTezniciADXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN2, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrouhelnikTeznice.KreslitTezniciB)
			{
				dXFTrojuhelnik.KresliTezniciBDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN2, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrouhelnikTeznice.KreslitTezniciC)
			{
				dXFTrojuhelnik.KresliTezniciCDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN2, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrouhelnikTeznice.KreslitTeziste)
			{
				dXFTrojuhelnik.KresliTezisteDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraSilna, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrojuhelnikParametry.KreslitKruzniciVepsanou)
			{
				dXFTrojuhelnik.KresliKruzniciVepsanouDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN1, skalaX, skalay, xPosun, yPosun);
			}
			if (uiTrojuhelnikParametry.KreslitKruzniciOpsanou)
			{
				dXFTrojuhelnik.KresliKruzniciOpsanouDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN5, skalaX, skalay, xPosun, yPosun);
			}
		}

		private void btnCADTrjSNejmObd_Click(object sender, EventArgs e)
		{
			if (sfdDXFSoubory.ShowDialog() == DialogResult.OK)
			{
				obrazce.jsDxfSablony dxfSablony = new obrazce.jsDxfSablony(Resources.sablona_dxf);
				ArrayList poleDxfSablon = new ArrayList();
				ZiskatDxfDataTrjSNejmObd(ref poleDxfSablon);
				if (!dxfSablony.Uloz(true, poleDxfSablon, sfdDXFSoubory.FileName))
				{
					MessageBox.Show(this, "Nepodařilo se vytvořit výkres DXF s trojúhelníkem.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (MessageBox.Show(this, "Výkres s trojúhelníkem byl vytvořen, přejete si ho otevřít v asociovaném programu?", "Otevřít", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{
						System.Diagnostics.Process.Start(sfdDXFSoubory.FileName);
					}
					catch
					{
						MessageBox.Show(this, "Nepodařilo se otevřít soubor v asociovaném programu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		private void ZiskatDxfDataTrjSNejmObd(ref ArrayList poleDxfSablon)
		{
			float xPosun = 0f;
			float yPosun = 0f;
			float skalaX = 1f;
			float skalay = 1f;
			m_trjuhelnikNatoceny.KresliDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraSilna, skalaX, skalay, xPosun, yPosun);
			m_trjuhelnikNatoceny.KresliNejmensiObdelnikDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN4, skalaX, skalay, xPosun, yPosun);
		}

		private void nudUhel_ValueChanged(object sender, EventArgs e)
		{
			if (m_trjuhelnik == null)
			{
				return;
			}
			double uhel = Global.ToDouble(nudUhel.Value);
			NoveNatoceniTrojuhelniku(uhel);
			AktualizovatVlastnosti();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(melnoTix.dlgTrojuhelnikDetailInfo));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.uiTrojuhelnikParametry = new melnoTix.uiTrojuhelnikParametry();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbJednotkyDelky = new System.Windows.Forms.ComboBox();
			this.cmbUhly = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnCadTrj = new System.Windows.Forms.Button();
			this.pnlTrojuhelnikNahled = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnCADTrjSNejmObd = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label6 = new System.Windows.Forms.Label();
			this.lblNatoceni = new System.Windows.Forms.Label();
			this.lblStranaB = new System.Windows.Forms.Label();
			this.lblStranaA = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblPlochaNejmensi = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.nudUhel = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.lblVlastniNatoceniA = new System.Windows.Forms.Label();
			this.lblVlastniNatoceniB = new System.Windows.Forms.Label();
			this.lblPlochaAktualniNatoceni = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.pnlNahledObd_Trjh = new System.Windows.Forms.Panel();
			this.tbcTezistePrurezChar = new System.Windows.Forms.TabControl();
			this.tbTeziste = new System.Windows.Forms.TabPage();
			this.uiTrouhelnikTeznice = new melnoTix.uiTrouhelnikTeznice();
			this.tbPrurezCharakteristiky = new System.Windows.Forms.TabPage();
			this.uiTrojuhelnikKvadratickeMomenty = new melnoTix.uiTrojuhelnikKvadratickeMomenty();
			this.sfdDXFSoubory = new System.Windows.Forms.SaveFileDialog();
			this.cmbJednotkyPloch = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.cmbJednKMP = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudUhel)).BeginInit();
			this.tbcTezistePrurezChar.SuspendLayout();
			this.tbTeziste.SuspendLayout();
			this.tbPrurezCharakteristiky.SuspendLayout();
			this.SuspendLayout();
			this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.groupBox1.Controls.Add(this.uiTrojuhelnikParametry);
			this.groupBox1.Location = new System.Drawing.Point(4, 25);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(632, 170);
			this.groupBox1.TabIndex = 102;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Geometrie";
			this.uiTrojuhelnikParametry.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.uiTrojuhelnikParametry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiTrojuhelnikParametry.Location = new System.Drawing.Point(3, 16);
			this.uiTrojuhelnikParametry.Margin = new System.Windows.Forms.Padding(4);
			this.uiTrojuhelnikParametry.Name = "uiTrojuhelnikParametry";
			this.uiTrojuhelnikParametry.Size = new System.Drawing.Size(626, 151);
			this.uiTrojuhelnikParametry.TabIndex = 5;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(460, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 204;
			this.label3.Text = "Úhly:";
			this.cmbJednotkyDelky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJednotkyDelky.FormattingEnabled = true;
			this.cmbJednotkyDelky.Location = new System.Drawing.Point(405, 5);
			this.cmbJednotkyDelky.Name = "cmbJednotkyDelky";
			this.cmbJednotkyDelky.Size = new System.Drawing.Size(46, 21);
			this.cmbJednotkyDelky.Sorted = true;
			this.cmbJednotkyDelky.TabIndex = 2;
			this.cmbJednotkyDelky.SelectedIndexChanged += new System.EventHandler(cmbJednotkyDelky_SelectedIndexChanged);
			this.cmbUhly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUhly.FormattingEnabled = true;
			this.cmbUhly.Location = new System.Drawing.Point(493, 5);
			this.cmbUhly.Name = "cmbUhly";
			this.cmbUhly.Size = new System.Drawing.Size(46, 21);
			this.cmbUhly.Sorted = true;
			this.cmbUhly.TabIndex = 3;
			this.cmbUhly.SelectedIndexChanged += new System.EventHandler(cmbUhly_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(363, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 203;
			this.label2.Text = "Délky :";
			this.label10.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(510, 22);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 57;
			this.label10.Text = "Úhly: ";
			this.label24.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(417, 22);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(40, 13);
			this.label24.TabIndex = 56;
			this.label24.Text = "Délky: ";
			this.groupBox3.Controls.Add(this.btnCadTrj);
			this.groupBox3.Controls.Add(this.pnlTrojuhelnikNahled);
			this.groupBox3.Location = new System.Drawing.Point(642, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(378, 420);
			this.groupBox3.TabIndex = 220;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Náhled trojúhelníku v měřítku";
			this.btnCadTrj.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCadTrj.Image = ((System.Drawing.Image)(resources.GetObject("btnCadTrj.Image")));
			this.btnCadTrj.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCadTrj.Location = new System.Drawing.Point(321, 9);
			this.btnCadTrj.Name = "btnCadTrj";
			this.btnCadTrj.Size = new System.Drawing.Size(54, 23);
			this.btnCadTrj.TabIndex = 12;
			this.btnCadTrj.Text = "CAD";
			this.btnCadTrj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnCadTrj, "Uložení do DXF");
			this.btnCadTrj.UseVisualStyleBackColor = true;
			this.btnCadTrj.Click += new System.EventHandler(btnCad_Click);
			this.pnlTrojuhelnikNahled.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.pnlTrojuhelnikNahled.Location = new System.Drawing.Point(6, 32);
			this.pnlTrojuhelnikNahled.Name = "pnlTrojuhelnikNahled";
			this.pnlTrojuhelnikNahled.Size = new System.Drawing.Size(366, 382);
			this.pnlTrojuhelnikNahled.TabIndex = 221;
			this.pnlTrojuhelnikNahled.Paint += new System.Windows.Forms.PaintEventHandler(pnlTrojuhelnikNahled_Paint);
			this.groupBox4.Controls.Add(this.btnCADTrjSNejmObd);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.label1);
			this.groupBox4.Controls.Add(this.pictureBox1);
			this.groupBox4.Controls.Add(this.tableLayoutPanel1);
			this.groupBox4.Controls.Add(this.pnlNahledObd_Trjh);
			this.groupBox4.Location = new System.Drawing.Point(4, 431);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(1016, 129);
			this.groupBox4.TabIndex = 208;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Výpočet obdélníku s nejmenší plochou, do něhož lze trojúhelník umístit ";
			this.btnCADTrjSNejmObd.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCADTrjSNejmObd.Image = ((System.Drawing.Image)(resources.GetObject("btnCADTrjSNejmObd.Image")));
			this.btnCADTrjSNejmObd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCADTrjSNejmObd.Location = new System.Drawing.Point(588, 26);
			this.btnCADTrjSNejmObd.Name = "btnCADTrjSNejmObd";
			this.btnCADTrjSNejmObd.Size = new System.Drawing.Size(54, 23);
			this.btnCADTrjSNejmObd.TabIndex = 11;
			this.btnCADTrjSNejmObd.Text = "CAD";
			this.btnCADTrjSNejmObd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnCADTrjSNejmObd, "Uložení do DXF");
			this.btnCADTrjSNejmObd.UseVisualStyleBackColor = true;
			this.btnCADTrjSNejmObd.Click += new System.EventHandler(btnCADTrjSNejmObd_Click);
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(552, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 13);
			this.label4.TabIndex = 218;
			this.label4.Text = "Náhled v měřítku:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(397, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 13);
			this.label1.TabIndex = 217;
			this.label1.Text = "Pro ilustraci:";
			this.pictureBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(397, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(144, 99);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 108;
			this.pictureBox1.TabStop = false;
			this.tableLayoutPanel1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103f));
			this.tableLayoutPanel1.Controls.Add(this.label6, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblNatoceni, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblStranaB, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblStranaA, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label11, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.label12, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblPlochaNejmensi, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.label14, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.nudUhel, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.label8, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblVlastniNatoceniA, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblVlastniNatoceniB, 3, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblPlochaAktualniNatoceni, 3, 4);
			this.tableLayoutPanel1.Controls.Add(this.label9, 3, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(365, 107);
			this.tableLayoutPanel1.TabIndex = 107;
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 13);
			this.label6.TabIndex = 209;
			this.label6.Text = "Natočení =";
			this.lblNatoceni.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblNatoceni.AutoSize = true;
			this.lblNatoceni.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblNatoceni.Location = new System.Drawing.Point(70, 25);
			this.lblNatoceni.Name = "lblNatoceni";
			this.lblNatoceni.Size = new System.Drawing.Size(68, 13);
			this.lblNatoceni.TabIndex = 29;
			this.lblNatoceni.Text = "88.8888888°";
			this.lblStranaB.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStranaB.AutoSize = true;
			this.lblStranaB.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblStranaB.Location = new System.Drawing.Point(70, 67);
			this.lblStranaB.Name = "lblStranaB";
			this.lblStranaB.Size = new System.Drawing.Size(64, 13);
			this.lblStranaB.TabIndex = 28;
			this.lblStranaB.Text = "88.8888888";
			this.lblStranaA.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStranaA.AutoSize = true;
			this.lblStranaA.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblStranaA.Location = new System.Drawing.Point(70, 47);
			this.lblStranaA.Name = "lblStranaA";
			this.lblStranaA.Size = new System.Drawing.Size(64, 13);
			this.lblStranaA.TabIndex = 27;
			this.lblStranaA.Text = "88.8888888";
			this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 47);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(56, 13);
			this.label11.TabIndex = 210;
			this.label11.Text = "Strana a =";
			this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 67);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 13);
			this.label12.TabIndex = 211;
			this.label12.Text = "Strana b =";
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(15, 87);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 212;
			this.label5.Text = "Plocha =";
			this.lblPlochaNejmensi.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPlochaNejmensi.AutoSize = true;
			this.lblPlochaNejmensi.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblPlochaNejmensi.Location = new System.Drawing.Point(70, 87);
			this.lblPlochaNejmensi.Name = "lblPlochaNejmensi";
			this.lblPlochaNejmensi.Size = new System.Drawing.Size(64, 13);
			this.lblPlochaNejmensi.TabIndex = 42;
			this.lblPlochaNejmensi.Text = "88.8888888";
			this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(246, 25);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(17, 13);
			this.label14.TabIndex = 39;
			this.label14.Text = "[°]";
			this.nudUhel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.nudUhel.DecimalPlaces = 2;
			this.nudUhel.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.nudUhel.Location = new System.Drawing.Point(186, 23);
			this.nudUhel.Margin = new System.Windows.Forms.Padding(6, 3, 3, 0);
			this.nudUhel.Maximum = new decimal(new int[4]
			{
				360,
				0,
				0,
				0
			});
			this.nudUhel.Name = "nudUhel";
			this.nudUhel.Size = new System.Drawing.Size(54, 20);
			this.nudUhel.TabIndex = 9;
			this.nudUhel.ValueChanged += new System.EventHandler(nudUhel_ValueChanged);
			this.label8.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(70, 3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(98, 13);
			this.label8.TabIndex = 206;
			this.label8.Text = "Nejmenší obdelník";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVlastniNatoceniA.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblVlastniNatoceniA.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblVlastniNatoceniA, 3);
			this.lblVlastniNatoceniA.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblVlastniNatoceniA.Location = new System.Drawing.Point(183, 47);
			this.lblVlastniNatoceniA.Name = "lblVlastniNatoceniA";
			this.lblVlastniNatoceniA.Size = new System.Drawing.Size(64, 13);
			this.lblVlastniNatoceniA.TabIndex = 213;
			this.lblVlastniNatoceniA.Text = "88.8888888";
			this.lblVlastniNatoceniB.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblVlastniNatoceniB.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblVlastniNatoceniB, 3);
			this.lblVlastniNatoceniB.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblVlastniNatoceniB.Location = new System.Drawing.Point(183, 67);
			this.lblVlastniNatoceniB.Name = "lblVlastniNatoceniB";
			this.lblVlastniNatoceniB.Size = new System.Drawing.Size(64, 13);
			this.lblVlastniNatoceniB.TabIndex = 215;
			this.lblVlastniNatoceniB.Text = "88.8888888";
			this.lblPlochaAktualniNatoceni.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPlochaAktualniNatoceni.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.lblPlochaAktualniNatoceni, 3);
			this.lblPlochaAktualniNatoceni.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblPlochaAktualniNatoceni.Location = new System.Drawing.Point(183, 87);
			this.lblPlochaAktualniNatoceni.Name = "lblPlochaAktualniNatoceni";
			this.lblPlochaAktualniNatoceni.Size = new System.Drawing.Size(64, 13);
			this.lblPlochaAktualniNatoceni.TabIndex = 216;
			this.lblPlochaAktualniNatoceni.Text = "88.8888888";
			this.label9.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.label9.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.label9, 3);
			this.label9.Location = new System.Drawing.Point(183, 3);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(200, 13);
			this.label9.TabIndex = 207;
			this.label9.Text = "Vlastní natočení";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pnlNahledObd_Trjh.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.pnlNahledObd_Trjh.Location = new System.Drawing.Point(644, 13);
			this.pnlNahledObd_Trjh.Name = "pnlNahledObd_Trjh";
			this.pnlNahledObd_Trjh.Size = new System.Drawing.Size(366, 111);
			this.pnlNahledObd_Trjh.TabIndex = 222;
			this.pnlNahledObd_Trjh.Paint += new System.Windows.Forms.PaintEventHandler(pnlNahledObd_Trjh_Paint);
			this.tbcTezistePrurezChar.Controls.Add(this.tbTeziste);
			this.tbcTezistePrurezChar.Controls.Add(this.tbPrurezCharakteristiky);
			this.tbcTezistePrurezChar.Location = new System.Drawing.Point(4, 201);
			this.tbcTezistePrurezChar.Name = "tbcTezistePrurezChar";
			this.tbcTezistePrurezChar.SelectedIndex = 0;
			this.tbcTezistePrurezChar.Size = new System.Drawing.Size(632, 224);
			this.tbcTezistePrurezChar.TabIndex = 104;
			this.tbTeziste.Controls.Add(this.uiTrouhelnikTeznice);
			this.tbTeziste.Location = new System.Drawing.Point(4, 22);
			this.tbTeziste.Name = "tbTeziste";
			this.tbTeziste.Padding = new System.Windows.Forms.Padding(3);
			this.tbTeziste.Size = new System.Drawing.Size(624, 198);
			this.tbTeziste.TabIndex = 0;
			this.tbTeziste.Text = "Těžiště";
			this.tbTeziste.UseVisualStyleBackColor = true;
			this.uiTrouhelnikTeznice.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.uiTrouhelnikTeznice.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.uiTrouhelnikTeznice.Dock = System.Windows.Forms.DockStyle.Top;
			this.uiTrouhelnikTeznice.Location = new System.Drawing.Point(3, 3);
			this.uiTrouhelnikTeznice.Margin = new System.Windows.Forms.Padding(4);
			this.uiTrouhelnikTeznice.Name = "uiTrouhelnikTeznice";
			this.uiTrouhelnikTeznice.Size = new System.Drawing.Size(618, 158);
			this.uiTrouhelnikTeznice.TabIndex = 6;
			this.tbPrurezCharakteristiky.Controls.Add(this.uiTrojuhelnikKvadratickeMomenty);
			this.tbPrurezCharakteristiky.Location = new System.Drawing.Point(4, 22);
			this.tbPrurezCharakteristiky.Name = "tbPrurezCharakteristiky";
			this.tbPrurezCharakteristiky.Padding = new System.Windows.Forms.Padding(3);
			this.tbPrurezCharakteristiky.Size = new System.Drawing.Size(624, 198);
			this.tbPrurezCharakteristiky.TabIndex = 1;
			this.tbPrurezCharakteristiky.Text = "Průřezové charakteristiky";
			this.tbPrurezCharakteristiky.UseVisualStyleBackColor = true;
			this.uiTrojuhelnikKvadratickeMomenty.Dock = System.Windows.Forms.DockStyle.Top;
			this.uiTrojuhelnikKvadratickeMomenty.Location = new System.Drawing.Point(3, 3);
			this.uiTrojuhelnikKvadratickeMomenty.Margin = new System.Windows.Forms.Padding(4);
			this.uiTrojuhelnikKvadratickeMomenty.Name = "uiTrojuhelnikKvadratickeMomenty";
			this.uiTrojuhelnikKvadratickeMomenty.Size = new System.Drawing.Size(618, 192);
			this.uiTrojuhelnikKvadratickeMomenty.TabIndex = 7;
			this.sfdDXFSoubory.DefaultExt = "dxf";
			this.sfdDXFSoubory.Filter = "Soubory DXF (*.dxf)|*.dxf";
			this.cmbJednotkyPloch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJednotkyPloch.FormattingEnabled = true;
			this.cmbJednotkyPloch.Location = new System.Drawing.Point(590, 5);
			this.cmbJednotkyPloch.Name = "cmbJednotkyPloch";
			this.cmbJednotkyPloch.Size = new System.Drawing.Size(46, 21);
			this.cmbJednotkyPloch.Sorted = true;
			this.cmbJednotkyPloch.TabIndex = 4;
			this.cmbJednotkyPloch.SelectedIndexChanged += new System.EventHandler(cmbObsahyPloch_SelectedIndexChanged);
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(546, 9);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(42, 13);
			this.label15.TabIndex = 205;
			this.label15.Text = "Plochy:";
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.label16.Location = new System.Drawing.Point(1, 7);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(75, 16);
			this.label16.TabIndex = 201;
			this.label16.Text = "Jednotky:";
			this.cmbJednKMP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJednKMP.FormattingEnabled = true;
			this.cmbJednKMP.Location = new System.Drawing.Point(311, 5);
			this.cmbJednKMP.Name = "cmbJednKMP";
			this.cmbJednKMP.Size = new System.Drawing.Size(46, 21);
			this.cmbJednKMP.Sorted = true;
			this.cmbJednKMP.TabIndex = 1;
			this.cmbJednKMP.Visible = false;
			this.cmbJednKMP.SelectedIndexChanged += new System.EventHandler(cmbJednKMP_SelectedIndexChanged);
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(197, 9);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(112, 13);
			this.label17.TabIndex = 202;
			this.label17.Text = "Kvadratické momenty:";
			this.label17.Visible = false;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(311, 5);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(46, 21);
			this.comboBox1.Sorted = true;
			this.comboBox1.TabIndex = 116;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			base.ClientSize = new System.Drawing.Size(1024, 563);
			base.Controls.Add(this.cmbJednKMP);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.cmbJednotkyPloch);
			base.Controls.Add(this.tbcTezistePrurezChar);
			base.Controls.Add(this.cmbUhly);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.groupBox4);
			base.Controls.Add(this.cmbJednotkyDelky);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MinimumSize = new System.Drawing.Size(630, 469);
			base.Name = "dlgTrojuhelnikDetailInfo";
			base.ShowInTaskbar = false;
			this.Text = "Trojúhelník";
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudUhel)).EndInit();
			this.tbcTezistePrurezChar.ResumeLayout(false);
			this.tbTeziste.ResumeLayout(false);
			this.tbPrurezCharakteristiky.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
