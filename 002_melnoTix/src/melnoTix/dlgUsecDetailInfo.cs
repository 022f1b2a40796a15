/*
 * Detail dialog for a circular segment (obrazce.Usec), built on the shared dlgObrazecDetailInfo
 * dialog. NastavitObrazec has to be called after construction: it stores the shape and the chosen
 * units, makes a second Usec with its remaining vertices computed for full-circle drawing, and
 * measures the smallest enclosing rectangle. It then fills the centroid and rectangle labels
 * through AktualizovatVlastnosti. The overrides draw the height, centroid and full circle in the
 * preview and add the height and circle to DXF data. Checkboxes on the embedded uiUsecParametry
 * panel and the base dialog's flags switch these on and off.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using melnoTix.Properties;

namespace melnoTix
{
	public class dlgUsecDetailInfo : dlgObrazecDetailInfo
	{
		#region Komponenty formuláře		

		private System.ComponentModel.IContainer components;
        private uiUsecParametry uiUsecParametry;

		#endregion Komponenty formuláře

		public dlgUsecDetailInfo()
		{
			InitializeComponent();
			ZobrazitStranuZakladniKruh();
		}

		public void NastavitObrazec(obrazce.Usec usec, string jednPlochy)
		{
			this.m_obrazec = usec;
			VybrJednPlochy = jednPlochy;
			VybrJednDelek = usec.JednotkyDelek;
			VybrJednUhlu = usec.JednotkyUhlu;
			this.ImgTeziste = Resources.usec_teziste;

			// A separate Usec instance whose other vertices are computed. KresliSpecialniCasti
			// draws from it instead of m_obrazec whenever the full circle is shown.
			this.m_obrazecSOpsanouKruznici = new obrazce.Usec(usec);
			((obrazce.Usec)this.m_obrazecSOpsanouKruznici).DopocitatSouradniceOstatnichVrcholu(true);

			usec.SpocitatNejmensiObdelnik(ref m_nejmensiObdSirka, ref m_nejmensiObdVyska);

			this.m_bStart = false;

			AktualizovatVlastnosti();

			NastavitPopiskyObrazce("Vlastnosti kruhové úseče", "Náhled kruhové úseče",
				"Výpočet obdélníku s nejmenší plochou, do něhož lze kruhovou úseč umístit");

			// Calls the handler directly with null sender and arguments so the current origin
			// choice is applied to the freshly loaded shape.
			rbPocatekProTeziste_CheckedChanged(null, null);
		}

		protected override void AktualizovatVlastnosti()
		{
            obrazce.Usec usec = (obrazce.Usec)this.m_obrazec;

		    uiUsecParametry.AktualizovatObrazec(usec, VybrJednDelek, VybrJednUhlu);    
			
			// Converts one of the shape's length units to SI metres. Squaring gives the area
			// factor: if one unit is 0.01 m, the area factor is 0.0001.
			double dJednDelekNaMetry = jednDelky.VratHodnotu(jednDelky.JmenoSIjednotky, usec.JednotkyDelek, 1d);
			double dJednDelekNaMetryPlocha = dJednDelekNaMetry * dJednDelekNaMetry;

			string sJednDelkaProVypis = VybrJednDelek;
			
			if (usec == null)
			{
                TezisteX = "0.0";
                TezisteY = "0.0";
			}
			else
			{
				TezisteX = (Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, usec.JednotkyDelek, (double)usec.Teziste_aktual.X))).ToString() + " " + sJednDelkaProVypis;
				TezisteY = (Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, usec.JednotkyDelek, (double)usec.Teziste_aktual.Y))).ToString() + " " + sJednDelkaProVypis;
			}

            AktualizovatZakladniKruh();

			// Rectangle area in SI units, before it is converted to the selected area unit. For
			// example, width 4 and height 2 with an area factor of 0.0001 give 8 × 0.0001 = 0.0008
			// m².
			double dNejmObdelnikPlochaSI = m_nejmensiObdSirka*m_nejmensiObdVyska*dJednDelekNaMetryPlocha;
			double dNejmObdelnikPlocha = jo.VratHodnotu(VybrJednPlochy, jo.JmenoSIjednotky, dNejmObdelnikPlochaSI);

			// Side lengths are converted from the shape's units to the selected length unit, the
			// same way as the centroid coordinates.
			LblNejmObdStranaA = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, usec.JednotkyDelek, m_nejmensiObdSirka)).ToString() + " " + sJednDelkaProVypis;
			LblNejmObdStranaB = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, usec.JednotkyDelek, m_nejmensiObdVyska)).ToString() + " " + sJednDelkaProVypis;
			LblNejmObdPlocha = (Global.Zaokrouhleni(dNejmObdelnikPlocha)).ToString() + " " + VybrJednPlochy;
		}

		protected override void KresliSpecialniCasti(Graphics grh, float scaleX, float scaleY, int pocatekX, int pocatekY)
		{
            Pen tuzkaVyskaKruhu = new Pen(new SolidBrush(Color.Blue), 3);
            tuzkaVyskaKruhu.EndCap = LineCap.Round;

			Pen tuzkaTezisteObrazce = new Pen(new SolidBrush(Color.Magenta), 2);
			tuzkaTezisteObrazce.EndCap = LineCap.Round;

			Pen tuzkaTeziste = new Pen(new SolidBrush(Color.Black), 10);

			Pen tuzkaPomocneLinieObrazce = new Pen(new SolidBrush(Color.Gray), 2);
			tuzkaPomocneLinieObrazce.EndCap = LineCap.Round;

			Pen tuzkaUplnyKruhDovnitr = new Pen(new SolidBrush(Color.YellowGreen), 2);
			tuzkaUplnyKruhDovnitr.EndCap = LineCap.Round;

			// With the full circle on, the height and centroid are drawn from the copy as well,
			// not only the circle.
			obrazce.Usec usec = (obrazce.Usec) ( KreslitCelyKruh ? m_obrazecSOpsanouKruznici : m_obrazec);

            if (uiUsecParametry.KreslitVysku)
                usec.KresliVysku(grh, tuzkaTezisteObrazce, scaleX, scaleY, pocatekX, pocatekY);

			if (this.KreslitTeziste)
				usec.KresliTeziste(grh, tuzkaTeziste, scaleX, scaleY, pocatekX, pocatekY );

			if (this.KreslitCelyKruh)
				usec.KresliCelyKruh(grh, tuzkaUplnyKruhDovnitr, scaleX, scaleY, pocatekX, pocatekY );
		}

		/// <summary>
		/// Scale 1 and origin 0 keep the DXF geometry in the shape's own units and coordinates.
		/// Only the height and full circle are added here; the centroid is not.
		/// </summary>
		protected override void ZiskatDXFDataObrazceSpecialniCasti(ref ArrayList poleDxfSablon)
		{
			float pocatkyX = 0;
			float pocatkyY = 0;

			float zmenaMeritkaX = 1;
			float zmenaMeritkaY = 1;

			obrazce.Usec usec = (obrazce.Usec) m_obrazec;

            if (uiUsecParametry.KreslitVysku)
                usec.KresliVyskuDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN4, zmenaMeritkaX, zmenaMeritkaY, pocatkyX, pocatkyY);

            if (KreslitCelyKruh)
                usec.KresliCelyKruhDXF(ref poleDxfSablon, obrazce.DxfTexty.CaraZN5, zmenaMeritkaX, zmenaMeritkaY, pocatkyX, pocatkyY);
		}

		/// <summary>
		/// Uvolní všechny používané prostředky.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer components only on an explicit Dispose call, then lets the
			// base dialog release its own resources.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vytvořeno návrhářem formulářů

		/// <summary>
		/// Danou metodu upravte tak, aby odpovídala tělu metody aktuální v editoru kódu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUsecDetailInfo));
            this.uiUsecParametry = new melnoTix.uiUsecParametry();
            this.SuspendLayout();
            // 
            // uiUsecParametry
            // 
            this.uiUsecParametry.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiUsecParametry.Location = new System.Drawing.Point(13, 42);
            this.uiUsecParametry.Name = "uiUsecParametry";
            this.uiUsecParametry.Size = new System.Drawing.Size(619, 152);
            this.uiUsecParametry.TabIndex = 6;
            // 
            // dlgUsecDetailInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 552);
            this.Controls.Add(this.uiUsecParametry);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dlgUsecDetailInfo";
            this.Text = "dlgUsecDetailInfo";
            this.Controls.SetChildIndex(this.uiUsecParametry, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
