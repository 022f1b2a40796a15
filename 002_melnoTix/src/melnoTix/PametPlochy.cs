using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace melnoTix
{
    /// <summary>
    /// Jeden záznam v paměti ploch - objekt s plochou (obrazec nebo těleso), jeho počet, jednotky a operace,
    /// se kterou se záznam v paměti uvažuje. Hodnoty "Orig" jsou nastavené při vložení do paměti,
    /// hodnoty "Pamet" jsou aktuálně nastavené v dialogu pro správu paměti.
    /// </summary>
    public class PametPlochy
    {
        #region Atributy

        private obrazce.IObjektPametiPloch m_objektSPlochou;
        private string m_popis;
        private double m_pocetOrig;
        private double m_pocetPamet;
        private string m_jednPlochaOrig;
        private string m_jednPlochaPamet;
        private string m_jednObvodOrig;
        private string m_jednObvodPamet;
        private TypOperace m_typOperaceOrig = TypOperace.eScitani;
        private TypOperace m_typOperace = TypOperace.eScitani;
        private ArrayList m_castiPlochy = new ArrayList();

        #endregion

        #region Konstruktory

        /// <summary>
        /// Vytvoří záznam paměti ploch. Aktuální hodnoty v paměti jsou rovny původním.
        /// </summary>
        /// <param name="objektSPlochou">Objekt s plochou (obrazec nebo těleso).</param>
        /// <param name="pocet">Počet (násobek) plochy.</param>
        /// <param name="jednPlochy">Jednotky plochy.</param>
        /// <param name="popis">Popis záznamu.</param>
        /// <param name="jednObvodu">Jednotky obvodu.</param>
        public PametPlochy(obrazce.IObjektPametiPloch objektSPlochou, double pocet, string jednPlochy, string popis, string jednObvodu)
        {
            m_objektSPlochou = objektSPlochou;
            m_pocetOrig = pocet;
            m_pocetPamet = pocet;
            m_jednPlochaOrig = jednPlochy;
            m_jednPlochaPamet = jednPlochy;
            m_popis = popis;
            m_jednObvodOrig = jednObvodu;
            m_jednObvodPamet = jednObvodu;

            ObnovitOrigCastiPlochy();
        }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Objekt s plochou (obrazec nebo těleso).
        /// </summary>
        public obrazce.IObjektPametiPloch ObjektSPlochou
        {
            get { return m_objektSPlochou; }
        }

        /// <summary>
        /// Popis záznamu.
        /// </summary>
        public string Popis
        {
            get { return m_popis; }
        }

        /// <summary>
        /// Počet (násobek) plochy při vložení do paměti.
        /// </summary>
        public double PocetOrig
        {
            get { return m_pocetOrig; }
        }

        /// <summary>
        /// Počet (násobek) plochy nastavený v dialogu pro správu paměti.
        /// </summary>
        public double PocetPamet
        {
            get { return m_pocetPamet; }
            set { m_pocetPamet = value; }
        }

        /// <summary>
        /// Jednotky plochy při vložení do paměti.
        /// </summary>
        public string JednPlochaOrig
        {
            get { return m_jednPlochaOrig; }
        }

        /// <summary>
        /// Jednotky plochy nastavené v dialogu pro správu paměti.
        /// </summary>
        public string JednPlochaPamet
        {
            get { return m_jednPlochaPamet; }
            set { m_jednPlochaPamet = value; }
        }

        /// <summary>
        /// Jednotky obvodu nastavené v dialogu pro správu paměti.
        /// </summary>
        public string JednObvodPamet
        {
            get { return m_jednObvodPamet; }
            set { m_jednObvodPamet = value; }
        }

        /// <summary>
        /// Typ operace se záznamem při vložení do paměti.
        /// </summary>
        public TypOperace TypOperaceSObjektemOrig
        {
            get { return m_typOperaceOrig; }
            set { m_typOperaceOrig = value; }
        }

        /// <summary>
        /// Typ operace se záznamem nastavený v dialogu pro správu paměti.
        /// </summary>
        public TypOperace TypOperaceSObjektem
        {
            get { return m_typOperace; }
            set { m_typOperace = value; }
        }

        /// <summary>
        /// Části plochy (segmenty) tělesa - záznamy PametPlochy. U obrazce je kolekce prázdná.
        /// </summary>
        public ArrayList CastiPlochy
        {
            get { return m_castiPlochy; }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Znovu vytvoří části plochy (segmenty) z objektu s plochou s jejich původními hodnotami.
        /// Stejné části (stejný druh a význam plochy i velikost) se sloučí do jednoho segmentu s počtem rovným jejich počtu.
        /// </summary>
        public void ObnovitOrigCastiPlochy()
        {
            m_castiPlochy.Clear();

            if (!(m_objektSPlochou is telesa.IObjektPameti))
                return;

            ArrayList casti = ((telesa.IObjektPameti)m_objektSPlochou).VratCastiTelesa();
            if (casti == null)
                return;

            foreach (obrazce.IObjektPametiPloch cast in casti)
            {
                PametPlochy stejnySegment = null;
                foreach (PametPlochy segment in m_castiPlochy)
                {
                    if (segment.ObjektSPlochou.StejnyObjektSPlochou(cast) &&
                        StejnaVelikost(segment.ObjektSPlochou.VratVelikostPlochy(), cast.VratVelikostPlochy()))
                    {
                        stejnySegment = segment;
                        break;
                    }
                }

                if (stejnySegment != null)
                {
                    stejnySegment.m_pocetOrig++;
                    stejnySegment.m_pocetPamet = stejnySegment.m_pocetOrig;
                }
                else
                    m_castiPlochy.Add(new PametPlochy(cast, 1, m_jednPlochaOrig, cast.VyznamPlochy, cast.VratJednotkyDelek()));
            }
        }

        /// <summary>
        /// Vrátí plochu jednoho objektu (bez počtu a operace) v jednotkách JednPlochaPamet.
        /// </summary>
        public double VratPrepocitanouPlochu()
        {
            JednDelky jednDelky = new JednDelky();
            JednObsahu jednObsahu = new JednObsahu();

            double prevodDelky = jednDelky.VratHodnotu(jednDelky.JmenoSIjednotky, m_objektSPlochou.VratJednotkyDelek(), 1);
            double plochaSI = m_objektSPlochou.VratVelikostPlochy() * prevodDelky * prevodDelky;

            return jednObsahu.VratHodnotu(m_jednPlochaPamet, jednObsahu.JmenoSIjednotky, plochaSI);
        }

        /// <summary>
        /// Vrátí řádky záznamu pro uložení do souboru (každý řádek "KLIC TAB hodnota" zašifrovaný a ukončený koncem řádku).
        /// </summary>
        public virtual string UlozitObjekt()
        {
            StringBuilder vystup = new StringBuilder();
            UlozitSpolecneUdaje(vystup);
            UlozitUdaj(vystup, "JEDNOBVODU_ORIG", m_jednObvodOrig);
            UlozitUdaj(vystup, "JEDNOBVODU_PAMET", m_jednObvodPamet);
            return vystup.ToString();
        }

        /// <summary>
        /// Zapíše údaje společné pro plochy i tělesa.
        /// </summary>
        protected void UlozitSpolecneUdaje(StringBuilder vystup)
        {
            UlozitUdaj(vystup, "OBJEKT", m_objektSPlochou.UlozitObjekt());
            UlozitUdaj(vystup, "POCET_ORIG", m_pocetOrig);
            UlozitUdaj(vystup, "POCET_PAMET", m_pocetPamet);
            UlozitUdaj(vystup, "JEDNPLOCHY_ORIG", m_jednPlochaOrig);
            UlozitUdaj(vystup, "JEDNPLOCHY_PAMET", m_jednPlochaPamet);
            UlozitUdaj(vystup, "POPIS", m_popis);
            UlozitUdaj(vystup, "TYPOPERACE_ORIG", m_typOperaceOrig.ToString());
            UlozitUdaj(vystup, "TYPOPERACE_PAMET", m_typOperace.ToString());
        }

        /// <summary>
        /// Zapíše jeden řádek "KLIC TAB hodnota" zašifrovaný a ukončený koncem řádku.
        /// </summary>
        protected static void UlozitUdaj(StringBuilder vystup, string klic, string hodnota)
        {
            vystup.Append(Sifrovani.ZasifrujRetezec(klic + Ukladani.TB + hodnota) + Ukladani.END);
        }

        /// <summary>
        /// Zapíše jeden řádek s číselnou hodnotou.
        /// </summary>
        protected static void UlozitUdaj(StringBuilder vystup, string klic, double hodnota)
        {
            UlozitUdaj(vystup, klic, hodnota.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Porovná dvě velikosti ploch (shoda až na chybu zaokrouhlení).
        /// </summary>
        private static bool StejnaVelikost(double a, double b)
        {
            return Math.Abs(a - b) <= 1E-9 * Math.Max(Math.Abs(a), Math.Abs(b));
        }

        #endregion
    }
}
