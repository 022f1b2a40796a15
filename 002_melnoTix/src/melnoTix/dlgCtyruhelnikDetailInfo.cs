/*
 * Fills a dlgObrazecDetailInfo dialog with the data of one Ctyruhelnik and adds its own preview
 * and DXF parts. NastavitObrazec is the entry point: it stores the shape in the base field
 * m_obrazec, sets the selected units, fills the base rectangle fields through
 * SpocitatNejmensiObdelnik and then runs AktualizovatVlastnosti. AktualizovatVlastnosti passes the
 * shape to the uiCtyruhelnikParametry control and writes the Teziste_aktual coordinates and the
 * rectangle sides and area as rounded text with a unit suffix. KresliSpecialniCasti and
 * ZiskatDXFDataObrazceSpecialniCasti both read the diagonal flags of that same child control, so
 * the preview and the DXF list follow its state.
 */
#region Using Directives

using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using obrazce;
using telesa;
using melnoTix.Properties;

#endregion


namespace melnoTix
{
    /// <summary>
    /// Summary description for dlgCtyruhelnikDetailInfo.
    /// </summary>
    public class dlgCtyruhelnikDetailInfo : dlgObrazecDetailInfo
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Child control that shows the shape's parameters; its KreslitUhlopricku1 and
        /// KreslitUhlopricku2 flags decide which diagonals the preview and the DXF export include.
        /// </summary>
        private uiCtyruhelnikParametry uiCtyruhelnikParametry;






        /// <summary>
        /// Only builds the controls; the shape is supplied later through NastavitObrazec.
        /// </summary>
        public dlgCtyruhelnikDetailInfo()
        {
            InitializeComponent();
        }




        /// <summary>
        /// predani a pripraveni dat ctyruhelniku do dlg a zobrazeni vychozi stranky k modifikaci parametru
        /// </summary>
        /// <param name="ctyruhelnik"></param>
        /// <param name="jednPlochy"></param>
        public void NastavitObrazec(Ctyruhelnik ctyruhelnik,string jednPlochy)
        {            
            // Every override here casts m_obrazec to Ctyruhelnik, so this field must hold that
            // type.
            m_obrazec=ctyruhelnik;
            VybrJednPlochy = jednPlochy;
            VybrJednDelek = ctyruhelnik.JednotkyDelek;
            VybrJednUhlu = ctyruhelnik.JednotkyUhlu;
            // nastaveni obrazku v dlg znazornujiciho teziste 
            ImgTeziste = Resources.ctyruhelnik_teziste;            
            
            // nejmensi obdelnik, do ktereho lze obrazec umistit
            // vstupuji do nej parametry ctyruhelniku jako rozmery stran (a,b,c,d) a polohy mezi nimi
            ctyruhelnik.SpocitatNejmensiObdelnik(ref m_nejmensiObdSirka, ref m_nejmensiObdVyska);
            m_bStart = false;
            // Must run after SpocitatNejmensiObdelnik, because it reads m_nejmensiObdSirka and
            // m_nejmensiObdVyska to fill the rectangle labels.
            AktualizovatVlastnosti();
            PouzeJedenZpusobTeziste = true;
            NastavitPopiskyObrazce("Vlastnosti čtyřúhelníku", "Náhled čtyřúhelníku", "Výpočet obdélníku s nejmenší plochou, do něhož lze čtyřúhelník umístit");

            // The handler is invoked directly with null sender and arguments, so it must not
            // dereference them; it runs once here after every field above is set.
            rbPocatekProTeziste_CheckedChanged(null, null);
        }



