using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Collections;
using melnoTix;

namespace obrazce
{
    /// <summary>
    /// Třída popisující kruhovou úseč.
    /// </summary>
    public class Usec : Obrazec, IKresleniKruhovyObrazec
    {
        private UsecMetodaVypoctu m_metodaVypoctu;
        
        // vstupní hodnoty pro výpočet
        private double m_stredUhel;
        /// <summary>
        /// This is the angle as the user entered it, in m_jednotkyUhlu units. It is kept for
        /// display and saving, while m_stredUhel always holds radians.
        /// </summary>
        private double m_uhelPresneZad;
        private double m_delkaOblouku;
        private double m_delkaTetivy;
        private double m_vyskaUsece;
        private double m_polomer;

        // parametry úseče počátečního umístění
        private bool m_bZahrnoutCelyKruhDoRozmeru;
        private List<Bod> m_poleVymezujicichBodu = new List<Bod>();
        private Kruh m_celyKruh;

        // parametry aktuálně rotované a posunuté úseče
        private Bod m_A_aktual;
        private Bod m_B_aktual;
        private Bod m_Soblouk_aktual;
        private Bod m_VyskaZac_aktual;
        private Bod m_VyskaKon_aktual;
        private Bod m_Teziste_aktual;
        private Bod m_RBodLevy_aktual;
        private Bod m_RBodPravy_aktual;

        // pomocné parametry pro nakreslení
        private float m_minX;
        private float m_minY;
        private SizeF m_rozmeryPlatnaProNakresleni;

        /// <summary>
        /// Constructor zadání parametrů kruhové úseče.
        /// </summary>
        /// <param name="stredUhel">Středový úhel kruhové úseče</param>
        /// <param name="delkaTetivy">Délka tětivy kruhové úseče</param>
        /// <param name="vyskaUsece">Výška kruhové úseče</param>
        /// <param name="polomer">Poloměr kruhové úseče</param>
        /// <param name="uhelPresneZad">Úhel kruhové úseče</param>
        /// <param name="jednDelky">Jednotky délek</param>
        /// <param name="jednUhlu">Jednotky úhlů</param>
        public Usec(double stredUhel, double delkaTetivy, double vyskaUsece, double polomer, double uhelPresneZad, string jednDelky, string jednUhlu)
            : base(jednDelky, jednUhlu)
        {
            m_stredUhel = stredUhel;
            m_delkaTetivy = delkaTetivy;
            m_vyskaUsece = vyskaUsece;
            m_polomer = polomer;
            m_uhelPresneZad = uhelPresneZad;
        }

        /// <summary>
        /// Copy konstruktor pro kruhovou úseč.
        /// </summary>
        /// <param name="usec">kopírovaná úseč</param>
        public Usec(Usec usec)
            : base(usec.JednotkyDelek, usec.JednotkyUhlu)
        {
            // zkopírování základních vlastností
            m_stredUhel = usec.m_stredUhel;
            m_delkaTetivy = usec.m_delkaTetivy;
            m_vyskaUsece = usec.m_vyskaUsece;
            m_polomer = usec.m_polomer;
            m_uhelPresneZad = usec.m_uhelPresneZad;

            // zkopírování odvozovaných vlastností
            m_delkaOblouku = usec.m_delkaOblouku;
            m_metodaVypoctu = usec.m_metodaVypoctu;
            m_obvod = usec.m_obvod;
            m_plocha = usec.m_plocha;

            // The copy always starts in the base placement, whatever the source's rotation and
            // shift were. Its centroid and whole circle stay null until
            // DopocitatSouradniceOstatnichVrcholu is called.
            PrepocitatSouradniceObrazce();
        } // konec copy konstruktoru

