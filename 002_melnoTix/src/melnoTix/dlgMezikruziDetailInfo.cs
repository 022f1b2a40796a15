/*
 * Fills a dlgObrazecDetailInfo dialog with the data of one VysecMezikruzi and adds its own preview
 * and DXF parts. NastavitObrazec stores the shape in m_obrazec, builds a second VysecMezikruzi
 * from it in m_obrazecSOpsanouKruznici, fills the base rectangle fields and then runs
 * AktualizovatVlastnosti, which updates the uiMezikruziParametry control and the Teziste and
 * rectangle labels. The preview draws from the second object whenever KreslitCelyKruh is set and
 * from m_obrazec otherwise, while the DXF export always reads m_obrazec.
 */
#region Using Directives

using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using obrazce;
using melnoTix.Properties;

#endregion


namespace melnoTix
{
    /// <summary>
    /// Summary description for dlgMezikruziDetailInfo.
    /// </summary>
    public class dlgMezikruziDetailInfo : dlgObrazecDetailInfo
    {
        private System.ComponentModel.IContainer components;
        private uiMezikruziParametry uiMezikruziParametry;

        public dlgMezikruziDetailInfo()
        {                        
            InitializeComponent();
            // Runs in the constructor, before any shape has been set by NastavitObrazec.
            ZobrazitStranuZakladniKruh();
        }




        public void NastavitObrazec(VysecMezikruzi mezikruzi,string jednPlochy)
        {
            m_obrazec = mezikruzi; 
            VybrJednPlochy = jednPlochy;
            VybrJednDelek = mezikruzi.JednotkyDelek;
            VybrJednUhlu = mezikruzi.JednotkyUhlu;
            // nastaveni obrazku v dlg znazornujiciho teziste 
            ImgTeziste = Resources.mezikruzi_teziste;
            // The second object gets DopocitatSouradniceOstatnichVrcholu(true) and is what the
            // preview draws from when KreslitCelyKruh is set; AktualizovatVlastnosti and the DXF
            // export keep using m_obrazec.
            m_obrazecSOpsanouKruznici = new VysecMezikruzi(mezikruzi);
            ((VysecMezikruzi)m_obrazecSOpsanouKruznici).DopocitatSouradniceOstatnichVrcholu(true);
            // nejmensi obdelnik, do ktereho lze obrazec umistit
            mezikruzi.SpocitatNejmensiObdelnik(ref m_nejmensiObdSirka, ref m_nejmensiObdVyska);
            
            m_bStart = false;
            // Must follow SpocitatNejmensiObdelnik, since the rectangle labels read
            // m_nejmensiObdSirka and m_nejmensiObdVyska.
            AktualizovatVlastnosti();
            NastavitPopiskyObrazce("Vlastnosti výseče mezikruží", "Náhled výseče mezikruží", "Výpočet obdélníku s nejmenší plochou, do něhož lze výseč mezikruží umístit");

            // Invoked directly with null sender and arguments, so the handler must not dereference
            // them.
            rbPocatekProTeziste_CheckedChanged(null, null);
        }



