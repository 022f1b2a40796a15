using System;
using System.Collections;
using System.Text;

namespace melnoTix
{
    /// <summary>
    /// Jeden záznam v paměti objemů nebo hmotností (případně ploch) - těleso, jeho počet, hustota, jednotky
    /// a operace, se kterou se záznam v paměti uvažuje.
    /// </summary>
    public class PametTelesa : PametPlochy
    {
        #region Atributy

        private telesa.Teleso m_teleso;
        private double m_hustota;
        private string m_jednHustotyOrig;
        private string m_jednObjemuOrig;
        private string m_jednObjemuPamet;
        private string m_jednHmotnostiOrig;
        private string m_jednHmotnostiPamet;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Vytvoří záznam paměti tělesa. Aktuální hodnoty v paměti jsou rovny původním.
        /// </summary>
        /// <param name="teleso">Těleso.</param>
        /// <param name="pocet">Počet (násobek) tělesa.</param>
        /// <param name="jednObjemu">Jednotky objemu.</param>
        /// <param name="popis">Popis záznamu.</param>
        /// <param name="hustota">Hustota tělesa v jednotkách jednHustoty.</param>
        /// <param name="jednPlochy">Jednotky plochy.</param>
        /// <param name="jednHmotnosti">Jednotky hmotnosti.</param>
        /// <param name="jednHustoty">Jednotky hustoty.</param>
        public PametTelesa(telesa.Teleso teleso, double pocet, string jednObjemu, string popis, double hustota, string jednPlochy, string jednHmotnosti, string jednHustoty)
            : base(teleso, pocet, jednPlochy, popis, "")
        {
            m_teleso = teleso;
            m_hustota = hustota;
            m_jednHustotyOrig = jednHustoty;
            m_jednObjemuOrig = jednObjemu;
            m_jednObjemuPamet = jednObjemu;
            m_jednHmotnostiOrig = jednHmotnosti;
            m_jednHmotnostiPamet = jednHmotnosti;
        }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Těleso záznamu (totéž jako ObjektSPlochou).
        /// </summary>
        public telesa.IObjektPameti ObjektPameti
        {
            get { return m_teleso; }
        }

        /// <summary>
        /// Hustota tělesa v jednotkách JednHustotyOrig.
        /// </summary>
        public double Hustota
        {
            get { return m_hustota; }
        }

        /// <summary>
        /// Jednotky hustoty.
        /// </summary>
        public string JednHustotyOrig
        {
            get { return m_jednHustotyOrig; }
        }

        /// <summary>
        /// Jednotky objemu při vložení do paměti.
        /// </summary>
        public string JednObjemuOrig
        {
            get { return m_jednObjemuOrig; }
        }

        /// <summary>
        /// Jednotky objemu nastavené v dialogu pro správu paměti.
        /// </summary>
        public string JednObjemuPamet
        {
            get { return m_jednObjemuPamet; }
            set { m_jednObjemuPamet = value; }
        }

        /// <summary>
        /// Jednotky hmotnosti při vložení do paměti.
        /// </summary>
        public string JednHmotnostiOrig
        {
            get { return m_jednHmotnostiOrig; }
        }