        /// <summary>
        /// Dopočítání obrazce na základě zadaného postupu metody.
        /// </summary>
        /// <param name="errorMessage">Chybová hláška v případě chyby.</param>
        /// <param name="metodaVypoctu">Použitá metoda pro výpočet. </param>
        /// <returns>True v případě vypočtení, jinak false.</returns>
        public bool DopocitatObrazec(ref string errorMessage, UsecMetodaVypoctu metodaVypoctu)
        {
            // The method is stored before validation, so a failed call still changes
            // m_metodaVypoctu. On success errorMessage is not touched, so callers must pass an
            // empty string to detect failure through it.
            m_metodaVypoctu = metodaVypoctu;

            // Any positive height and chord give a valid circle, so this method has no upper bound
            // on either value.
            if (m_metodaVypoctu == UsecMetodaVypoctu.eVTetiva)
            {
                if (m_vyskaUsece <= 0)
                {
                    errorMessage = "Nebyla správně zadána výška úseče.";
                    return false;
                }

                if (m_delkaTetivy <= 0)
                {
                    errorMessage = "Nebyla správně zadána délka tětivy úseče.";
                    return false;
                }

                // dopocteni polomeru
                m_polomer = ((Math.Pow(m_delkaTetivy, 2) / 4) + (Math.Pow(m_vyskaUsece, 2))) / (2 * m_vyskaUsece);

                // The radius comes from R = (c²/4 + h²) / (2h). Example: c = 8 and h = 2 give R =
                // (16 + 4) / 4 = 5. When h < R the segment is the minor one, so the angle is
                // 2·asin(8/10) ≈ 1.8546 rad. Otherwise it is the major one, so the angle is 2π
                // minus that.
                if (m_vyskaUsece < this.m_polomer)
                {
                    m_stredUhel = 2 * Math.Asin(m_delkaTetivy / (2 * m_polomer));
                }
                else
                {
                    m_stredUhel = 2 * Math.PI - 2 * Math.Asin(m_delkaTetivy / (2 * m_polomer));
                }
            }
            else if (metodaVypoctu == UsecMetodaVypoctu.eRTetiva)
            {
                if (m_polomer <= 0)
                {
                    errorMessage = "Nebyl správně zadán poloměr kružnice.";
                    return false;
                }
                if (m_delkaTetivy <= 0)
                {
                    errorMessage = "Nebyla správně zadána délka tětivy úseče.";
                    return false;
                }
                // The asin argument c/(2R) must not exceed 1. A chord equal to the diameter is
                // allowed and gives an angle of π.
                if (m_delkaTetivy > 2*m_polomer)
                {
                    errorMessage = "Délka tětivy úseče nemůže být větší než průměr kruhu.";
                    return false;
                }

                // Example: R = 5 and c = 8 give an angle of 2·asin(0.8) ≈ 1.8546 rad and a height
                // of 5 − cos(0.9273)·5 = 5 − 3 = 2.
                m_stredUhel = 2 * Math.Asin(m_delkaTetivy / (2 * m_polomer));
                m_vyskaUsece = m_polomer - Math.Cos(m_stredUhel / 2) * m_polomer;
            }
            else if (metodaVypoctu == UsecMetodaVypoctu.eRTetivaKonkavni)
            {
                if (m_polomer <= 0)
                {
                    errorMessage = "Nebyl správně zadán poloměr kružnice.";
                    return false;
                }
                if (m_delkaTetivy <= 0)
                {
                    errorMessage = "Nebyla správně zadána délka tětivy úseče.";
                    return false;
                }
                if (m_delkaTetivy > 2 * m_polomer)
                {
                    errorMessage = "Délka tětivy úseče nemůže být větší než průměr kruhu.";
                    return false;
                }

                // středový úhel větší než 180°
                m_stredUhel = 2 * (Math.PI - Math.Asin(m_delkaTetivy / (2 * m_polomer)));
                // The height runs past the centre here. Example: R = 5 and c = 8 give h = 5 + 3 =
                // 8 and an angle of 2(π − 0.9273) ≈ 4.4286 rad.
                m_vyskaUsece = m_polomer + Math.Cos(Math.Asin(m_delkaTetivy / (2 * m_polomer))) * m_polomer;
            }
            else if (metodaVypoctu == UsecMetodaVypoctu.eRVyska)
            {
                if (m_vyskaUsece <= 0)
                {
                    errorMessage = "Nebyla správně zadána výška úseče.";
                    return false;
                }
                if (m_polomer <= 0)
                {
                    errorMessage = "Nebyl správně zadán poloměr kružnice.";
                    return false;
                }
                // A height equal to the diameter passes this check. It then yields a chord of 0
                // and an angle of 2π.
                if ((m_polomer * 2.0) < m_vyskaUsece)
                {
                    errorMessage = "Výška úseče musí být menší než průměr kružnice.";
                    return false;
                }

                if (m_polomer == m_vyskaUsece)
                {
                    m_delkaTetivy = 2 * m_polomer;
                    m_stredUhel = Math.PI;
                }
                else
                {
                    // c is the distance from the centre to the chord. Example: R = 5 and h = 2
                    // give c = 3 and a chord of 2·√(25 − 9) = 8.
                    double c = Math.Abs(m_polomer - m_vyskaUsece);
                    m_delkaTetivy = 2 * Math.Sqrt(Math.Pow(m_polomer, 2) - Math.Pow(c, 2));

                    if (m_vyskaUsece < m_polomer)
                    {
                        m_stredUhel = 2 * Math.Asin(m_delkaTetivy / (2.0 * m_polomer));
                    }
                    else
                    {
                        m_stredUhel = 2*(Math.PI - Math.Asin(m_delkaTetivy / (2 * m_polomer)));
                    }
                }
            }
            else if (metodaVypoctu == UsecMetodaVypoctu.eRUhel)
            {
                if (m_polomer <= 0)
                {
                    errorMessage = "Nebyl správně zadán poloměr kružnice.";
                    return false;
                }
                // The interval is open, so 0 and 2π are rejected. m_stredUhel is in radians here,
                // and the caller has already converted the user's angle.
                if (m_stredUhel <= 0 || m_stredUhel >= (2 * Math.PI))
                {
                    errorMessage = "Hodnota středového úhlu musí být v intervalu (0, 2PI) rad.";
                    return false;
                }

                if (m_stredUhel == Math.PI)
                {
                    m_delkaTetivy = 2.0 * m_polomer;
                    m_vyskaUsece = m_polomer;
                }
                else
                {
                    double k = 0;
                    if (m_stredUhel < Math.PI)
                    {
                        k = m_stredUhel / 2;
                        m_vyskaUsece = m_polomer - Math.Cos(k) * m_polomer;
                    }
                    else
                    {
                        k = (Math.PI - m_stredUhel / 2);
                        m_vyskaUsece = m_polomer + Math.Cos(k) * m_polomer;
                    }

                    m_delkaTetivy = 2 * Math.Sin(k) * m_polomer;
                }
            }
            else
            {
                throw new Exception("Exception: neznámá metoda výpočtu.");
            }

            // The arc length α·R holds only because m_stredUhel is in radians.
            m_delkaOblouku = m_stredUhel * m_polomer;
            m_obvod = SpocitatObvod();
            m_plocha = SpocitatPlochu();
            PrepocitatSouradniceObrazce();

            return true;
        }

        /// <summary>
        /// Výpočet obvodu obrazce.
        /// </summary>
        /// <returns>obvod</returns>
        private double SpocitatObvod()
        {
            if (!obrazce.bO)
                return 0;
            // The perimeter is the arc plus the chord.
            return m_stredUhel * m_polomer + m_delkaTetivy;
        }