        /// <summary>
        /// aktualizovat hodnoty v jednotlivych polich zaznamu s parametry obrazce (vcetne vypocetu dalsich parametru,...)
        /// </summary>
        protected override void AktualizovatVlastnosti()
        {
            VysecMezikruzi mezikruzi = ((VysecMezikruzi)m_obrazec);

            //Nutna pouzit verzi koda s parametrem definujicim vystupni jednotky
            this.uiMezikruziParametry.AktualizovatObrazec(mezikruzi, VybrJednDelek, VybrJednUhlu);

            // teziste obrazce
            // Teziste s upravou jednotek vystupu
            if (mezikruzi == null)
            {
                TezisteX = "0.0";
                TezisteY = "0.0";
            }
            else
            {
                // Each coordinate goes from the shape's units into VybrJednDelek, is rounded by
                // Global.Zaokrouhleni and gets the unit name appended; with no shape the labels
                // show a bare 0.0.
                TezisteX = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, mezikruzi.JednotkyDelek, mezikruzi.Teziste_aktual.X)).ToString() + " " + VybrJednDelek;
                TezisteY = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, mezikruzi.JednotkyDelek, mezikruzi.Teziste_aktual.Y)).ToString() + " " + VybrJednDelek;
            }

            AktualizovatZakladniKruh();

            // Length factor to SI, squared for area: a factor of 0.01 and a 40 by 10 rectangle
            // give 400 times 0.0001, so 0.04 SI area units before jo converts them to
            // VybrJednPlochy.
            double dMezikruziJednDelekNaMetry = jednDelky.VratHodnotu(jednDelky.JmenoSIjednotky, mezikruzi.JednotkyDelek, 1);
            // prepocet jednotek u plochy
            double dMezikruziJednDelkuNaMetryPlocha = dMezikruziJednDelekNaMetry * dMezikruziJednDelekNaMetry;
            double dNejmObdelnikPlochaSI = m_nejmensiObdSirka * m_nejmensiObdVyska * dMezikruziJednDelkuNaMetryPlocha;
            double dNejmObdelnikPlocha = jo.VratHodnotu(VybrJednPlochy, jo.JmenoSIjednotky, dNejmObdelnikPlochaSI);

            LblNejmObdStranaA = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, mezikruzi.JednotkyDelek, m_nejmensiObdSirka)).ToString() + " " + VybrJednDelek;
            LblNejmObdStranaB = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, mezikruzi.JednotkyDelek, m_nejmensiObdVyska)).ToString() + " " + VybrJednDelek;
            LblNejmObdPlocha = Global.Zaokrouhleni(dNejmObdelnikPlocha).ToString() + " " + VybrJednPlochy;
        }





        /// <summary>
        /// Draws the Teziste point with a black pen of width 10 when KreslitTeziste is set, then
        /// the whole circle in yellow-green when KreslitCelyKruh is set, so the circle is painted
        /// over the point.
        /// </summary>
        protected override void KresliSpecialniCasti(System.Drawing.Graphics grh, float scaleX, float scaleY, int pocatekX, int pocatekY)
        {
           
            Pen penModra = new Pen(new SolidBrush(Color.Blue), 3);
            penModra.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            Pen penPurpurova = new Pen(new SolidBrush(Color.Magenta), 2);
            penPurpurova.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            Pen penCerna2 = new Pen(new SolidBrush(Color.Black), 10);

            Pen penGray = new Pen(new SolidBrush(Color.Gray), 2);
            penGray.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            Pen penCelyKruh = new Pen(new SolidBrush(Color.YellowGreen), 2);
            penCelyKruh.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            
            // With KreslitCelyKruh both parts come from m_obrazecSOpsanouKruznici, whose vertex
            // coordinates were recomputed with true; otherwise m_obrazec is used.
            VysecMezikruzi mezikruziObrazec = (VysecMezikruzi)(KreslitCelyKruh ? m_obrazecSOpsanouKruznici : m_obrazec);            
            if (KreslitTeziste)
            {
                mezikruziObrazec.KresliTeziste(grh, penCerna2, scaleX, scaleY, pocatekX, pocatekY);
            }
            if (KreslitCelyKruh)
            {
                mezikruziObrazec.KresliCelyKruh(grh, penCelyKruh, scaleX, scaleY, pocatekX, pocatekY);
            }
        }

        /// <summary>
        /// Adds the whole circle with DxfTexty.CaraZN5, the Global text scale factors and a zero
        /// offset when KreslitCelyKruh is set, taken from m_obrazec; no Teziste entry is exported.
        /// </summary>
        protected override void ZiskatDXFDataObrazceSpecialniCasti(ref ArrayList poleDxfSablon)
        {
            float dX = 0;
            float dY = 0;
            float t1X = Global.TEXT_PHYScaleX;
            float t1Y = Global.TEXT_PHYScaleY;
            VysecMezikruzi mezikruziObrazec = (VysecMezikruzi)m_obrazec;
            if (KreslitCelyKruh)
            {
                mezikruziObrazec.KresliCelyKruhDXF(ref poleDxfSablon, DxfTexty.CaraZN5, t1X, t1Y, dX, dY);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the parameter control stretches with the dialog's width and is moved to
        /// the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMezikruziDetailInfo));
            this.uiMezikruziParametry = new melnoTix.uiMezikruziParametry();
            this.SuspendLayout();
            // 
            // uiMezikruziParametry
            // 
            this.uiMezikruziParametry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiMezikruziParametry.Location = new System.Drawing.Point(12, 39);
            this.uiMezikruziParametry.Name = "uiMezikruziParametry";
            this.uiMezikruziParametry.Size = new System.Drawing.Size(619, 152);
            this.uiMezikruziParametry.TabIndex = 6;
            // 
            // dlgMezikruziDetailInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1024, 552);
            this.Controls.Add(this.uiMezikruziParametry);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dlgMezikruziDetailInfo";
            this.Text = "Vlastnosti výseče mezikruží";
            this.Controls.SetChildIndex(this.uiMezikruziParametry, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



    }
}