        /// <summary>
        /// Jednotky hmotnosti nastavené v dialogu pro správu paměti.
        /// </summary>
        public string JednHmotnostiPamet
        {
            get { return m_jednHmotnostiPamet; }
            set { m_jednHmotnostiPamet = value; }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Vrátí objem jednoho tělesa (bez počtu a operace) v jednotkách JednObjemuPamet.
        /// </summary>
        public double VratPrepocitanyObjem()
        {
            JednObjemu jednObjemu = new JednObjemu();
            return jednObjemu.VratHodnotu(m_jednObjemuPamet, jednObjemu.JmenoSIjednotky, VratObjemSI());
        }

        /// <summary>
        /// Vrátí hmotnost jednoho tělesa (bez počtu a operace) v jednotkách JednHmotnostiPamet.
        /// </summary>
        public double VratPrepocitanouHmotnost()
        {
            JednHustoty jednHustoty = new JednHustoty();
            JednHmotnosti jednHmotnosti = new JednHmotnosti();

            double hustotaSI = jednHustoty.VratHodnotu(jednHustoty.JmenoSIjednotky, m_jednHustotyOrig, m_hustota);
            double hmotnostSI = VratObjemSI() * hustotaSI;

            return jednHmotnosti.VratHodnotu(m_jednHmotnostiPamet, jednHmotnosti.JmenoSIjednotky, hmotnostSI);
        }

        /// <summary>
        /// Vrátí objem jednoho tělesa v m3.
        /// </summary>
        private double VratObjemSI()
        {
            JednDelky jednDelky = new JednDelky();
            double prevodDelky = jednDelky.VratHodnotu(jednDelky.JmenoSIjednotky, m_teleso.VratJednotkyDelek(), 1);
            return m_teleso.VratVelikostObjemu() * prevodDelky * prevodDelky * prevodDelky;
        }

        /// <summary>
        /// Vrátí řádky záznamu pro uložení do souboru (každý řádek "KLIC TAB hodnota" zašifrovaný a ukončený koncem řádku),
        /// za nimi části plochy tělesa v sekci podploch.
        /// </summary>
        public override string UlozitObjekt()
        {
            StringBuilder vystup = new StringBuilder();
            UlozitSpolecneUdaje(vystup);
            UlozitUdaj(vystup, "JEDNOBJEMU_ORIG", m_jednObjemuOrig);
            UlozitUdaj(vystup, "JEDNOBJEMU_PAMET", m_jednObjemuPamet);
            UlozitUdaj(vystup, "JEDNHMOT_ORIG", m_jednHmotnostiOrig);
            UlozitUdaj(vystup, "JEDNHMOT_PAMET", m_jednHmotnostiPamet);
            UlozitUdaj(vystup, "JEDNHUST_ORIG", m_jednHustotyOrig);
            UlozitUdaj(vystup, "HUSTOTA", m_hustota);

            // části plochy tělesa
            vystup.Append(Sifrovani.ZasifrujRetezec(Ukladani.ID_PODPLOCHY_START) + Ukladani.END);
            foreach (PametPlochy cast in CastiPlochy)
            {
                vystup.Append(Sifrovani.ZasifrujRetezec(Ukladani.ID_PLOCHA_START) + Ukladani.END);
                vystup.Append(cast.UlozitObjekt());
                vystup.Append(Sifrovani.ZasifrujRetezec(Ukladani.ID_PlOCHA_END) + Ukladani.END);
            }
            vystup.Append(Sifrovani.ZasifrujRetezec(Ukladani.ID_PODPlOCHY_END) + Ukladani.END);

            return vystup.ToString();
        }

        /// <summary>
        /// Z řádků jednoho záznamu načtených ze souboru (již rozšifrovaných) vytvoří záznam tělesa
        /// i s jeho částmi plochy. Pokud záznam nelze obnovit, vrátí null.
        /// </summary>
        /// <param name="radky">Řádky záznamu.</param>
        /// <param name="dlgChybZprav">Dialog pro zobrazení chybových zpráv.</param>
        public static PametTelesa NacistObjekt(ArrayList radky, dlgMessage dlgChybZprav)
        {
            // oddělení vlastních údajů tělesa od sekce podploch
            ArrayList radkyTelesa = new ArrayList();
            ArrayList radkyPodploch = new ArrayList();
            bool nacitaniPodploch = false;
            foreach (string radek in radky)
            {
                if (radek == Ukladani.ID_PODPLOCHY_START)
                    nacitaniPodploch = true;
                else if (radek == Ukladani.ID_PODPlOCHY_END)
                    nacitaniPodploch = false;
                else if (nacitaniPodploch)
                    radkyPodploch.Add(radek);
                else
                    radkyTelesa.Add(radek);
            }

            ArrayList podplochy = new ArrayList();
            new Ukladani(dlgChybZprav).ObnovitOjektyPametiPloch(radkyPodploch, ref podplochy);

            return Ukladani.NacistObjekt(radkyTelesa, podplochy, dlgChybZprav) as PametTelesa;
        }

        #endregion
    }
}