        /// <summary>
        /// Výpočet plochy obrazce.
        /// </summary>
        /// <returns>plocha</returns>
        private double SpocitatPlochu()
        {
            if (!obrazce.bO)
                return 0;
            // Area = R²/2 · (α − sin α). Example: R = 5 and α = π give 12.5π ≈ 39.27, a half
            // circle.
            return (m_polomer * m_polomer / 2) * (m_stredUhel - Math.Sin(m_stredUhel));
        }

        public double StredovyUhel
        {
            get
            {
                if (!obrazce.bO)
                    return 0;
                return m_stredUhel;
            }
        }

        public double StredovyUhelPresneZad
        {
            get
            {
                if (!obrazce.bO)
                    return 0;
                return m_uhelPresneZad;
            }
        }

        public double DelkaOblouku
        {
            get
            {
                if (!obrazce.bO)
                    return 0;
                return m_delkaOblouku;
            }
        }

        public double DelkaTetivy
        {
            get
            {
                if (!obrazce.bO)
                    return 0;
                return m_delkaTetivy;
            }
        }

        public double VyskaUsece
        {
            get
            {
                if (!obrazce.bO)
                    return 0;
                return m_vyskaUsece;
            }
        }

        public double Polomer
        {
            get
            {
                if (!obrazce.bO)
                    return 0;
                return m_polomer;
            }
        }

        public override string Nazev
        {
            get
            {
                return "Kruhová úseč";
            }
        }