        /// <summary>
        /// aktualizovat hodnoty v jednotlivych polich zaznamu s parametry obrazce (vcetne vypocetu dalsich parametru,...)
        /// </summary>
        protected override void AktualizovatVlastnosti()
        {
            Ctyruhelnik ctyruhelnikObrazec = (Ctyruhelnik)m_obrazec;

            //Nutna pouzit verzi koda s parametrem definujicim vystupni jednotky
            this.uiCtyruhelnikParametry.AktualizovatObrazec(ctyruhelnikObrazec, VybrJednDelek, VybrJednUhlu);

            // teziste obrazce 

            // Teziste s upravou jednotek vystupu
            if (ctyruhelnikObrazec == null)
            {
                TezisteX = "0.0";
                TezisteY = "0.0";
            }
            else
            {
                // Converts the coordinate from the shape's units into VybrJednDelek (target unit
                // first, then source, then value), rounds it with Global.Zaokrouhleni and appends
                // the unit name.
                TezisteX = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, ctyruhelnikObrazec.JednotkyDelek, ctyruhelnikObrazec.Teziste_aktual.X)).ToString() + " " + VybrJednDelek;
                TezisteY = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, ctyruhelnikObrazec.JednotkyDelek, ctyruhelnikObrazec.Teziste_aktual.Y)).ToString() + " " + VybrJednDelek;
            }

            // Factor from one shape length unit to the SI length unit; it is squared below because
            // area scales with the square of length.
            double dJednDelekNaMetry = jednDelky.VratHodnotu(jednDelky.JmenoSIjednotky, ctyruhelnikObrazec.JednotkyDelek, 1);
            // prepocet jednotek u plochy
            double dJednDelekNaMetryPlocha = dJednDelekNaMetry * dJednDelekNaMetry;
            // Example: with a factor of 0.01, a 30 by 20 rectangle gives 600 times 0.0001, that is
            // 0.06 SI area units, which jo then converts into VybrJednPlochy.
            double dNejmObdelnikPlochaSI = m_nejmensiObdSirka * m_nejmensiObdVyska * dJednDelekNaMetryPlocha;
            double dNejmObdelnikPlocha = jo.VratHodnotu(VybrJednPlochy, jo.JmenoSIjednotky, dNejmObdelnikPlochaSI);

            LblNejmObdStranaA = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, ctyruhelnikObrazec.JednotkyDelek, m_nejmensiObdSirka)).ToString() + " " + VybrJednDelek;
            LblNejmObdStranaB = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, ctyruhelnikObrazec.JednotkyDelek, m_nejmensiObdVyska)).ToString() + " " + VybrJednDelek;
            LblNejmObdPlocha = Global.Zaokrouhleni(dNejmObdelnikPlocha).ToString() + " " + VybrJednPlochy;
        }







        /// <summary>
        /// Draws each diagonal whose flag is set in uiCtyruhelnikParametry with the same
        /// yellow-green pen, then the Teziste point with a black pen of width 10 when
        /// KreslitTeziste is set.
        /// </summary>
        protected override void KresliSpecialniCasti(Graphics grh, float scaleX, float scaleY, int pocatekX, int pocatekY)
        {
            Pen penModra = new Pen(new SolidBrush(Color.Blue), 3);
            penModra.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            Pen penPurpurova = new Pen(new SolidBrush(Color.Magenta), 2);
            penPurpurova.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            Pen penCerna2 = new Pen(new SolidBrush(Color.Black), 10);

            Pen penGray = new Pen(new SolidBrush(Color.Gray), 2);
            penGray.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            Pen penUhlopricky = new Pen(new SolidBrush(Color.YellowGreen), 2);
            penUhlopricky.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            
            Ctyruhelnik ctyruhlObrazec = ((Ctyruhelnik)m_obrazec);
            if (uiCtyruhelnikParametry.KreslitUhlopricku1)
            {
                ctyruhlObrazec.KresliUhlopricku1(grh, penUhlopricky, scaleX, scaleY, pocatekX, pocatekY);
            }

            if (uiCtyruhelnikParametry.KreslitUhlopricku2)
            {
                ctyruhlObrazec.KresliUhlopricku2(grh, penUhlopricky, scaleX, scaleY, pocatekX, pocatekY);
            }
            
            if (KreslitTeziste)
            {
                ctyruhlObrazec.KresliTeziste(grh, penCerna2, scaleX, scaleY, pocatekX, pocatekY);
            }
        }

        /// <summary>
        /// Appends the selected diagonals to the DXF template list with DxfTexty.CaraZN5, the
        /// Global text scale factors and a zero offset; no Teziste entry is added here.
        /// </summary>
        protected override void ZiskatDXFDataObrazceSpecialniCasti(ref ArrayList poleDxfSablon)
        {
            float dX = 0;
            float dY = 0;
            float t1X = Global.TEXT_PHYScaleX;
            float t1Y = Global.TEXT_PHYScaleY;
            Ctyruhelnik ctyruhlObrazec = ((Ctyruhelnik)m_obrazec);
            if (uiCtyruhelnikParametry.KreslitUhlopricku1)
            {
                ctyruhlObrazec.KresliUhlopricku1DXF(ref poleDxfSablon, DxfTexty.CaraZN5, t1X, t1Y, dX, dY);
            }

            if (uiCtyruhelnikParametry.KreslitUhlopricku2)
            {
                ctyruhlObrazec.KresliUhlopricku2DXF(ref poleDxfSablon, DxfTexty.CaraZN5, t1X, t1Y, dX, dY);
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
        /// Designer layout: the parameter control widens with the dialog, and SetChildIndex with 0
        /// moves it to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCtyruhelnikDetailInfo));
            this.uiCtyruhelnikParametry = new melnoTix.uiCtyruhelnikParametry();
            this.SuspendLayout();
            // 
            // uiCtyruhelnikParametry
            // 
            this.uiCtyruhelnikParametry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCtyruhelnikParametry.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiCtyruhelnikParametry.Location = new System.Drawing.Point(13, 42);
            this.uiCtyruhelnikParametry.Name = "uiCtyruhelnikParametry";
            this.uiCtyruhelnikParametry.Size = new System.Drawing.Size(619, 152);
            this.uiCtyruhelnikParametry.TabIndex = 5;
            // 
            // dlgCtyruhelnikDetailInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 552);
            this.Controls.Add(this.uiCtyruhelnikParametry);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "dlgCtyruhelnikDetailInfo";
            this.Text = "dlgCtyruhelnikDetailInfo";
            this.Controls.SetChildIndex(this.uiCtyruhelnikParametry, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
