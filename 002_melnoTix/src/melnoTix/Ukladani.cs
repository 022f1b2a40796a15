/*
 * Writes the memories of areas, volumes and masses to text files and rebuilds the memory objects
 * from them. Each save method builds the whole file in memory as blocks between start and end
 * markers. Marker lines go through Sifrovani.ZasifrujRetezec, each entry adds its UlozitObjekt
 * text, and the result overwrites the target file in UTF-16 (Encoding.Unicode). Loading reads
 * every line, decrypts it with Sifrovani.RozsifrujRetezec, keeps the lines of the wanted section
 * and cuts them into one block per entry. Area blocks go through NacistObjekt, which maps
 * tab-separated key/value lines and rebuilds the shape or solid from its serialized OBJEKT string;
 * volume and mass blocks go to PametTelesa.NacistObjekt. Restored entries are appended to the
 * shared lists frmAplikace.PametPloch, PametObjemu and PametHmotnosti, and problems are reported
 * through a dlgMessage dialog.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace melnoTix
{
    /// <summary>
    /// Ukládání a načítání pamětí ploch, objemů a hmotností do souboru.
    /// </summary>
    class Ukladani
    {
        #region Konstanty

        /// <summary>
        /// konec radku
        /// </summary> 
        public const string END = "\r\n";
        /// <summary>
        /// tab
        /// </summary>
        public const string TB = "\t";

        /// <summary>
        /// Oznaceni sekce v souboru 
        /// </summary>
        private const string ID_PLOCHY_START = "[PAMETPLOCH_START]";
        /// <summary>
        /// Start and end of the area-memory section; NacistPametPloch keeps only the lines between
        /// these two and drops the markers themselves.
        /// </summary>
        private const string ID_PLOCHY_END = "[PAMETPLOCH_KONEC]";

        /// <summary>
        /// Oznaceni jedne plochy v souboru 
        /// </summary>
        public const string ID_PLOCHA_START = "[PLOCHA_START]";
        /// <summary>
        /// Delimits one stored area or solid inside the area section; ObnovitOjektyPametiPloch
        /// gathers the lines between them into one entry. Inside a subarea block these markers are
        /// stored as data instead of closing the outer entry.
        /// </summary>
        public const string ID_PlOCHA_END = "[PLOCHA_KONEC]";

        /// <summary>
        /// Oznaceni podplochy v souboru 
        /// </summary>
        public const string ID_PODPLOCHY_START = "[PODPLOCHY_START]";
        /// <summary>
        /// Wraps an area's subareas; the enclosed lines are themselves complete area blocks, which
        /// ObnovitOjektyPametiPloch parses by calling itself.
        /// </summary>
        public const string ID_PODPlOCHY_END = "[PODPLOCHY_KONEC]";

        /// <summary>
        /// Oznaceni sekce v souboru 
        /// </summary>
        private const string ID_OBJEMY_START = "[PAMETOBJEMU_START]";
        /// <summary>
        /// Section markers of the volume memory, handed to NacistObsahPozadovaneSekce by
        /// NacistPametObjemu.
        /// </summary>
        private const string ID_OBJEMY_END = "[PAMETOBJEMU_KONEC]";
        /// <summary>
        /// Oznaceni jednoho objemu v souboru 
        /// </summary>
        private const string ID_OBJEM_START = "[OBJEM_START]";
        /// <summary>
        /// Delimits one volume entry; the lines between go as one list to PametTelesa.NacistObjekt.
        /// </summary>
        private const string ID_OBJEM_END = "[OBJEM_KONEC]";

        /// <summary>
        /// Oznaceni sekce v souboru 
        /// </summary>
        private const string ID_HMOTNOSTI_START = "[PAMETHMOTNOSTI_START]";
        /// <summary>
        /// Section markers of the mass memory, read by NacistPametHmotnosti the same way as the
        /// volume section.
        /// </summary>
        private const string ID_HMOTNOSTI_END = "[PAMETHMOTNOSTI_KONEC]";
        /// <summary>
        /// Oznaceni jedné hmotnosti v souboru 
        /// </summary>
        private const string ID_HMOTNOST_START = "[HMOTNOST_START]";
        /// <summary>
        /// Delimits one mass entry, handled like a volume entry.
        /// </summary>
        private const string ID_HMOTNOST_END = "[HMOTNOST_KONEC]";

        /// <summary>
        /// Dialog pro chybove zpravy
        /// </summary>
        private dlgMessage m_dlgChybovychZprav;

        #endregion

        #region Konstruktory

        /// <summary>
        /// konstruktor tridy, inicializuje atributy 
        /// </summary>
        /// <param name="dlgChybovychZprav">dialog pro zobrazení chybových zpráv</param>
        public Ukladani(dlgMessage dlgChybovychZprav)
        {
            // Kept for the instance loaders, which pass it to NacistObjekt and
            // PametTelesa.NacistObjekt so that a problem with a single entry is shown in the
            // dialog while the rest of the load goes on.
            m_dlgChybovychZprav = dlgChybovychZprav;
        }

        /// <summary>
        /// Na základě načtených dat v parametru načte zadaný objekt a tento objekt vrátí. Předpokládá se, že předaná 
        /// kolekce obsahuje všechny potřebné data. V opačném případě bude vrácen null. U tělesa se jeho podplochy
        /// nahradí předanými podplochami.
        /// </summary>
        public static PametPlochy NacistObjekt(ArrayList radkySPameti, ArrayList nastavenePodplochy, dlgMessage dlgChybZprav)
        {
            // vytvoření Hashtabulky z předaného pole - klicem je "nazev_polozky" a hodnotou je "hodnota_polozky"
            StringBuilder chyby = new StringBuilder();
            // Rebuilds one area or solid entry from its key/value lines. A missing key reads as an
            // empty string. mapaChyb starts with one message per required key, and
            // VybratHodnotuZMapy deletes the message of each key it finds, so the messages left
            // over are exactly those of the missing keys. A serialized object that cannot be
            // rebuilt, or for a solid an unknown original unit, ends with a dialog and null.
            // Smaller problems are collected in chyby and replaced by fallbacks, then shown once
            // before the object is returned.
            Hashtable mapa = RozparsovatRadkyNaMapu(radkySPameti);

            // These messages cover the keys both branches need; the solid branch adds its own keys
            // before the leftover entries are turned into text.
            Hashtable mapaChyb = new Hashtable();
            mapaChyb.Add("OBJEKT", "Nebyl nalezen objekt s parametry definující danou plochu.");
            mapaChyb.Add("POCET_ORIG", "Nebyl nalezen parametr s násobkem plochy po přidaní objektu do paměti.");
            mapaChyb.Add("POCET_PAMET", "Nebyl nalezen parametr s násobkem plochy nastavený v dialogu pro správu paměti ploch.");
            mapaChyb.Add("JEDNPLOCHY_ORIG", "Nebyl nalezen parametr s jednotkami plochy před přidáním objektu do paměti.");
            mapaChyb.Add("JEDNPLOCHY_PAMET", "Nebyl nalezen parametr s jednotkami plochy nastavenými v dialogu pro správu paměti ploch.");
            mapaChyb.Add("POPIS", "Nebyl nalezen popis objektu s plochou.");
            mapaChyb.Add("TYPOPERACE_ORIG", "Nebyl nalezen parametr s typem operace nastaveným při přidání objektu do paměti ploch.");
            mapaChyb.Add("TYPOPERACE_PAMET", "Nebyl nalezen parametr s typem operace nastaveným v dialogu pro správu paměti ploch.");

            // načtení objektu s plochou, podle nalezených parametrů
            // parametry ze souboru
            string serialObjektSPlochou = VybratHodnotuZMapy(mapa, mapaChyb, "OBJEKT").ToString();
            // The serialized string decides whether the entry is a shape or a solid. If OBJEKT is
            // missing, the empty string splits into a single field, the rebuild yields null, and
            // the method ends here.
            obrazce.IObjektPametiPloch objektSPlochou = RekonstruovatObjektSPlochou(serialObjektSPlochou);
            if (objektSPlochou == null)
            {
                dlgChybZprav.Message = "Při obnovování jednoho z tělesa nastaly tyto chyby: \n" +
                    "Nepodařilo se zrekonstruovat zdrojový objekt z řetězce \"" + serialObjektSPlochou + "\".";
                dlgChybZprav.ShowDialog();
                return null;
            }
            double origPocetPloch = Global.ToDouble(VybratHodnotuZMapy(mapa, mapaChyb, "POCET_ORIG"));
            double pametPocetPloch = Global.ToDouble(VybratHodnotuZMapy(mapa, mapaChyb, "POCET_PAMET"));
            string origJedPlochy = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNPLOCHY_ORIG");
            string pametJedPlochy = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNPLOCHY_PAMET");
            string popis = VybratHodnotuZMapy(mapa, mapaChyb, "POPIS").ToString();
            string origTypOperace = VybratHodnotuZMapy(mapa, mapaChyb, "TYPOPERACE_ORIG");
            string pametTypOperace = VybratHodnotuZMapy(mapa, mapaChyb, "TYPOPERACE_PAMET");

            // pomocne propertovky
            JednObsahu jednPlochy = new JednObsahu();
            // Only the NazvyJednotek lists of these instances, and JmenoSIjednotky for density,
            // are used below to validate the unit names read from the file.
            JednDelky jednDelky = new JednDelky();
            JednObjemu jednObjemu = new JednObjemu();
            JednHustoty jednHustoty = new JednHustoty();
            JednHmotnosti jednHmotnosti = new JednHmotnosti();

            // Teleso is tested before Obrazec, so an object matching both takes the solid path
            // with its volume, mass and density data.
            if (objektSPlochou is telesa.Teleso)
            {
                // načtení jednotek a hustoty
                mapaChyb.Add("JEDNOBJEMU_ORIG", "Nebyl nalezen parametr s jednotkami objemu nastavenými při přidání objektu do paměti.");
                mapaChyb.Add("JEDNOBJEMU_PAMET", "Nebyl nalezen parametr s jednotkami objemu nastavenými v dialogu pro správu paměti.");
                mapaChyb.Add("JEDNHMOT_ORIG", "Nebyl nalezen parametr s jednotkami hmotnosti nastavenými při přidání objektu do paměti.");
                mapaChyb.Add("JEDNHMOT_PAMET", "Nebyl nalezen parametr s jednotkami hmotnosti nastavenými v dialogu pro správu paměti.");
                mapaChyb.Add("JEDNHUST_ORIG", "Nebyl nalezen parametr s jednotkami hustoty nastavenými při přidání objektu do paměti.");
                mapaChyb.Add("HUSTOTA", "Nebyl nalezen parametr s hodnotou hustoty tělesa.");

                // These keys are removed from mapaChyb as they are found, so the solid-specific
                // messages added just above also survive only for keys the file lacks.
                string origJedObjemu = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNOBJEMU_ORIG");
                string pametJedObjemu = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNOBJEMU_PAMET");
                string origJedHmotnosti = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNHMOT_ORIG");
                string pametJedHmotnosti = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNHMOT_PAMET");
                string origJedHustoty = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNHUST_ORIG");
                string hustota = VybratHodnotuZMapy(mapa, mapaChyb, "HUSTOTA");
                // The text in hustota is kept as well, because the check below compares both to
                // tell a real zero from text that parsed to zero.
                double hustotaHod = Global.ToDouble(hustota);

                // převzita pamět jednotlivých operací
                TypOperace typOrig, typPameti;

                // kontroly načtených hodnot ze souboru
                if (mapaChyb.Count > 0)
                {
                    // Every message still in mapaChyb belongs to a key that was not found; they
                    // are appended one after another without a separator.
                    foreach (string nazevCh in mapaChyb.Keys)
                        chyby.Append(mapaChyb[nazevCh].ToString());
                }
                // Each unit follows the same pattern. An unknown original unit makes the entry
                // unusable, so the dialog is shown and null returned. An unknown memory-dialog
                // unit falls back to the original one, which has already passed its own check.
                // Example: a valid original area unit with an unrecognised memory unit leaves
                // pametJedPlochy equal to the original and adds one message to chyby.
                if (!Global.OvereniExistenceRetezceVSeznamu(jednPlochy.NazvyJednotek, origJedPlochy))
                {
                    dlgChybZprav.Message = "Při obnovování jedné z ploch nastaly tyto chyby: \n" +
                        "Neznámá jednotka v parametru s jednotkou plochy, která byla nastavena při výpočtu " +
                        "plochy - objekt s plochou nelze obnovit.";
                    dlgChybZprav.ShowDialog();
                    return null;
                }
                else if (!Global.OvereniExistenceRetezceVSeznamu(jednPlochy.NazvyJednotek, pametJedPlochy))
                {
                    chyby.Append("Neznámá jednotka v parametru s aktuálními jednotkami plochy v dialogu správy " +
                        "paměti - nastavena původní.");
                    // The original unit is valid at this point, since an invalid one returned in
                    // the branch above.
                    pametJedPlochy = origJedPlochy;
                }

                if (!Global.OvereniExistenceRetezceVSeznamu(jednObjemu.NazvyJednotek, origJedObjemu))
                {
                    dlgChybZprav.Message = "Při obnovování jednoho z těles nastaly tyto chyby: \n" +
                        "Neznámá jednotka v parametru s jednotkou objemu, která byla nastavena při výpočtu " +
                        "tělesa - objekt s tělesem nelze obnovit.";
                    dlgChybZprav.ShowDialog();
                    return null;
                }
                else if (!Global.OvereniExistenceRetezceVSeznamu(jednObjemu.NazvyJednotek, pametJedObjemu))
                {
                    chyby.Append("Neznámá jednotka v parametru s aktuálními jednotkami objemu v dialogu správy " +
                        "paměti - nastavena původní.");
                    pametJedObjemu = origJedObjemu;
                }
                if (!Global.OvereniExistenceRetezceVSeznamu(jednHmotnosti.NazvyJednotek, origJedHmotnosti))
                {
                    dlgChybZprav.Message = "Při obnovování jednoho z těles nastaly tyto chyby: \n" +
                        "Neznámá jednotka v parametru s jednotkou hmotnosti, která byla nastavena při výpočtu " +
                        "tělesa - objekt s tělesem nelze obnovit.";
                    dlgChybZprav.ShowDialog();
                    return null;
                }
                else if (!Global.OvereniExistenceRetezceVSeznamu(jednHmotnosti.NazvyJednotek, pametJedHmotnosti))
                {
                    chyby.Append("Neznámá jednotka v parametru s aktuálními jednotkami hmotnosti v dialogu " +
                        "správy paměti - nastavena původní.");
                    pametJedHmotnosti = origJedHmotnosti;
                }
                // Density stores only an original unit, so there is no fallback step: an unknown
                // unit ends the load.
                if (!Global.OvereniExistenceRetezceVSeznamu(jednHustoty.NazvyJednotek, origJedHustoty))
                {
                    dlgChybZprav.Message = "Při obnovování jednoho z těles nastaly tyto chyby: \n" +
                        "Neznámá jednotka v parametru s jednotkou hustoty, která byla nastavena při výpočtu " +
                        "tělesa - objekt s tělesem nelze obnovit.";
                    dlgChybZprav.ShowDialog();
                    return null;
                }
                // A parsed 0 counts as real only when the trimmed text is exactly "0"; any other
                // text that yields 0 is replaced by 7850 in the SI density unit, and the unit is
                // switched with it.
                if (hustotaHod == 0 && hustota.Trim() != "0")
                {
                    chyby.Append("Parametr hustoty tělesa neobsahuje číselnou hodnotu - nastavena hodnota 7850 " + jednHustoty.JmenoSIjednotky + ".");
                    hustotaHod = 7850;
                    // The unit is overwritten together with the value so that 7850 is read in the
                    // SI unit rather than in the unit the file named.
                    origJedHustoty = jednHustoty.JmenoSIjednotky;
                }

                // nastavení typu operací s objektem
                typOrig = TypOperace.eScitani;
                // These defaults never survive: a valid name is parsed, otherwise the original
                // type becomes eNeuvazovat and the memory type copies the original.
                typPameti = TypOperace.eScitani;

                // Enum.IsDefined with a string matches only exact, case-sensitive member names, so
                // a stored number or a name in a different case takes the fallback branch.
                if (TypOperace.IsDefined(typeof(TypOperace), origTypOperace))
                    typOrig = (TypOperace)Enum.Parse(typeof(TypOperace), origTypOperace);
                else
                {
                    chyby.Append("Neočekávaná hodnota v parametru s typem operace nastaveným při přidání " +
                        "tělesa do paměti - nastavena implicitní.");
                    // The fallback for an invalid original operation is eNeuvazovat, not the
                    // eScitani default set above.
                    typOrig = TypOperace.eNeuvazovat;
                }
                if (TypOperace.IsDefined(typeof(TypOperace), pametTypOperace))
                    typPameti = (TypOperace)Enum.Parse(typeof(TypOperace), pametTypOperace);
                else
                {
                    chyby.Append("Neočekávaná hodnota v parametru s typem operace nastaveným v dialogu " +
                        "správy paměti - nastavena původní, případně implicitní.");
                    // Copying typOrig keeps the memory operation equal to the one chosen when the
                    // entry was added, or eNeuvazovat if that one was invalid too.
                    typPameti = typOrig;
                }

                // The constructor takes the original values and the initializer then sets the
                // memory-dialog ones, so both sets are kept side by side on the object.
                PametTelesa objekt = new PametTelesa(objektSPlochou as telesa.Teleso, origPocetPloch, origJedObjemu, popis, hustotaHod, origJedPlochy, origJedHmotnosti, origJedHustoty)
                {
                    JednPlochaPamet = pametJedPlochy,
                    TypOperaceSObjektem = typPameti,
                    TypOperaceSObjektemOrig = typOrig,
                    PocetPamet = pametPocetPloch,
                    JednHmotnostiPamet = pametJedHmotnosti,
                    JednObjemuPamet = pametJedObjemu
                };

                // Whatever CastiPlochy holds after construction is discarded and replaced by the
                // subareas rebuilt from the file's subarea block; nastavenePodplochy has to be
                // non-null for AddRange.
                objekt.CastiPlochy.Clear();
                objekt.CastiPlochy.AddRange(nastavenePodplochy);

                // předání informácií o chybách při načítání objektu - předpokládá se tichý provoz
                if (chyby.Length != 0)
                {
                    // Minor problems do not stop the load: they appear in one dialog and the
                    // object is still returned.
                    dlgChybZprav.Message = "Při obnovování jednoho z tělesa se objevily tyto chyby: \n" + chyby.ToString();
                    dlgChybZprav.ShowDialog();
                }

                return objekt;
            }
            else if (objektSPlochou is obrazce.Obrazec)
            {
                // z nakonfigurovaných dat načte objekt s plochou a vytvoří z něj novou instanci plochy
                string origJedObvodu = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNOBVODU_ORIG").ToString();
                // The perimeter keys have no entry in mapaChyb, so if they are missing the empty
                // string is used without any message.
                string pametJedObvodu = VybratHodnotuZMapy(mapa, mapaChyb, "JEDNOBVODU_PAMET").ToString();

                // převzita pamět jednotlivých operací
                TypOperace typOrig, typPameti;

                // kontroly načtených hodnot ze souboru
                if (mapaChyb.Count > 0)
                {
                    // In this branch mapaChyb only ever held the common keys added at the start,
                    // so only those can be reported here.
                    foreach (string nazevCh in mapaChyb.Keys)
                        chyby.Append(mapaChyb[nazevCh].ToString());
                }
                // Unlike the solid branch, the original area unit is not validated here; only the
                // memory unit is, with the original as fallback.
                if (!Global.OvereniExistenceRetezceVSeznamu(jednPlochy.NazvyJednotek, pametJedPlochy))
                {
                    chyby.Append("Neznámá jednotka v parametru s aktuálními jednotkami plochy v dialogu správy " +
                        "paměti ploch - nastavena původní.");
                    pametJedPlochy = origJedPlochy;
                }

                // nastavení typu operací s objektem
                typOrig = TypOperace.eScitani;
                typPameti = TypOperace.eScitani;

                if (TypOperace.IsDefined(typeof(TypOperace), origTypOperace))
                    typOrig = (TypOperace)Enum.Parse(typeof(TypOperace), origTypOperace);
                else
                {
                    chyby.Append("Neočekávaná hodnota v parametru s typem operace nastaveným při přidání " +
                        "plochy do paměti - nastavena implicitní.");
                    typOrig = TypOperace.eNeuvazovat;
                }
                if (TypOperace.IsDefined(typeof(TypOperace), pametTypOperace))
                    typPameti = (TypOperace)Enum.Parse(typeof(TypOperace), pametTypOperace);
                else
                {
                    chyby.Append("Neočekávaná hodnota v parametru s typem operace nastaveným v dialogu " +
                        "správy paměti ploch - nastavena původní, případně implicitní.");
                    typPameti = typOrig;
                }

                // The perimeter unit goes in both as original and memory value; the subareas
                // passed to this method are not used in this branch.
                PametPlochy objekt = new PametPlochy(objektSPlochou, origPocetPloch, origJedPlochy, popis, origJedObvodu);
                objekt.JednPlochaPamet = pametJedPlochy;
                objekt.JednObvodPamet = pametJedObvodu;
                objekt.TypOperaceSObjektem = typPameti;
                objekt.TypOperaceSObjektemOrig = typOrig;
                objekt.PocetPamet = pametPocetPloch;

                // předání informácií o chybách při načítání objektu - předpokládá se tichý provoz
                if (chyby.Length != 0)
                {
                    dlgChybZprav.Message = "Při obnovování jedné z ploch se objevily tyto chyby: \n" + chyby.ToString();
                    dlgChybZprav.ShowDialog();
                }

                return objekt;
            }

            // Reached only when the rebuilt object is neither a Teleso nor an Obrazec; the
            // exception is not caught in this class and leaves through ObnovitOjektyPametiPloch to
            // its caller.
            throw new Exception("Exception: neznámý typ objektu s plochou");
        }

        /// <summary>
        /// Ze serializovaného řetězce zrekonstruuje objekt s plochou (obrazec nebo těleso). Pokud řetězec
        /// neobsahuje platné údaje, vrátí null.
        /// </summary>
        private static obrazce.IObjektPametiPloch RekonstruovatObjektSPlochou(string serialObjekt)
        {
            // Field 0 names the class, field 2 a length unit and field 3 an angle unit; field 1 is
            // not read here. The whole array goes to the matching VytvoritInstaciZeSouboru, so
            // each factory reads its own fields from the same split. Example: a string starting
            // "Kvadr;" with a known length unit in field 2 is handed to telesa.Kvadr.
            JednDelky jednotkySirky = new JednDelky();
            // Split keeps empty fields, so two adjacent separators still count as a field and the
            // positions of later fields do not shift.
            string[] soubor = serialObjekt.Split(new char[] { ';' });
            obrazce.IObjektPametiPloch objekt = null;
            // Fewer than four fields cannot hold the name and both unit fields, so the string is
            // rejected before any factory runs; an empty string splits into one field.
            if (soubor.Length < 4)
                return null;
            JednDelky jednDelky = new JednDelky();
            JednUhlu jednUhlu = new JednUhlu();
            string nazev = soubor[0];
            string idDelky = soubor[2];
            string idUhlu = soubor[3];

            // The length unit is checked for every type, before dispatch.
            if (!Global.OvereniExistenceRetezceVSeznamu(jednDelky.NazvyJednotek, idDelky))
                return null;

            if (nazev == typeof(obrazce.Ctverec).Name)
                objekt = obrazce.Ctverec.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.Ctyruhelnik).Name)
                objekt = obrazce.Ctyruhelnik.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.Kruh).Name)
                objekt = obrazce.Kruh.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.Obdelnik).Name)
                objekt = obrazce.Obdelnik.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.Trojuhelnik).Name)
                objekt = obrazce.Trojuhelnik.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.Usec).Name)
                objekt = obrazce.Usec.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.Vysec).Name)
                objekt = obrazce.Vysec.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.PravidelnyMnohouhelnik).Name)
                objekt = obrazce.PravidelnyMnohouhelnik.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(obrazce.VysecMezikruzi).Name)
                objekt = obrazce.VysecMezikruzi.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.CtyrbokyJehlan).Name)
                objekt = telesa.CtyrbokyJehlan.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.Jehlan).Name)
                objekt = telesa.Jehlan.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.KolmyHranol).Name)
                objekt = telesa.KolmyHranol.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.Koule).Name)
                objekt = telesa.Koule.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.Krychle).Name)
                objekt = telesa.Krychle.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.KulovaUsec).Name)
                objekt = telesa.KulovaUsec.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.KulovaVrstva).Name)
                objekt = telesa.KulovaVrstva.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.KulovaVysec).Name)
                objekt = telesa.KulovaVysec.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.Kvadr).Name)
                objekt = telesa.Kvadr.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.RotacniKuzel).Name)
                objekt = telesa.RotacniKuzel.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.TrojbokyHranol).Name)
                objekt = telesa.TrojbokyHranol.VytvoritInstaciZeSouboru(soubor);
            else if (nazev == typeof(telesa.Valec).Name)
                objekt = telesa.Valec.VytvoritInstaciZeSouboru(soubor);

            // The angle unit is checked only for shapes and only after construction; for solids
            // field 3 is not validated. A name matching none of the branches leaves objekt null,
            // which is returned as is.
            if (objekt != null && objekt is obrazce.Obrazec && !Global.OvereniExistenceRetezceVSeznamu(jednUhlu.NazvyJednotek, idUhlu))
                return null;
            return objekt;
        }

        /// <summary>
        /// Uložit obsah pamětí ploch do zadaného souboru.
        /// </summary>        
        public bool UlozPametPloch(string cesta, ArrayList pametPloch)
        {
            // The whole file text is built before the file is opened, and a null or empty list
            // returns false without touching the file. For two entries the layout is: section
            // start, then for each entry an area start marker, its UlozitObjekt text and an area
            // end marker, then the section end, each marker on its own line.
            StringBuilder vystup = new StringBuilder();
            if (pametPloch == null || pametPloch.Count == 0)
                return false;

            // začátek paměti ploch
            vystup.Append(Sifrovani.ZasifrujRetezec(ID_PLOCHY_START) + END);

            // Every element must be a PametPlochy; the foreach cast throws for anything else, and
            // only the write below is inside try.
            foreach (PametPlochy plocha in pametPloch)
            {
                // Only the markers are encrypted here; the object text is appended as UlozitObjekt
                // returns it, while the loaders pass every line, object text included, through
                // RozsifrujRetezec.
                vystup.Append(Sifrovani.ZasifrujRetezec(ID_PLOCHA_START) + END);
                // The cast makes a solid call PametTelesa's own UlozitObjekt even if that method
                // hides the base one instead of overriding it.
                if (plocha is PametTelesa)
                    vystup.Append((plocha as PametTelesa).UlozitObjekt());
                else
                    vystup.Append(plocha.UlozitObjekt());

                vystup.Append(Sifrovani.ZasifrujRetezec(ID_PlOCHA_END) + END);
            }

            //konec paměti ploch
            vystup.Append(Sifrovani.ZasifrujRetezec(ID_PLOCHY_END) + END);

            // samotny zapis do souboru
            try
            {
                Encoding encodeUnicode = Encoding.Unicode;
                // Passing false overwrites an existing file; Encoding.Unicode writes UTF-16
                // little-endian, the same encoding the loaders read with.
                using (StreamWriter outfile = new StreamWriter(cesta, false, encodeUnicode))
                    outfile.Write(vystup.ToString());
            }
            catch
            {
                // Any write failure, such as a bad path or missing rights, is reported only as
                // false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Načte pamět ploch ze zadaného souboru.
        /// </summary>  
        public bool NacistPametPloch(string cesta)
        {
            // The file is read and decrypted in full before scanning; only lines inside the area
            // section are kept, and the restored entries are appended to frmAplikace.PametPloch,
            // leaving its current content in place. The result is true even when the file has no
            // area section.
            ArrayList vstup = new ArrayList();

            //nacteni vstupniho souboru
            try
            {
                Encoding encodeUnicode = Encoding.Unicode;
                string radek;
                using (StreamReader infile = new StreamReader(cesta, encodeUnicode))
                {
                    while ((radek = infile.ReadLine()) != null)
                    {
                        // Each physical line is decrypted on its own, so a marker or a data line
                        // has to fit on a single line of the file.
                        string odsir = Sifrovani.RozsifrujRetezec(radek);
                        vstup.Add(odsir);
                    }
                }
            }
            catch
            {
                // A missing or unreadable file returns false before anything is added to memory.
                return false;
            }

            ArrayList pametPloch = new ArrayList();
            // True while the scan is between the area section's start and end markers.
            bool precteno = false;
            foreach (string radek in vstup)
            {
                // Empty decrypted lines are skipped, so blank lines between blocks have no effect.
                if (radek == null || radek == "")
                    continue;

                // Marker lines switch collecting on and off and are not themselves kept; lines
                // outside the section are dropped.
                if (radek == ID_PLOCHY_START)
                    precteno = true;
                else if (radek == ID_PLOCHY_END)
                    precteno = false;
                else
                {
                    if (precteno)
                        pametPloch.Add(radek);
                }

            }

            if (pametPloch.Count != 0)
            {
                ArrayList dataPamet = new ArrayList();                
                // The block parser fills a local list first; entries that fail to load are absent
                // from it and only the rest reach the shared memory.
                ObnovitOjektyPametiPloch(pametPloch, ref dataPamet);
                // předání načteného systému
                frmAplikace.PametPloch.AddRange(dataPamet);
            }

            return true;
        }

        /// <summary>
        /// Z dat načtených ze souboru vytvoří objekty ploch i s jejich podplochami a přidá je do předané kolekce.
        /// </summary>
        public void ObnovitOjektyPametiPloch(ArrayList radkyPametiPloch, ref ArrayList pametPloch)
        {
            // A null target list ends the call with nothing added.
            if (pametPloch == null)
                return;
            ArrayList plocha = new ArrayList();
            ArrayList podPlocha = new ArrayList();
            // nacitani marks being inside an area block and nacitaniPodplochy being inside its
            // subarea block. Example: area start, a POPIS line, subarea start, area start, key
            // line, area end, subarea end, area end gives one area with one subarea.
            bool nacitani = false;
            bool nacitaniPodplochy = false;
            foreach (String radek in radkyPametiPloch)
            {
                // je toto oddelovač podploch plochy?
                if (radek == ID_PODPLOCHY_START)
                {
                    // Subarea markers are tested before area markers, so while nacitaniPodplochy
                    // is set the area markers below fall through to the else branch and are stored
                    // in podPlocha for the recursive call.
                    nacitaniPodplochy = true;
                }
                else if (radek == ID_PODPlOCHY_END)
                {
                    // The subarea marker lines themselves are never stored, so the recursive call
                    // receives bare area blocks.
                    nacitaniPodplochy = false;
                }                
                // je toto oddelovač ploch?
                else if (radek == ID_PLOCHA_START && !nacitaniPodplochy)
                {
                    nacitani = true;
                }
                else if (radek == ID_PlOCHA_END && !nacitaniPodplochy)
                {
                    // An area end with no collected lines builds nothing; both buffers are reset
                    // either way so the next block starts empty.
                    nacitani = false;
                    // máme vše co potřebujeme - vytvoříme objekt plochy
                    if (plocha.Count != 0)
                    {
                        // definovani nove podplochy
                        ArrayList nastavenePodplochy = new ArrayList();
                        // The recursive call applies the same rules to the subarea lines and fills
                        // nastavenePodplochy, which stays empty when the area had no subareas.
                        if (podPlocha != null)
                            ObnovitOjektyPametiPloch(podPlocha, ref nastavenePodplochy);

                        // zkusit načítat plochu
                        PametPlochy sablona = NacistObjekt(plocha, nastavenePodplochy, m_dlgChybovychZprav);
                        // A null result means NacistObjekt has already shown its dialog; the entry
                        // is skipped and parsing goes on with the next block.
                        if (sablona != null)
                            pametPloch.Add(sablona); 
                    }
                    plocha = new ArrayList();
                    podPlocha = new ArrayList();
                }
                else
                {
                    // Lines outside any block are ignored; lines inside a subarea block are stored
                    // even when nacitani is false.
                    if (nacitaniPodplochy)
                        podPlocha.Add(radek);
                    else if (nacitani)
                        plocha.Add(radek);
                }
            }
        }

        /// <summary>
        /// Uloží pamět objemu      
        /// </summary>
        public bool UlozPametObjemu(string cesta, ArrayList pametObjemu)
        {
            // Same layout and write rules as UlozPametPloch, with the volume markers and no
            // subarea handling; a null or empty list returns false and leaves the file untouched.
            StringBuilder vystup = new StringBuilder();
            if (pametObjemu == null || pametObjemu.Count == 0)
                return false;
            
            // začátek paměti objemů
            vystup.Append(Sifrovani.ZasifrujRetezec(ID_OBJEMY_START)+ END);

            // Every element must be a PametTelesa; the foreach cast throws for anything else,
            // outside the try block.
            foreach (PametTelesa objem in pametObjemu)
            {
                vystup.Append(Sifrovani.ZasifrujRetezec(ID_OBJEM_START) + END);
                vystup.Append(objem.UlozitObjekt());
                vystup.Append(Sifrovani.ZasifrujRetezec(ID_OBJEM_END) + END);
            }               
            
            //konec paměti objemů
            vystup.Append(Sifrovani.ZasifrujRetezec(ID_OBJEMY_END) + END);            

            // samotny zapis do souboru
            try
            {
                Encoding encodeUnicode = Encoding.Unicode;
                // Overwrites the whole file, so it ends up holding only the volume section.
                using (StreamWriter outfile = new StreamWriter(cesta, false, encodeUnicode))
                    outfile.Write(vystup.ToString());
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Načte pamět objemů ze zadaného souboru.
        /// </summary>  
        public bool NacistPametObjemu(string cesta)
        {
            // Reading, decryption and section extraction are left to NacistObsahPozadovaneSekce. A
            // read failure returns false, while a file without a volume section returns true and
            // adds nothing.
            ArrayList vstup = new ArrayList();           

            if (!NacistObsahPozadovaneSekce(cesta, ID_OBJEMY_START, ID_OBJEMY_END, ref vstup))
                return false;           
            // Restored entries are appended to frmAplikace.PametObjemu; nothing already there is
            // cleared first.
            if (vstup.Count != 0)            
                ObnovitOjektyPametiObjemu(vstup);
            return true;
        }

        /// <summary>
        /// Z dat načtených ze souboru vytvoří objekty s objemem a přidá je do paměti objemů.
        /// </summary>
        public void ObnovitOjektyPametiObjemu(ArrayList radkyPametiObjemu)
        {          
            // Collects the lines of each volume block and hands them to PametTelesa.NacistObjekt
            // at the block's end marker. Lines outside blocks are ignored, and an empty block or a
            // null result adds nothing.
            ArrayList objem = new ArrayList();
            bool nacitani = false;

            foreach (String radek in radkyPametiObjemu)
            {
                if (radek == ID_OBJEM_START)
                {
                    nacitani = true;
                }
                else if (radek == ID_OBJEM_END)
                {
                    nacitani = false;
                    // máme vše co potřebujeme - vytvoříme objekt s objemem
                    if (objem.Count != 0)
                    {
                        // definovani noveho objemu
                        PametTelesa objem_ = PametTelesa.NacistObjekt(objem, m_dlgChybovychZprav);
                        if (objem_ != null)
                            frmAplikace.PametObjemu.Add(objem_);
                    }
                    // A new list per block keeps the lines of one entry from mixing with the next.
                    objem = new ArrayList();
                }
                else
                {
                    if (nacitani)
                        objem.Add(radek);
                }
            }
        }

        /// <summary>
        /// Uloží pamět hmotnosti
        /// </summary>
        public bool UlozPametHmotnosti(string cesta, ArrayList pametHmotnosti)
        {
            // Mirrors UlozPametObjemu with the mass markers; the file is overwritten and holds
            // only the mass section.
            StringBuilder vystup = new StringBuilder();
            if (pametHmotnosti == null || pametHmotnosti.Count == 0)
                return false;
            
            // začátek paměti hmotností
            vystup.Append(Sifrovani.ZasifrujRetezec(ID_HMOTNOSTI_START) + END);

            // Every element must be a PametTelesa; any other type makes the foreach cast throw
            // outside the try block.
            foreach (PametTelesa hmot in pametHmotnosti)
            {
                vystup.Append(Sifrovani.ZasifrujRetezec(ID_HMOTNOST_START) + END);
                vystup.Append(hmot.UlozitObjekt());
                vystup.Append(Sifrovani.ZasifrujRetezec(ID_HMOTNOST_END) + END);
            }             
            
            //konec paměti hmotností
            vystup.Append(Sifrovani.ZasifrujRetezec(ID_HMOTNOSTI_END) + END);            

            // samotny zapis do souboru
            try
            {
                Encoding encodeUnicode = Encoding.Unicode;
                using (StreamWriter outfile = new StreamWriter(cesta, false, encodeUnicode))
                    outfile.Write(vystup.ToString());
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Načte pamět hmotností ze zadaného souboru.
        /// </summary>  
        public bool NacistPametHmotnosti(string cesta)
        {
            // Same steps as NacistPametObjemu with the mass section markers: false only when the
            // file cannot be read, true otherwise, even when nothing was found.
            ArrayList vstup = new ArrayList();

            if(!NacistObsahPozadovaneSekce(cesta, ID_HMOTNOSTI_START, ID_HMOTNOSTI_END, ref vstup))
                return false;
            if (vstup.Count != 0)            
                    ObnovitOjektyPametiHmotnosti(vstup);
            return true;
        }

        /// <summary>
        /// Z dat načtených ze souboru vytvoří objekty s hmotností a přidá je do paměti hmotností.
        /// </summary>
        public void ObnovitOjektyPametiHmotnosti(ArrayList radkyPametiHmotnosti)
        {          
            // Same block walk as the volume loader, with the mass markers and
            // frmAplikace.PametHmotnosti as target.
            ArrayList hmotnost = new ArrayList();
            bool nacitani = false;
            foreach (String radek in radkyPametiHmotnosti)
            {
                // je toto oddelovač hmotností?
                if (radek == ID_HMOTNOST_START)
                {
                    nacitani = true;
                }
                else if (radek == ID_HMOTNOST_END)
                {
                    nacitani = false;
                    // máme vše co potřebujeme - vytvoříme objekt s hmotností
                    if (hmotnost.Count != 0)
                    {                       
                        PametTelesa hmot = PametTelesa.NacistObjekt(hmotnost, m_dlgChybovychZprav);
                        if (hmot != null)                      
                            frmAplikace.PametHmotnosti.Add(hmot);  
                    }
                    hmotnost = new ArrayList();
                }
                else
                {
                    if (nacitani)
                        hmotnost.Add(radek);
                }
            }
        }

        /// <summary>
        /// Na základě vstupního pole - vstupní parametry pro vytvoření objektu rozparsuje na hashtabulku
        /// </summary>        
        public static Hashtable RozparsovatRadkyNaMapu(ArrayList radky)
        {
            // Turns lines of the form key, tab, value into a key-to-value table; a null list
            // yields an empty table.
            Hashtable mapa = new Hashtable();
            if (radky == null)
                return mapa;
            foreach (string radek in radky)
            {
                // osetreni prazdneho radku
                if (radek == null || radek == "")
                    continue;

                // Empty parts are removed before counting, so a key followed by two tabs and a
                // value still gives two parts, while a key with no value gives one part and a
                // value containing a tab gives three, and such lines are ignored.
                string[] kousky = radek.Split(new string[] { Ukladani.TB }, StringSplitOptions.RemoveEmptyEntries);
                // When a key repeats, the first line wins and later ones are dropped.
                if (kousky.Length == 2 && !mapa.ContainsKey(kousky[0]))
                    mapa.Add(kousky[0], kousky[1]);
            }

            return mapa;
        }

        /// <summary>
        /// Metoda ověří existenci nějakého klíče v mapě klíč-hodnota a pokud existuje v druhé mapě s chybovými výpisy,
        /// pak z ní je tento klíč odebrán. Na závěr je navrácenao hodnota příslušející klíči.
        /// </summary>        
        public static string VybratHodnotuZMapy(Hashtable mapaHodnot, Hashtable mapaChyb, string klic)
        {
            // teď hodnotu vybereme, pokud existuje v nami definované hashtabulce s hodnotami
            if (mapaHodnot.ContainsKey(klic))
            {
                // pokud se má i mazat z druhe, tak se maže
                if (mapaChyb.ContainsKey(klic))
                    mapaChyb.Remove(klic);
                // Removing the key from mapaChyb is what marks it as found: NacistObjekt later
                // reports every message still left there. The value comes back as text and its
                // format is not checked here.
                return mapaHodnot[klic].ToString();
            }
            // A missing key yields an empty string and leaves its message in mapaChyb, so callers
            // never get null and the gap is reported later.
            return "";
        }

        /// <summary>
        /// Z předaného souboru se načtou řádky, které jsou obsaženy mezi řetězci start a end (bez nich).
        /// </summary>
        /// <param name="cesta">cesta k souboru</param>
        /// <param name="start">počátek pro načítání</param>
        /// <param name="end">konec pro načítání</param>
        /// <param name="poleRadekPameti">pole do kterého se načtou požadované sekce</param>
        public bool NacistObsahPozadovaneSekce(string cesta, string start, string end, ref ArrayList poleRadekPameti)
        {
            // The passed list is appended to, not cleared, so repeated calls accumulate lines; a
            // null list throws instead of returning false.
            if (poleRadekPameti == null)
                throw new Exception("Pole pro naplneni pozadovanou sekci ze souboru je NULL.");
            // Lines are buffered here first, so a read failure leaves poleRadekPameti unchanged.
            ArrayList vstup = new ArrayList();
            //nacteni vstupniho souboru
            try
            {
                Encoding encodeUnicode = Encoding.Unicode;
                string radek;
                using (StreamReader infile = new StreamReader(cesta, encodeUnicode))
                {
                    while ((radek = infile.ReadLine()) != null)
                    {
                        // Markers are compared after decryption with exact string equality, so
                        // start and end are given in plain text.
                        string odsir = Sifrovani.RozsifrujRetezec(radek);
                        vstup.Add(odsir);
                    }
                }
            }
            catch
            {
                // A missing or unreadable file gives false before any line is added.
                return false;
            }

            bool precteno = false;
            foreach (string radek in vstup)
            {
                if (radek == null || radek == "")
                    continue;

                // Every section with these markers is collected, not just the first; a second
                // start without an end keeps collecting, and an end without a start has no effect.
                if (radek == start)
                    precteno = true;
                else if (radek == end)
                    precteno = false;
                else if(precteno)                    
                        poleRadekPameti.Add(radek);                
            }
            // True only means the file was read; when the section is absent the list is returned
            // as it was.
            return true;
        }

        #endregion

    }
}