        /// <summary>
        /// Metoda vracející vlastnosti kruhové úseče v textové podobě.
        /// </summary>
        /// <returns>Vlastnosti kruhové úseče v textové podobě</returns>
        public override string VratVlastnosti()
        {
            // Values are rounded to 8 decimals. An unmatched method gives an empty string.
            string s = "";
            if (m_metodaVypoctu == UsecMetodaVypoctu.eRTetiva)
                s += "RT: R = " + Math.Round(m_polomer, 8) + " " + m_jednotkyDelky +
                     ", T = " + Math.Round(m_delkaTetivy, 8) + " " + m_jednotkyDelky + " (úhel < 180°)";
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRTetivaKonkavni)
                s += "RT: R = " + Math.Round(m_polomer, 8) + " " + m_jednotkyDelky +
                     ", T = " + Math.Round(m_delkaTetivy, 8) + " " + m_jednotkyDelky + " (úhel > 180°)";
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRUhel)
                s += "RU: R = " + Math.Round(m_polomer, 8) + " " + m_jednotkyDelky +
                     ", Ú = " + Math.Round(m_uhelPresneZad, 8) + " " + m_jednotkyUhlu;
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRVyska)
                s += "RV: R = " + Math.Round(m_polomer, 8) + " " + m_jednotkyDelky +
                     ", V = " + Math.Round(m_vyskaUsece, 8) + " " + m_jednotkyDelky;
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eVTetiva)
                s += "VT: V = " + Math.Round(m_vyskaUsece, 8) + " " + m_jednotkyDelky +
                     ", T = " + Math.Round(m_delkaTetivy, 8) + " " + m_jednotkyDelky;

            return s;
        }

        /// <summary>
        /// Metoda vracející metodu výpočtu obrazce.
        /// </summary>
        public UsecMetodaVypoctu MetodaVypoctu
        {
            get { return m_metodaVypoctu; }
        }

        public override string UlozitObjekt()
        {
            // The format is: class name;method;length units;angle units;value;value. It must stay
            // at exactly six fields to match the length check in VytvoritInstaciZeSouboru. Only
            // the input values are saved, and derived values are recomputed on load.
            string result = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" +
                m_jednotkyDelky + ";" + m_jednotkyUhlu + ";";
            if (m_metodaVypoctu == UsecMetodaVypoctu.eRTetiva || m_metodaVypoctu == UsecMetodaVypoctu.eRTetivaKonkavni)
            {
                result += m_polomer.ToString() + ";" + m_delkaTetivy.ToString();
            }
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRUhel)
            {
                result += m_polomer.ToString() + ";" + m_uhelPresneZad.ToString();
            }
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRVyska)
            {
                result += m_polomer.ToString() + ";" + m_vyskaUsece.ToString();
            }
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eVTetiva)
            {
                result += m_vyskaUsece.ToString() + ";" + m_delkaTetivy.ToString();
            }
            else throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");

            return result;
        }

        /// <summary>
        /// Metoda vracející zakonstruovanou kruhovou úseč.
        /// </summary>
        /// <param name="casti">
        /// ukládané hodnoty_0: název třídy
        /// ukládané hodnoty_1: metoda výpočtu
        /// ukládané hodnoty_2: jednotky délek
        /// ukládané hodnoty_3: jednotky úhlů
        /// ukládané hodnoty_4: poloměr nebo výška
        /// ukládané hodnoty_5: délka tětivy, výška nebo úhel</param>
        /// <returns>zakonstruovaná kruhová úseč</returns>
        public static Usec VytvoritInstaciZeSouboru(string[] casti)
        {
            // A wrong field count returns null rather than throwing.
            if (casti.Length != 6)
                return null;

            string S_metoda = casti[1];
            string S_jednDelek = casti[2];
            string S_jednUhlu = casti[3];

            UsecMetodaVypoctu metoda;
            // With a string argument, Enum.IsDefined matches member names exactly and
            // case-sensitively. Anything it rejects returns null, so Enum.Parse never sees an
            // unknown name.
            if (Enum.IsDefined(typeof(UsecMetodaVypoctu), S_metoda))
                metoda = (UsecMetodaVypoctu)Enum.Parse(typeof(UsecMetodaVypoctu), S_metoda);
            else
                return null;

            double polomerKruhu = 0;
            double delkaTetivy = 0;
            double vyskaUsece = 0;
            double uhelPresnyZad = 0;


            if (metoda == UsecMetodaVypoctu.eRTetiva || metoda == UsecMetodaVypoctu.eRTetivaKonkavni)
            {
                polomerKruhu = Global.ToDouble(casti[4]);
                delkaTetivy = Global.ToDouble(casti[5]);
            }
            else if (metoda == UsecMetodaVypoctu.eRUhel)
            {
                polomerKruhu = Global.ToDouble(casti[4]);
                uhelPresnyZad = Global.ToDouble(casti[5]);
            }
            else if (metoda == UsecMetodaVypoctu.eRVyska)
            {
                polomerKruhu = Global.ToDouble(casti[4]);
                vyskaUsece = Global.ToDouble(casti[5]);
            }
            else if (metoda == UsecMetodaVypoctu.eVTetiva)
            {
                vyskaUsece = Global.ToDouble(casti[4]);
                delkaTetivy = Global.ToDouble(casti[5]);
            }

            // The first argument is the angle converted to radians, and the raw value goes in as
            // uhelPresneZad. Both matter only for eRUhel.
            Usec vysledek = new Usec(new JednUhlu().VratHodnotu("rad", S_jednUhlu, uhelPresnyZad), delkaTetivy,
                vyskaUsece, polomerKruhu, uhelPresnyZad, S_jednDelek, S_jednUhlu);

            string errorMessage = "";
            vysledek.DopocitatObrazec(ref errorMessage, metoda);

            // Failure is detected through the message rather than the return value. Both signal
            // the same cases.
            if (errorMessage != "") return null;

            return vysledek;
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == UsecMetodaVypoctu.eRTetiva)
                return "Poloměr, Tětiva - úhel menší než 180°";
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRTetivaKonkavni)
                return "Poloměr, Tětiva - úhel větší než 180°";
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRUhel)
                return "Poloměr, Úhel";
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eRVyska)
                return "Poloměr, Výška";
            else if (m_metodaVypoctu == UsecMetodaVypoctu.eVTetiva)
                return "Výška, Tětiva";
            return "-";
        }

        /// <summary>
        /// Metoda pro rotaci obrazce.
        /// </summary>
        /// <param name="bVychazetZeZakladu">False pokud operace proběhne nad již rotovaným a posunutým obrazcem.</param>
        /// <param name="uhel">O kolik se bude nahromaděně rotovat obrazec.</param>
        public void Rotace(bool bVychazetZeZakladu, double uhel)
        {
            // When true, the shape is reset to its base placement and the rotation applies from
            // there. When false, the rotation adds to whatever was applied before.
            if (bVychazetZeZakladu)
            {
                PrepocitatSouradniceObrazce();
                DopocitatSouradniceOstatnichVrcholu(m_bZahrnoutCelyKruhDoRozmeru);
            }

            m_A_aktual.Rotace(uhel);
            m_B_aktual.Rotace(uhel);

            m_Soblouk_aktual.Rotace(uhel);

            m_VyskaZac_aktual.Rotace(uhel);
            m_VyskaKon_aktual.Rotace(uhel);

            // These two stay null until DopocitatSouradniceOstatnichVrcholu has run, for example
            // right after the copy constructor.
            if (m_Teziste_aktual != null)
                m_Teziste_aktual.Rotace(uhel);

            m_RBodLevy_aktual.Rotace(uhel);
            m_RBodPravy_aktual.Rotace(uhel);

            if (m_celyKruh != null)
                m_celyKruh.Rotace(bVychazetZeZakladu, uhel);

            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Metoda pro posun obrazce v prostoru.
        /// </summary>
        /// <param name="bVychazetZeZakladu">False pokud operace proběhne nad již rotovaným a posunutým obrazcem.</param>
        /// <param name="x">Pokud je kladná hodnota, tak dojde ke zvýšení souřadnice X.</param>
        /// <param name="y">Pokud je kladná hodnota, tak dojde ke zvýšení souřadnice Y.</param>
        public void Posun(bool bVychazetZeZakladu, float x, float y)
        {
            if (bVychazetZeZakladu)
            {
                PrepocitatSouradniceObrazce();
                DopocitatSouradniceOstatnichVrcholu(m_bZahrnoutCelyKruhDoRozmeru);
            }

            m_A_aktual.Posun(x, y);
            m_B_aktual.Posun(x, y);

            m_Soblouk_aktual.Posun(x, y);

            m_VyskaZac_aktual.Posun(x, y);
            m_VyskaKon_aktual.Posun(x, y);

            if (m_Teziste_aktual != null)
                m_Teziste_aktual.Posun(x, y);

            m_RBodLevy_aktual.Posun(x, y);
            m_RBodPravy_aktual.Posun(x, y);

            if (m_celyKruh != null)
                m_celyKruh.Posun(bVychazetZeZakladu, x, y);

            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Metoda spočítající počáteční umístění kruhové úseče.
        /// </summary>
        private void PrepocitatSouradniceObrazce()
        {
            // levý bod je v počátku
            m_A_aktual = new Bod(0, 0);
            m_B_aktual = new Bod(Global.ToFloat(m_delkaTetivy), 0);
            m_VyskaZac_aktual = new Bod(Global.ToFloat(m_delkaTetivy) / 2, 0);
            // The height is read through the VyskaUsece property, so it follows the same guard as
            // the public getter.
            m_VyskaKon_aktual = new Bod(Global.ToFloat(m_delkaTetivy) / 2, Global.ToFloat(this.VyskaUsece));

            double stredY = 0;
            // Both branches give h − R. The centre lies above the chord only when h > R. Example:
            // R = 5 and h = 2 put the centre at y = −3.
            if (m_stredUhel >= Math.PI)
                stredY = m_A_aktual.Y + (m_vyskaUsece - m_polomer);
            else
                stredY = m_A_aktual.Y - (m_polomer - m_vyskaUsece);

            m_Soblouk_aktual = new Bod(Global.ToFloat(m_delkaTetivy / 2), Global.ToFloat(stredY));
            
            // These are the leftmost and rightmost points of the full circle, at the centre's
            // height: x = c/2 ∓ R. Example: R = 5, c = 8 and h = 8 give (−1, 3) and (9, 3).
            m_RBodLevy_aktual = new Bod(Global.ToFloat(m_A_aktual.X - m_polomer + (m_delkaTetivy / 2)),
                Global.ToFloat(m_A_aktual.Y + (m_vyskaUsece - m_polomer)));
            m_RBodPravy_aktual = new Bod(Global.ToFloat(m_RBodLevy_aktual.X + (2 * m_polomer)), m_RBodLevy_aktual.Y);

            m_poleVymezujicichBodu.Clear();
            m_poleVymezujicichBodu.Add(m_A_aktual);
            m_poleVymezujicichBodu.Add(m_B_aktual);
            m_poleVymezujicichBodu.Add(m_VyskaKon_aktual);
            // Above π the segment bulges past the chord ends, so the circle's side points bound
            // it. At exactly π they coincide with A and B.
            if (m_stredUhel > Math.PI)
            {
                m_poleVymezujicichBodu.Add(m_RBodLevy_aktual);
                m_poleVymezujicichBodu.Add(m_RBodPravy_aktual);
            }
        }

        /// <summary>
        /// This rebuilds the centroid, the whole circle and the bounding points for the current
        /// placement. It must run before anything that reads m_Teziste_aktual or m_celyKruh,
        /// because both stay null until then.
        /// </summary>
        public void DopocitatSouradniceOstatnichVrcholu(bool bVcetneCelehoKruhu)
        {
            // otočení o -uhel, zmenšení x o m_Alevy_aktual.X, zmenšení y o m_Alevy_aktual.Y
            float uhelToceni = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            // Both calls pass false on purpose, because passing true would call this method again
            // and never return. Undoing the rotation first and then moving A to the origin brings
            // the chord onto the positive x axis, which is the frame the centroid and circle
            // formulas assume.
            Rotace(false, -uhelToceni);

            float alevyX = m_A_aktual.X;
            float alevyY = m_A_aktual.Y;
            Posun(false, -alevyX, -alevyY);

            // The centroid and the whole circle are created in the base frame, between the undo
            // and the redo. That placement lets the Posun and Rotace calls at the end carry them
            // into the current placement along with the other points.
            m_Teziste_aktual = SpocitatSouradniceTeziste();
            m_Teziste_aktual = new Bod(m_Teziste_aktual);

            m_celyKruh = SpocitatCelyKruh();

            m_poleVymezujicichBodu.Clear();
            m_poleVymezujicichBodu.Add(m_A_aktual);
            m_poleVymezujicichBodu.Add(m_B_aktual);
            m_poleVymezujicichBodu.Add(m_VyskaKon_aktual);
            if (m_stredUhel > Math.PI)
            {
                m_poleVymezujicichBodu.Add(m_RBodLevy_aktual);
                m_poleVymezujicichBodu.Add(m_RBodPravy_aktual);
            }

            // The redo runs in reverse order, shifting back before rotating back, so it exactly
            // inverts the two calls at the top of the method.
            Posun(false, alevyX, alevyY);
            Rotace(false, uhelToceni);

            // The whole-circle corners are added after the placement is restored, so they form a
            // square of ±R around the current centre, aligned to the axes.
            if (bVcetneCelehoKruhu)
            {
                m_poleVymezujicichBodu.Add(m_celyKruh.S_aktual);
                m_poleVymezujicichBodu.Add(
                    new Bod(m_celyKruh.S_aktual.X - Global.ToFloat(m_celyKruh.Polomer),
                        m_celyKruh.S_aktual.Y - Global.ToFloat(m_celyKruh.Polomer)));
                m_poleVymezujicichBodu.Add(
                    new Bod(m_celyKruh.S_aktual.X - Global.ToFloat(m_celyKruh.Polomer),
                        m_celyKruh.S_aktual.Y + Global.ToFloat(m_celyKruh.Polomer)));
                m_poleVymezujicichBodu.Add(
                    new Bod(m_celyKruh.S_aktual.X + Global.ToFloat(m_celyKruh.Polomer),
                        m_celyKruh.S_aktual.Y - Global.ToFloat(m_celyKruh.Polomer)));
                m_poleVymezujicichBodu.Add(
                    new Bod(m_celyKruh.S_aktual.X + Global.ToFloat(m_celyKruh.Polomer),
                        m_celyKruh.S_aktual.Y + Global.ToFloat(m_celyKruh.Polomer)));
            }

            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// The circle is built at the origin and shifted to (c/2, h − R). This is valid only while
        /// the segment is in the base frame.
        /// </summary>
        private Kruh SpocitatCelyKruh()
        {
            Kruh vysledek = new Kruh(m_polomer, 0, m_jednotkyDelky, m_jednotkyUhlu);
            string s = "";
            vysledek.DopocitatObrazec(ref s, KruhMetodaVypoctu.eR);
            float x = (m_B_aktual.X - m_A_aktual.X) / 2;
            float y = (float)(m_vyskaUsece - m_polomer);
            vysledek.Posun(false, x - vysledek.S_aktual.X, y - vysledek.S_aktual.Y);
            return vysledek;
        }

        /// <summary>
        /// This requires m_celyKruh, which DopocitatSouradniceOstatnichVrcholu sets.
        /// </summary>
        public void SpocitatVlastnostiVuciCelemuKruhu(out double plochaCelehoKruhu, out double podil1VKruhu,
            out int maxPocetNaKruh, out double zbytekPlochy, out double podilPlochyZbytku)
        {
            plochaCelehoKruhu = m_celyKruh.Plocha;
            podil1VKruhu = m_plocha / plochaCelehoKruhu;

            maxPocetNaKruh = 1;
            // The angle is compared with a full turn in the same units. If the entered angle is 0,
            // the radian central angle and 2π are used instead.
            double detailUhel = m_uhelPresneZad;
            double kruhUhel = 0;
            // For angle units other than "rad", "°" or "g", the full turn stays 0, so the count
            // below stays 1.
            if (m_jednotkyUhlu == "rad") kruhUhel = 2 * Math.PI;
            else if (m_jednotkyUhlu == "°") kruhUhel = 360;
            else if (m_jednotkyUhlu == "g") kruhUhel = 400;

            if (m_uhelPresneZad == 0)
            {
                detailUhel = m_stredUhel;
                kruhUhel = 2 * Math.PI;
            }

            // The count starts at 1 and adds one copy while another still fits. Example: 90° gives
            // 4, and 100° gives 3.
            for (double k = detailUhel; (k + detailUhel) <= kruhUhel; k += detailUhel)
                maxPocetNaKruh++;

            // The remaining area is what is left of the circle after the maximum number of copies.
            zbytekPlochy = m_celyKruh.Plocha - (maxPocetNaKruh * m_plocha);
            podilPlochyZbytku = zbytekPlochy / m_celyKruh.Plocha;
        }

        /// <summary>
        /// Metoda spočítající souřadnice těžiště úseče v počátečním umístění.
        /// </summary>
        /// <returns>těžiště</returns>
        private Bod SpocitatSouradniceTeziste()
        {
            double tezisteY;
            if (m_stredUhel == Math.PI)
            {
                // půlkruh
                tezisteY = m_vyskaUsece - m_polomer * 0.5755868184216124;
            }
            else
            {
                double polovinaUhlu = m_stredUhel / 2;
                // The term after "1 −" is the centre-to-centroid distance 4·sin³(α/2) / (3(α − sin
                // α)) divided by R. The centroid y is therefore (h − R) plus that distance,
                // measured from the chord at y = 0.
                tezisteY = m_vyskaUsece - m_polomer * (1 - (4.0 / 3.0) * Math.Pow(Math.Sin(polovinaUhlu), 3) /
                    (2 * polovinaUhlu - Math.Sin(2 * polovinaUhlu)));
            }

            return new Bod(Global.ToFloat(m_delkaTetivy / 2), Global.ToFloat(tezisteY));
        }

        /// <summary>
        /// Metoda vracející souřadnice těžiště vůči levému bodu tětivy.
        /// </summary>
        /// <returns>těžiště</returns>
        public Bod SpocitatSouradniceTezisteVuciLevemuOkraji()
        {
            // The segment is moved to the base frame temporarily to read the centroid relative to
            // A, then restored. m_Teziste_aktual must already be set.
            float uhelToceni = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            Rotace(false, -uhelToceni);

            float alevyX = m_A_aktual.X;
            float alevyY = m_A_aktual.Y;
            Posun(false, -alevyX, -alevyY);

            Bod teziste = new Bod(m_Teziste_aktual);

            Posun(false, alevyX, alevyY);
            Rotace(false, uhelToceni);

            return teziste;
        }

        /// <summary>
        /// Metoda vracející souřadnice těžiště vůči středu kruhu.
        /// </summary>
        /// <returns>těžiště</returns>
        public Bod SpocitatSouradniceTezisteVuciSKruhu()
        {
            float uhelToceni = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            Rotace(false, -uhelToceni);

            // This shift puts the circle centre at the origin, so the centroid is read relative to
            // the centre.
            float stredX = m_Soblouk_aktual.X;
            float stredY = m_Soblouk_aktual.Y;
            Posun(false, -stredX, -stredY);

            Bod teziste = new Bod(m_Teziste_aktual);

            Posun(false, stredX, stredY);
            Rotace(false, uhelToceni);

            return teziste;
        }

        /// <summary>
        /// Metoda přepočítávající minimální souřadnice a rozměry plátna pro nakreslení.
        /// </summary>
        private void PrepocitatParametryPlatnaProNakresleni()
        {
            // The list always holds at least three points after PrepocitatSouradniceObrazce, so
            // these extremes are always replaced.
            float maxY = float.MinValue;
            m_minY = float.MaxValue;
            float maxX = float.MinValue;
            m_minX = float.MaxValue;

            foreach (Bod bod in m_poleVymezujicichBodu)
            {
                if (maxY < bod.Y)
                    maxY = bod.Y;
                if (m_minY > bod.Y)
                    m_minY = bod.Y;
                if (maxX < bod.X)
                    maxX = bod.X;
                if (m_minX > bod.X)
                    m_minX = bod.X;
            }

            float sirka = 0;
            float vyska = 0;

            // The width is measured from the origin unless the points straddle it, so the canvas
            // always includes the origin. Example: x in [2, 10] gives 10, and x in [−3, 4] gives
            // 7.
            if (m_minX < 0 && maxX <= 0)
                sirka = Math.Abs(m_minX);
            else if (m_minX >= 0 && maxX > 0)
                sirka = maxX;
            else
                sirka = Math.Abs(maxX - m_minX);

            if (m_minY < 0 && maxY <= 0)
                vyska = Math.Abs(m_minY);
            else if (m_minY >= 0 && maxY > 0)
                vyska = maxY;
            else
                vyska = Math.Abs(maxY - m_minY);

            m_rozmeryPlatnaProNakresleni = new SizeF(sirka, vyska);
        }

        public float MinX
        {
            get { return m_minX; }
        }

        public float MinY
        {
            get { return m_minY; }
        }

        public SizeF MinRozmeryPlatnaProNakresleni
        {
            get { return m_rozmeryPlatnaProNakresleni; }
        }

        public Bod A_aktual
        {
            get { return m_A_aktual; }
        }

        public Bod B_aktual
        {
            get { return m_B_aktual; }
        }

        /// <summary>
        /// Aktuální souřadnice těžiště.
        /// </summary>
        public Bod Teziste_aktual
        {
            get { return m_Teziste_aktual; }
        }

        /// <summary>
        /// Metoda pro vykreslení kruhové úseče.
        /// </summary>
        /// <param name="graphics">Parametr kresliče z formuláře.</param>
        /// <param name="pen">Pero kresliče.</param>
        /// <param name="scaleX">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="scaleY">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="pocatekX">Posun obrazce ve směru osy X od počátku (0, 0) v panelu kreslítka.</param>
        /// <param name="pocatekY">Posun obrazce ve směru osy Y od počátku (0, 0) v panelu kreslítka.</param>
        public void Kresli(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF bodA = this.A_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF bodB = this.B_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            float uhel = Global.ToFloat(m_Soblouk_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));

            if (m_stredUhel >= Math.PI)
                uhel -= 180;
            else
                uhel += 180;

            // DrawArc takes degrees. Example: π rad sweeps 180.
            float uhelOblouku = Global.ToFloat(180 / Math.PI * m_stredUhel);

            // The rectangle bounds the whole circle. The top edge uses S.Y + R because screen y
            // grows downward (pocatekY minus the model y).
            float X = Global.ToFloat(((m_Soblouk_aktual.X - m_polomer) * scaleX) + pocatekX);
            float Y = Global.ToFloat(pocatekY - ((m_Soblouk_aktual.Y + m_polomer) * scaleY));

            // Each side is scaled separately, so unequal scaleX and scaleY draw an ellipse.
            float d = Global.ToFloat(m_polomer * 2 * scaleX);
            float s = Global.ToFloat(m_polomer * 2 * scaleY);

            graphics.DrawLine(pen, bodA, bodB);

            RectangleF rec = new RectangleF(X, Y, d, s);
            graphics.DrawArc(pen, rec, uhel, uhelOblouku);
        }

        /// <summary>
        /// Metoda pro vykreslení výšky kruhové úseče.
        /// </summary>
        /// <param name="graphics">Parametr kresliče z formuláře.</param>
        /// <param name="pen">Pero kresliče.</param>
        /// <param name="scaleX">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="scaleY">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="pocatekX">Posun obrazce ve směru osy X od počátku (0, 0) v panelu kreslítka.</param>
        /// <param name="pocatekY">Posun obrazce ve směru osy Y od počátku (0, 0) v panelu kreslítka.</param>
        public void KresliVysku(Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)
        {
            PointF bodA = m_VyskaZac_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF bodB = m_VyskaKon_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            graphics.DrawLine(pen, bodA, bodB);
        }

        /// <summary>
        /// Metoda pro vykreslení těžiště kruhové úseče.
        /// </summary>
        /// <param name="graphics">Parametr kresliče z formuláře.</param>
        /// <param name="pen">Pero kresliče.</param>
        /// <param name="scaleX">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="scaleY">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="pocatekX">Posun obrazce ve směru osy X od počátku (0, 0) v panelu kreslítka.</param>
        /// <param name="pocatekY">Posun obrazce ve směru osy Y od počátku (0, 0) v panelu kreslítka.</param>
        public void KresliTeziste(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF bodS = m_Teziste_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            // The dot's diameter is the pen width rounded. Integer halving offsets it. Example:
            // width 5 gives an offset of 2.
            int sirka = Global.ToInt(Math.Round(pen.Width));
            int pulkaSirky = sirka / 2;
            RectangleF rec = new RectangleF(bodS.X - pulkaSirky, bodS.Y - pulkaSirky, sirka, sirka);
            graphics.FillEllipse(pen.Brush, rec);
        }

        public void KresliCelyKruh(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            m_celyKruh.Kresli(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
            m_celyKruh.KresliStredovyBod(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
        }

        public void KresliNejmensiObdelnik(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            double sirka = 0;
            double vyska = 0;
            SpocitatNejmensiObdelnik(ref sirka, ref vyska);
            Obdelnik obdl = new Obdelnik(sirka, vyska, 0, m_jednotkyDelky, m_jednotkyUhlu);
            string s = "";
            obdl.DopocitatObrazec(ref s, ObdlnMetodaVypoctu.eSS);

            float x;
            float y;
            // The left side point is included only when it can lie outside the chord ends.
            if (this.m_stredUhel >= Math.PI)
            {
                x = Global.Min(m_RBodLevy_aktual.X, m_A_aktual.X, m_B_aktual.X, m_VyskaKon_aktual.X);
                y = Global.Min(m_RBodLevy_aktual.Y, m_A_aktual.Y, m_B_aktual.Y, m_VyskaKon_aktual.Y);
            }
            else
            {
                x = Global.Min(m_A_aktual.X, m_B_aktual.X, m_VyskaKon_aktual.X);
                y = Global.Min(m_A_aktual.Y, m_B_aktual.Y, m_VyskaKon_aktual.Y);
            }

            obdl.Posun(false, x, y);
            obdl.Kresli(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
        }

        public void SpocitatNejmensiObdelnik(ref double minSirka, ref double minVyska)
        {
            // Above π the segment bulges beyond the chord, so the full diameter bounds it.
            // Example: R = 5, c = 8 and h = 8 give an 10 × 8 rectangle.
            minSirka = m_stredUhel >= Math.PI ? m_polomer * 2 : m_delkaTetivy;
            minVyska = m_vyskaUsece;
        }

        /// <summary>
        /// Metoda pro vykreslení kruhové úseče do formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole s entitami pro soubor dxf.</param>
        /// <param name="hladina">Jméno vrstvy, na které budou objekty vytvořeny.</param>
        /// <param name="scaleX">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="scaleY">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="pocatekX">Posun obrazce ve směru osy X od počátku (0, 0) v panelu kreslítka.</param>
        /// <param name="pocatekY">Posun obrazce ve směru osy Y od počátku (0, 0) v panelu kreslítka.</param>
        public void KresliDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // vykreslení tětivy kruhové úseče
            PointF bodA = m_A_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF bodB = m_B_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            string s = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(bodA.Y));
            s = s.Replace("@LYend", Global.FormatovaniCislaDXF(bodB.Y));
            s = s.Replace("@LXstart", Global.FormatovaniCislaDXF(bodA.X));
            s = s.Replace("@LXend", Global.FormatovaniCislaDXF(bodB.X));
            s = s.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(s);
            
            // vykreslení luku kruhové úseče
            PointF bodS = m_Soblouk_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            // kreslí se v protisměru
            float uhelZacatek = Global.ToFloat(m_Soblouk_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            // DXF arcs run counterclockwise from the start angle, so the arc starts at B and ends
            // at A.
            float uhelKonec = Global.ToFloat(m_Soblouk_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_A_aktual));
            
            string s1 = "";
            s1 = DxfTexty.ZakladOblouk.Replace("@XSTRED", Global.FormatovaniCislaDXF(bodS.X));
            s1 = s1.Replace("@YSTRED", Global.FormatovaniCislaDXF(bodS.Y));
            // The radius uses scaleX only.
            s1 = s1.Replace("@RADIUS", Global.FormatovaniCislaDXF(m_polomer * scaleX));
            s1 = s1.Replace("@HLADINA", hladina);
            s1 = s1.Replace("@STARTANGLE", Global.FormatovaniCislaDXF(uhelZacatek));
            s1 = s1.Replace("@ENDANGLE", Global.FormatovaniCislaDXF(uhelKonec));
            poleDxfEntit.Add(s1);
        }

        /// <summary>
        /// Metoda pro vykreslení výšky kruhové úseče do formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole s entitami pro soubor dxf.</param>
        /// <param name="hladina">Jméno vrstvy, na které budou objekty vytvořeny.</param>
        /// <param name="scaleX">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="scaleY">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="pocatekX">Posun obrazce ve směru osy X od počátku (0, 0) v panelu kreslítka.</param>
        /// <param name="pocatekY">Posun obrazce ve směru osy Y od počátku (0, 0) v panelu kreslítka.</param>
        public void KresliVyskuDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // vykreslení výšky úseče
            PointF bodA = m_VyskaZac_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF bodB = m_VyskaKon_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            string s = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(bodA.Y));
            s = s.Replace("@LYend", Global.FormatovaniCislaDXF(bodB.Y));
            s = s.Replace("@LXstart", Global.FormatovaniCislaDXF(bodA.X));
            s = s.Replace("@LXend", Global.FormatovaniCislaDXF(bodB.X));
            s = s.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(s);
        }

        /// <summary>
        /// Metoda pro vykreslení těžiště kruhové úseče do formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole s entitami pro soubor dxf.</param>
        /// <param name="hladina">Jméno vrstvy, na které budou objekty vytvořeny.</param>
        /// <param name="scaleX">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="scaleY">Koeficient pro přepočet zadaného rozměru obrazce na rozměr nakreslený na platně.</param>
        /// <param name="pocatekX">Posun obrazce ve směru osy X od počátku (0, 0) v panelu kreslítka.</param>
        /// <param name="pocatekY">Posun obrazce ve směru osy Y od počátku (0, 0) v panelu kreslítka.</param>
        public void KresliTezisteDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // vykreslení těžiště ve formě bodu
            PointF bodS = m_Teziste_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            string p = DxfTexty.ZakladKruznice.Replace("@XSTRED", Global.FormatovaniCislaDXF(bodS.X));
            p = p.Replace("@YSTRED", Global.FormatovaniCislaDXF(bodS.Y));
            // The centroid marker has a fixed radius that does not depend on scale.
            p = p.Replace("@RADIUS", Global.FormatovaniCislaDXF(0.5));
            p = p.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(p);
        }

        public void KresliCelyKruhDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            m_celyKruh.KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
            m_celyKruh.KresliStredovyBodDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
        }

        public void KresliNejmensiObdelnikDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            double sirka = 0;
            double vyska = 0;
            SpocitatNejmensiObdelnik(ref sirka, ref vyska);
            Obdelnik obdl = new Obdelnik(sirka, vyska, 0, m_jednotkyDelky, m_jednotkyUhlu);
            string s = "";
            obdl.DopocitatObrazec(ref s, ObdlnMetodaVypoctu.eSS);

            float x;
            float y;
            if (this.m_stredUhel >= Math.PI)
            {
                x = Global.Min(m_RBodLevy_aktual.X, m_A_aktual.X, m_B_aktual.X, m_VyskaKon_aktual.X);
                y = Global.Min(m_RBodLevy_aktual.Y, m_A_aktual.Y, m_B_aktual.Y, m_VyskaKon_aktual.Y);
            }
            else
            {
                x = Global.Min(m_A_aktual.X, m_B_aktual.X, m_VyskaKon_aktual.X);
                y = Global.Min(m_A_aktual.Y, m_B_aktual.Y, m_VyskaKon_aktual.Y);
            }

            obdl.Posun(false, x, y);
            obdl.KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
        }
    } // konec třídy Usec
} // konec jmenného prostoru obrazce
