using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace obrazce
{
    /// <summary>
    /// Čtyřúhelník
    /// </summary>
    public class Ctyruhelnik : Obrazec, IKresleni
    {
        #region Privátní proměnné

        /// <summary>
        /// Metoda výpočtu zadaného čtyřúhelníku.
        /// </summary>
        private CtyruhelnikMetodaVypoctu m_metodaVypoctu;

        /// <summary>
        /// Délka spodní strany čtyřúhelníku
        /// </summary>
        private double m_stranaA = 0;
        /// <summary>
        /// Délka pravé strany čtyřúhelníku
        /// </summary>
        private double m_stranaB = 0;
        /// <summary>
        /// Délka horní strany čtyřúhelníku
        /// </summary>
        private double m_stranaC = 0;
        /// <summary>
        /// Délka levé strany čtyřúhelníku
        /// </summary>
        private double m_stranaD = 0;
        /// <summary>
        /// Délka úhlopříčky čtyřúhelníku z horního levého rohu do dolního pravého rohu
        /// </summary>
        private double m_uhlopricka1 = 0;
        /// <summary>
        /// Délka úhlopříčky čtyřúhelníku z dolního levého rohu do horního pravého rohu
        /// </summary>
        private double m_uhlopricka2 = 0;
        /// <summary>
        /// Velikost úhlu u dolního levého vrcholu
        /// </summary>
        private double m_alfa = 0;
        /// <summary>
        /// Velikost úhlu u dolního pravého vrcholu
        /// </summary>
        private double m_beta = 0;
        /// <summary>
        /// Velikost úhlu u horního pravého vrcholu
        /// </summary>
        private double m_gamma = 0;
        /// <summary>
        /// Velikost úhlu u horního levého vrcholu
        /// </summary>
        private double m_delta = 0;

        /// <summary>
        /// A - aktuální vrchol
        /// </summary>
        private Bod m_A_aktual;
        /// <summary>
        /// B - aktuální vrchol
        /// </summary>
        private Bod m_B_aktual;
        /// <summary>
        /// C - aktuální vrchol
        /// </summary>
        private Bod m_C_aktual;
        /// <summary>
        /// D - aktuální vrchol
        /// </summary>
        private Bod m_D_aktual;
        /// <summary>
        /// Těžiště - aktuální vrchol
        /// </summary>
        private Bod m_Teziste_aktual;

        /// <summary>
        /// Pole vrcholů, které omezují obrazec
        /// </summary>
        private List<Bod> m_poleVymezujicichBodu = new List<Bod>();

        /// <summary>
        /// Minimální hodnota souřadnice x mezi body
        /// </summary>
        private float m_minX;
        /// <summary>
        /// Minimální hodnota souřadnice y mezi body
        /// </summary>
        private float m_minY;

        /// <summary>
        /// Potřebné rozměry platna pro nakreslení obrazce
        /// </summary>
        private SizeF m_rozmeryPlatnaProNakresleni;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Konstruktor pro Čtyřúhelník
        /// </summary>
        /// <param name="strA">Délka 1. strany</param>
        /// <param name="strB">Délka 2. strany</param>
        /// <param name="strC">Délka 3. strany</param>
        /// <param name="strD">Délka 4. strany</param>
        /// <param name="uhl1">Úhlopříčka 1</param>
        /// <param name="uhl2">Úhlopříčka 2</param>
        /// <param name="jednDelky">Jednotky pro délky</param>
        /// <param name="jednUhlu">Jednotky pro úhly</param>
        public Ctyruhelnik(double strA, double strB, double strC, double strD, double uhl1, double uhl2,
            string jednDelky, string jednUhlu)
            : base(jednDelky, jednUhlu)
        {
            // Vertex layout used throughout: A bottom-left, B bottom-right, C top-right, D
            // top-left. Side A is AB, B is BC, C is CD, D is DA, diagonal 1 is BD, diagonal 2 is
            // AC. Alfa to delta are the interior angles at A to D. Only inputs are stored here;
            // angles, the derived side or diagonal, area and vertices stay zero or null until
            // DopocitatObrazec succeeds.
            m_stranaA = strA;
            m_stranaB = strB;
            m_stranaC = strC;
            m_stranaD = strD;
            m_uhlopricka1 = uhl1;
            m_uhlopricka2 = uhl2;
        }

        /// <summary>
        /// Dopočítání obrazce zvolenou metodou výpočtu
        /// </summary>
        /// <param name="errorMessage">Chybová hláška</param>
        /// <param name="metodaVypoctu">Metoda výpočtu</param>
        /// <returns>True => operace proběhla v pořádku, False => chyba</returns>
        public bool DopocitatObrazec(ref string errorMessage, CtyruhelnikMetodaVypoctu metodaVypoctu)
        {
            // The method is stored before validation. On a failed 3S2U fallback it is reset to
            // e3S2U below.
            m_metodaVypoctu = metodaVypoctu;

            // Every branch validates first. An invalid input returns before any derived value is
            // written.
            if (metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U)
            {
                if (!validacePodle4S1U(ref errorMessage))
                {
                    return false;
                }

                // This variant has no extra geometric check. The two triangle inequalities are
                // enough, because ABD and BCD can always be joined along BD.
                dopocitatObrazec4S1U();
            }

            else if (metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_A180)
            {
                if (!validacePodle4S1U(ref errorMessage))
                {
                    return false;
                }

                if (!dopocitatObrazec4S1U_A180(ref errorMessage))
                {
                    return false;
                }
            }

            else if (metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_C180)
            {
                if (!validacePodle4S1U(ref errorMessage))
                {
                    return false;
                }

                if (!dopocitatObrazec4S1U_C180(ref errorMessage))
                {
                    return false;
                }
            }

            else if (metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U)
            {
                if (!validacePodle3S2U(ref errorMessage))
                {
                    return false;
                }

                // From here errorMessage keeps the text of this regular attempt. The fallbacks
                // write into pomPromenna, which is dropped. Recursion is one level deep, because
                // the _Implicitne methods go to their own branches, which never fall back. A
                // successful fallback leaves m_metodaVypoctu at its _Implicitne value.
                if (!dopocitatObrazec3S2U(ref errorMessage))
                {
                    // Běžný výpočet selhal - zkusí se varianta, kdy je úhel
                    // u dolního levého nebo dolního pravého vrcholu větší než 180°.
                    // Pokud nevyjde ani jedna, obrazec nelze sestrojit.
                    string pomPromenna = "";

                    // Úhel u dolního levého vrcholu > 180°
                    if (!DopocitatObrazec(ref pomPromenna, CtyruhelnikMetodaVypoctu.e3S2U_A180_Implicitne))
                    {
                        // Úhel u dolního pravého vrcholu > 180°
                        if (!DopocitatObrazec(ref pomPromenna, CtyruhelnikMetodaVypoctu.e3S2U_B180_Implicitne))
                        {
                            // Nevyšlo to - obrazec nelze sestrojit.
                            m_metodaVypoctu = CtyruhelnikMetodaVypoctu.e3S2U;
                            // Removes the _Implicitne value written by the failed recursive calls.
                            return false;
                        }
                    }
                }
            }

            else if (metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180 || metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180_Implicitne)
            {
                if (!validacePodle3S2U(ref errorMessage))
                {
                    return false;
                }

                if (!dopocitatObrazec3S2U_A180(ref errorMessage))
                {
                    return false;
                }
            }

            else if (metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180 || metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180_Implicitne)
            {
                if (!validacePodle3S2U(ref errorMessage))
                {
                    return false;
                }

                if (!dopocitatObrazec3S2U_B180(ref errorMessage))
                {
                    return false;
                }
            }

            else
            {
                // An unlisted method throws rather than returning false.
                throw new Exception("Exception: neznámá metoda výpočtu.");
            }

            // Spočítá obvod
            m_obvod = SpocitatObvod();
            // Coordinates need the final angles and side C, so this runs only after a branch
            // succeeded; after a fallback it repeats what the recursive call already did. Centroid
            // and canvas size are not set here. They come from
            // DopocitatSouradniceOstatnichVrcholu, which Rotace or Posun with true also calls.
            PrepocitatSouradniceObrazce();

            return true;
        }

        /// <summary>
        /// Provede validaci pro výpočet podle 4S1U.
        /// </summary>
        /// <param name="message">Chybová hláška</param>
        /// <returns>True => validace proběhla v pořádku, False => chyba</returns>
        private bool validacePodle4S1U(ref string message)
        {

            // Strana A
            if (m_stranaA <= 0)
            {
                // Only A, B, C, D and diagonal 1 are checked. Diagonal 2 is an output in every
                // 4S1U variant, so its input value is overwritten.
                message = "Nebyla správně zadána délka spodní strany čtyřúhelníku.";
                return false;
            }
            // Strana B
            if (m_stranaB <= 0)
            {
                message = "Nebyla správně zadána délka pravé strany čtyřúhelníku.";
                return false;
            }
            // Strana C
            if (m_stranaC <= 0)
            {
                message = "Nebyla správně zadána délka horní strany čtyřúhelníku.";
                return false;
            }
            // Strana D
            if (m_stranaD <= 0)
            {
                message = "Nebyla správně zadána délka levé strany čtyřúhelníku.";
                return false;
            }
            // Úhlopříčka 1
            if (m_uhlopricka1 <= 0)
            {
                message = "Nebyla správně zadána délka úhlopříčky čtyřúhelníku z horního levého rohu do dolního pravého rohu.";
                return false;
            }

            // Strict triangle inequalities for ABD (sides AB, DA, BD); equality would mean a flat
            // triangle and is rejected. Example: A = 3, D = 4, diagonal 7 fails because 3 + 4 <=
            // 7.
            if ((m_stranaA + m_stranaD <= m_uhlopricka1) ||
                (m_stranaA + m_uhlopricka1 <= m_stranaD) ||
                (m_uhlopricka1 + m_stranaD <= m_stranaA))
            {
                message = "Součet délek dvou libovolných stran v trojúhelníku tvořeném levou, dolní stranou " +
                    "a úhlopříčkou čtyřúhelníku musí být větší než délka třetí strany.";
                return false;
            }

            // Same rule for triangle BCD (sides BC, CD, BD).
            if ((m_stranaC + m_stranaB <= m_uhlopricka1) ||
                (m_stranaB + m_uhlopricka1 <= m_stranaC) ||
                (m_uhlopricka1 + m_stranaC <= m_stranaB))
            {
                message = "Součet délek dvou libovolných stran v trojúhelníku tvořeném úhlopříčkou, horní " +
                    "a pravou stranou čtyřúhelníku musí být větší než délka třetí strany.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Provede validaci pro výpočet podle 3S2U.
        /// </summary>
        /// <param name="message">Chybová hláška</param>
        /// <returns>True => validace proběhla v pořádku, False => chyba.</returns>
        private bool validacePodle3S2U(ref string message)
        {
            // Strana A
            if (m_stranaA <= 0)
            {
                // Side C is not checked because in the 3S2U variants it is an output.
                message = "Nebyla správně zadána délka spodní strany čtyřúhelníku.";
                return false;
            }
            // Strana B
            if (m_stranaB <= 0)
            {
                message = "Nebyla správně zadána délka pravé strany čtyřúhelníku.";
                return false;
            }
            // Strana D
            if (m_stranaD <= 0)
            {
                message = "Nebyla správně zadána délka levé strany čtyřúhelníku.";
                return false;
            }
            // Úhlopříčka 1
            if (m_uhlopricka1 <= 0)
            {
                message = "Nebyla správně zadána délka úhlopříčky čtyřúhelníku z hrního levého rohu do dolního pravého rohu.";
                return false;
            }
            // Úhlopříčka 2
            if (m_uhlopricka2 <= 0)
            {
                message = "Nebyla správně zadána délka úhlopříčky čtyřúhelníku z dolního levého rohu do horního pravého rohu.";
                return false;
            }

            // Triangle ABD with sides AB, DA and diagonal BD.
            if ((m_stranaA + m_stranaD <= m_uhlopricka1) ||
                (m_stranaA + m_uhlopricka1 <= m_stranaD) ||
                (m_uhlopricka1 + m_stranaD <= m_stranaA))
            {
                message = "Součet délek dvou libovolných stran v trojúhelníku tvořeném levou, dolní stranou " +
                    "a úhlopříčkou čtyřúhelníku musí být větší než délka třetí strany.";
                return false;
            }

            // Triangle ABC with sides AB, BC and diagonal AC.
            if ((m_stranaA + m_stranaB <= m_uhlopricka2) ||
                (m_stranaB + m_uhlopricka2 <= m_stranaA) ||
                (m_uhlopricka2 + m_stranaA <= m_stranaB))
            {
                message = "Součet délek dvou libovolných stran v trojúhelníku tvořeném úhlopříčkou, dolní " +
                    "a pravou stranou čtyřúhelníku musí být větší než délka třetí strany.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Dopočítá čtyřúhelník, pokud je zadáno 4 strany a jedna úhlopříčka
        /// a úhel u dolního levého vrcholu je větší než 180°
        /// </summary>
        /// <param name="chyba">Chybová hláška</param>
        /// <returns>True => dopočítalo se bez problémů, False => chyba</returns>
        private bool dopocitatObrazec4S1U_A180(ref string chyba)
        {
            // With a reflex angle at A, A lies inside triangle BCD, so the quadrilateral is BCD
            // minus ABD. Both triangles come from three sides and share BD; validacePodle4S1U has
            // already ensured that both exist.
            Trojuhelnik trjuhelnikVlevo = new Trojuhelnik(m_uhlopricka1, m_stranaD, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            Trojuhelnik trjuhelnikVpravo = new Trojuhelnik(m_stranaB, m_stranaC, m_uhlopricka1, 0, 0, 0, 0, 0, 0, "", "");

            trjuhelnikVlevo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);
            trjuhelnikVpravo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            // Kontrola, která by napovídala, že je to z nějakého důvodu blbě
            // - obrazec by neměl být slepen ve stejné části
            if (trjuhelnikVlevo.Gamma > trjuhelnikVpravo.Alfa || trjuhelnikVlevo.Beta > trjuhelnikVpravo.Beta)
            {
                // ABD must fit inside BCD at both shared vertices. Its angle at D may not exceed
                // BCD's angle at D, and its angle at B may not exceed BCD's angle at B.
                chyba = "Ze zadanych údajů nelze sestrojit čtyřúhelník, jehož strany u dolního levého vrcholu svírají úhel větší než 180°.";
                return false;
            }

            // Interior angles of the difference shape: A gets the reflex 2π minus ABD's angle at
            // A. B and D get BCD's angle minus ABD's. C keeps BCD's angle. Example: ABD angle at A
            // of 2.0 rad gives alfa of about 4.28 rad.
            m_alfa = 2 * Math.PI - trjuhelnikVlevo.Alfa;
            m_beta = trjuhelnikVpravo.Beta - trjuhelnikVlevo.Beta;
            m_delta = trjuhelnikVpravo.Alfa - trjuhelnikVlevo.Gamma;
            m_gamma = trjuhelnikVpravo.Gamma;

            // Druhá úhlopříčka
            Trojuhelnik trjuhelnikDruhaUhlopricka = new Trojuhelnik(0, m_stranaA, m_stranaB, m_beta, 0, 0, 0, 0, 0, "", "");
            // Diagonal AC comes from triangle ABC by side-angle-side: sides AB and BC with angle
            // beta between them. The unknown first side, read back as StranaA, is AC.
            trjuhelnikDruhaUhlopricka.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSUS);

            m_uhlopricka2 = trjuhelnikDruhaUhlopricka.StranaA;

            // The area is the difference, matching the shape with the notch at A.
            m_plocha = trjuhelnikVpravo.Plocha - trjuhelnikVlevo.Plocha;
            return true;
        }

        /// <summary>
        /// Dopočítá čtyřúhelník, pokud je zadáno 4 strany a jedna úhlopříčka
        /// a úhel u pravého horního vrcholu je větší než 180°
        /// </summary>
        /// <param name="chyba">Chybová hláška</param>
        /// <returns>True => dopočítalo se bez problémů, False => chyba</returns>
        private bool dopocitatObrazec4S1U_C180(ref string chyba)
        {
            // With a reflex angle at C, C lies inside triangle ABD, so the quadrilateral is ABD
            // minus BCD, the mirror of the A180 case.
            Trojuhelnik trjuhelnikVlevo = new Trojuhelnik(m_uhlopricka1, m_stranaD, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            Trojuhelnik trjuhelnikVpravo = new Trojuhelnik(m_stranaB, m_stranaC, m_uhlopricka1, 0, 0, 0, 0, 0, 0, "", "");

            trjuhelnikVlevo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);
            trjuhelnikVpravo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            // Kontrola, která by napovídala, že je to z nějakého důvodu blbě
            // - obrazec by neměl být slepen ve stejné části
            if (trjuhelnikVlevo.Gamma < trjuhelnikVpravo.Alfa || trjuhelnikVlevo.Beta < trjuhelnikVpravo.Beta)
            {
                // BCD must fit inside ABD at both shared vertices, so the comparisons are the
                // reverse of the A180 check.
                chyba = "Ze zadanych údajů nelze sestrojit čtyřúhelník, jehož strany u horního pravého vrcholu svírají úhel větší než 180°.";
                return false;
            }

            // A keeps ABD's angle. B and D get ABD's angle minus BCD's. C gets the reflex 2π minus
            // BCD's angle at C.
            m_alfa = trjuhelnikVlevo.Alfa;
            m_beta = trjuhelnikVlevo.Beta - trjuhelnikVpravo.Beta;
            m_gamma = 2 * Math.PI - trjuhelnikVpravo.Gamma;
            m_delta = trjuhelnikVlevo.Gamma - trjuhelnikVpravo.Alfa;

            // Druhá úhlopříčka
            Trojuhelnik trjuhelnikDruhaUhlopricka = new Trojuhelnik(0, m_stranaA, m_stranaB, m_beta, 0, 0, 0, 0, 0, "", "");
            trjuhelnikDruhaUhlopricka.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSUS);

            m_uhlopricka2 = trjuhelnikDruhaUhlopricka.StranaA;

            // The area is ABD minus BCD.
            m_plocha = trjuhelnikVlevo.Plocha - trjuhelnikVpravo.Plocha;
            return true;
        }

        /// <summary>
        /// Dopočítá čtyřúhelník, pokud je zadáno 4 strany a jedna úhlopříčka
        /// </summary>
        private void dopocitatObrazec4S1U()
        {
            string pomError = null;

            // obrazec 1
            Trojuhelnik trjuhelnikVlevo = new Trojuhelnik(m_uhlopricka1, m_stranaD, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            // obrazec 2
            Trojuhelnik trjuhelnikVpravo = new Trojuhelnik(m_stranaB, m_stranaC, m_uhlopricka1, 0, 0, 0, 0, 0, 0, "", "");

            trjuhelnikVlevo.DopocitatObrazec(ref pomError, TrjuhMetodaVypoctu.eSSS);
            trjuhelnikVpravo.DopocitatObrazec(ref pomError, TrjuhMetodaVypoctu.eSSS);

            // BD runs inside the quadrilateral here, so the angles at D and B are the sums of both
            // triangles' angles at those vertices. Either sum may exceed π, giving a reflex angle
            // there.
            m_delta = trjuhelnikVlevo.Gamma + trjuhelnikVpravo.Alfa;
            m_beta = trjuhelnikVlevo.Beta + trjuhelnikVpravo.Beta;
            m_alfa = trjuhelnikVlevo.Alfa;
            m_gamma = trjuhelnikVpravo.Gamma;

            // Diagonal AC comes from the law of cosines in triangle ACD with sides DA and CD and
            // the angle at D. For a reflex delta, that triangle's angle at D is 2π − delta.
            // Example: D = 3, C = 4, delta = π/2 gives AC = 5.
            if (m_delta > Math.PI)  // Pokud je delta větší než PI (180°)
            {
                /*
                 * c2 = a2 + b2 - 2ab * cos(2PI - m_delta)
                 * Pro úhel větší než 180° se počítá s doplňkem do 360°.
                 */
                m_uhlopricka2 = Math.Sqrt(m_stranaD * m_stranaD + m_stranaC * m_stranaC - 2 * m_stranaD * m_stranaC * Math.Cos(2 * Math.PI - m_delta));
            }
            else    // Normální varianta => pro m_delta <= 180°
            {
                // c2 = a2 + b2 - 2ab * cos(alfa)
                m_uhlopricka2 = Math.Sqrt(m_stranaD * m_stranaD + m_stranaC * m_stranaC - 2 * m_stranaD * m_stranaC * Math.Cos(m_delta));
            }

            // The area is the plain sum of ABD and BCD.
            m_plocha = trjuhelnikVlevo.Plocha + trjuhelnikVpravo.Plocha;
        }

        /// <summary>
        /// Dopočítá čtyřúhelník, pokud je zadáno levá a dolní strana a jedna úhlopříčka
        /// a velikost úhlu u dolního levého vrcholu je větší než 180°
        /// </summary>
        /// <param name="chyba">Chybová hláška</param>
        /// <returns>True => dopočítá se, False => neexistuje čtyřúhelník pro takto zadané parametry</returns>
        private bool dopocitatObrazec3S2U_A180(ref string chyba)
        {
            // Kontrola metody
            Trojuhelnik trjuhelnikA180 = new Trojuhelnik(m_stranaB, m_uhlopricka2, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            // Triangles ABC (sides BC, AC, AB) and ABD (sides BD, DA, AB) share the base AB, and
            // both come from three sides.
            Trojuhelnik trjuhelnikDolniLevyRoh = new Trojuhelnik(m_uhlopricka1, m_stranaD, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");

            trjuhelnikA180.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);
            trjuhelnikDolniLevyRoh.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            double pomCelkovyAlfa = trjuhelnikDolniLevyRoh.Alfa + trjuhelnikA180.Alfa;
            // Triangle ACD gets the angle at A of 2π minus this sum, so the sum must be at least π
            // for that angle to stay within π. Example: 2.0 + 1.5 = 3.5 rad leaves about 2.78 rad.
            if (pomCelkovyAlfa < Math.PI)
            {
                chyba = "Ze zadanych údajů nelze sestrojit čtyřúhelník, jehož strany u dolního levého vrcholu svírají úhel větší než 180°.";
                return false;
            }
            m_alfa = 2 * Math.PI - trjuhelnikDolniLevyRoh.Alfa;
            m_beta = trjuhelnikA180.Beta;

            // Spočítá zbytek
            Trojuhelnik trjuhelnikZbytek = new Trojuhelnik(0, m_stranaD, m_uhlopricka2, 2 * Math.PI - pomCelkovyAlfa, 0, 0, 0, 0, 0, "", "");
            // Triangle ACD comes from sides DA and AC and the remaining angle at A. The unknown
            // side read back as StranaA becomes side C, its angle at D becomes delta, and its
            // angle at C is added to ABC's.
            trjuhelnikZbytek.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSUS);

            m_delta = trjuhelnikZbytek.Gamma;
            m_gamma = trjuhelnikZbytek.Beta + trjuhelnikA180.Gamma;
            m_stranaC = trjuhelnikZbytek.StranaA;

            // The area is ACD plus ABC.
            m_plocha = trjuhelnikZbytek.Plocha + trjuhelnikA180.Plocha;
            return true;
        }

        /// <summary>
        /// Dopočítá čtyřúhelník, pokud je zadáno levá a dolní strana a jedna úhlopříčka
        /// a velikost úhlu u dolního pravého vrcholu je větší než 180°
        /// </summary>
        /// <param name="chyba">Chybová hláška</param>
        /// <returns>True => dopočítá se, False => neexistuje čtyřúhelník pro takto zadané parametry</returns>
        private bool dopocitatObrazec3S2U_B180(ref string chyba)
        {
            // Kontrola metody
            Trojuhelnik trjuhelnikA180 = new Trojuhelnik(m_stranaB, m_uhlopricka2, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            // Same two triangles as in the A180 variant, compared at B instead of A.
            Trojuhelnik trjuhelnikDolniLevyRoh = new Trojuhelnik(m_uhlopricka1, m_stranaD, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");

            trjuhelnikA180.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);
            trjuhelnikDolniLevyRoh.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            // Hlavní pointa metody
            double pomCelkovyBeta = trjuhelnikDolniLevyRoh.Beta + trjuhelnikA180.Beta;
            // Triangle BCD gets the angle at B of 2π minus this sum, so the sum must be at least
            // π.
            if (pomCelkovyBeta < Math.PI)
            {
                chyba = "Ze zadanych údajů nelze sestrojit čtyřúhelník, jehož strany u dolního pravého vrcholu svírají úhel větší než 180°.";
                return false;
            }

            m_alfa = trjuhelnikDolniLevyRoh.Alfa;
            m_beta = 2 * Math.PI - trjuhelnikA180.Beta;

            // Spočítá zbytek
            Trojuhelnik trjuhelnikZbytek = new Trojuhelnik(0, m_uhlopricka1, m_stranaB, 2 * Math.PI - pomCelkovyBeta, 0, 0, 0, 0, 0, "", "");
            // Triangle BCD comes from sides BD and BC and the remaining angle at B. Its unknown
            // side is side C, its angle at C is gamma, and its angle at D is added to ABD's.
            trjuhelnikZbytek.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSUS);

            m_gamma = trjuhelnikZbytek.Beta;
            m_delta = trjuhelnikDolniLevyRoh.Gamma + trjuhelnikZbytek.Gamma;
            m_stranaC = trjuhelnikZbytek.StranaA;

            // The area is BCD plus ABD.
            m_plocha = trjuhelnikZbytek.Plocha + trjuhelnikDolniLevyRoh.Plocha;
            return true;
        }

        /// <summary>
        /// Dopočítá čtyřúhelník, pokud je zadáno 3 strany a dvě úhlopříčky.
        /// </summary>
        /// <param name="chyba">Chybová hláška</param>
        /// <returns>True => zadané parametry připouští existenci čtyřúhelníka</returns>
        private bool dopocitatObrazec3S2U(ref string chyba)
        {
            // Levý trojúhelník
            Trojuhelnik trjuhelnikVlevo = new Trojuhelnik(m_uhlopricka1, m_stranaD, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            // Triangle ABD (sides BD, DA, AB) and triangle ABC (sides BC, AC, AB) share base AB.
            // Comparing their angles at A and at B shows where C and D sit relative to each other.
            trjuhelnikVlevo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            // Pravý trojúhelník
            Trojuhelnik trjuhelnikVpravo = new Trojuhelnik(m_stranaB, m_uhlopricka2, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            trjuhelnikVpravo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            if ((trjuhelnikVlevo.Alfa < trjuhelnikVpravo.Alfa) &&
                (trjuhelnikVlevo.Beta > trjuhelnikVpravo.Beta))
            {
                // The angle at A toward D is smaller than toward C, while the angle at B toward D
                // is larger than toward C, so AD and BC cross.
                chyba = "Levá a pravá strana se protínají. Ze zadaných údajů nelze sestrojit čtyřúhelník.";
                return false;
            }

            if (trjuhelnikVlevo.Alfa == trjuhelnikVpravo.Alfa &&
                trjuhelnikVlevo.Beta == trjuhelnikVpravo.Beta)
            {
                // Exact floating-point equality is used, so only angles that match exactly are
                // caught here.
                chyba = "Zadaný čtyřúhelník má tvar trojúhelníku. Ze zadaných údajů nelze sestrojit čtyřúhelník.";
                return false;
            }

            // Alfa and beta come straight from the two triangles. Gamma, delta and side C depend
            // on which case follows.
            m_alfa = trjuhelnikVlevo.Alfa;
            m_beta = trjuhelnikVpravo.Beta;

            // Kontrola, kde se teda ty strany zřezaly
            if (m_alfa > trjuhelnikVpravo.Alfa &&
                m_beta < trjuhelnikVlevo.Beta)
            {
                // AC lies inside the angle at A but BD does not lie inside the angle at B, so the
                // shape is solved through diagonal 2.
                dopocitatPresUhlopricku2();
                return true;
            }
            else if (m_alfa < trjuhelnikVpravo.Alfa &&
                      m_beta > trjuhelnikVlevo.Beta)
            {
                // Mirror case: BD lies inside the angle at B but AC does not lie inside the angle
                // at A, so the shape is solved through diagonal 1.
                dopocitatPresUhlopricku1();
                return true;
            }
            else
            {
                // Dopočítá se podle toho jaká je krajní hodnota a která oblast je vyříznuta
                // z obrazce (buď vlevo, nebo vpravo).
                Trojuhelnik trjuhelnikChybejiciLevaCast = new Trojuhelnik(0, 0, m_stranaB,
                                                               (trjuhelnikVpravo.Beta - trjuhelnikVlevo.Beta),
                                                               trjuhelnikVpravo.Gamma,
                                                               0, 0, 0, 0, "", "");

                // Both diagonals run inside and cross at a point P. This triangle is B, C, P,
                // built from side BC, angle CBD (beta − ABD) and angle ACB; its StranaA is CP.
                // Example: a unit square with both diagonals √2 has alfa π/2 > CAB π/4 and beta
                // π/2 > ABD π/4, so it lands here.
                trjuhelnikChybejiciLevaCast.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eUSU);

                Trojuhelnik trjuhelnikChybejiciPravaCast = new Trojuhelnik(0, 0, m_stranaD
                                                                , (trjuhelnikVlevo.Gamma),
                                                                (trjuhelnikVlevo.Alfa - trjuhelnikVpravo.Alfa),
                                                                0, 0, 0, 0, "", "");

                // Triangle A, D, P, built from side DA, angle ADB at D and angle DAC (alfa − CAB)
                // at A. Its StranaB is DP.
                trjuhelnikChybejiciPravaCast.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eUSU);

                // Dopočítáme Gammu z neznámého trojuhelníka
                double pomocna = Math.PI - trjuhelnikChybejiciLevaCast.Gamma;

                // spočítáme druhou uhloprísku
                Trojuhelnik trjuhelnikDruhaUhlopricka = new Trojuhelnik(0, trjuhelnikChybejiciPravaCast.StranaB,
                                                                      trjuhelnikChybejiciLevaCast.StranaA,
                                                                      pomocna, 0, 0, 0, 0, 0, "", "");

                // Triangle D, P, C has sides DP and CP with the angle at P equal to π minus angle
                // BPC. The unknown side read back as StranaA is side C.
                trjuhelnikDruhaUhlopricka.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSUS);

                m_stranaC = trjuhelnikDruhaUhlopricka.StranaA;

                // The angle at C is PCD + ACB and the angle at D is ADB + PDC. The area below, ABC
                // + ADP + DPC, tiles the whole quadrilateral.
                m_gamma = trjuhelnikDruhaUhlopricka.Beta + trjuhelnikVpravo.Gamma;
                m_delta = trjuhelnikVlevo.Gamma + trjuhelnikDruhaUhlopricka.Gamma;

                // Dopočítáme Plochu
                m_plocha = trjuhelnikVpravo.Plocha + trjuhelnikChybejiciPravaCast.Plocha + trjuhelnikDruhaUhlopricka.Plocha;

                return true;
            }
        }

        /// <summary>
        /// Metoda, která dopočítá zřez, pokud zasahuje přes první úhlopříčku
        /// </summary>
        private void dopocitatPresUhlopricku1()
        {
            string chyba = "";
            // This rebuilds ABD from the inputs and relies on m_beta already being set by
            // dopocitatObrazec3S2U.
            Trojuhelnik trjuhelnikVlevo = new Trojuhelnik(m_uhlopricka1, m_stranaD, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            trjuhelnikVlevo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            double pom_beta = m_beta - trjuhelnikVlevo.Beta;
            // Triangle BCD comes from sides BD and BC with angle DBC = beta − ABD between them.
            // The unknown side comes back as side C.
            Trojuhelnik trjuhelnikVrchni = new Trojuhelnik(0, m_uhlopricka1, m_stranaB, pom_beta, 0, 0, 0, 0, 0, "", "");
            trjuhelnikVrchni.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSUS);

            m_stranaC = trjuhelnikVrchni.StranaA;

            // The angle at C belongs to BCD alone. The angle at D adds BDC to ADB.
            m_gamma = trjuhelnikVrchni.Beta;
            m_delta = trjuhelnikVrchni.Gamma + trjuhelnikVlevo.Gamma;

            // The area is ABD plus BCD, both lying on opposite sides of BD.
            m_plocha = trjuhelnikVlevo.Plocha + trjuhelnikVrchni.Plocha;
        }

        /// <summary>
        /// Metoda, která dopočítá zřez, pokud zasahuje přes druhou úhlopříčku
        /// </summary>
        private void dopocitatPresUhlopricku2()
        {
            string chyba = "";
            // Pravý trojúhelník
            Trojuhelnik trjuhelnikVpravo = new Trojuhelnik(m_stranaB, m_uhlopricka2, m_stranaA, 0, 0, 0, 0, 0, 0, "", "");
            // This relies on m_alfa already being set by dopocitatObrazec3S2U.
            trjuhelnikVpravo.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS);

            // Objeví se trojúhelník, z kterého můžeme dopočítat chybějící odkrojenou část
            double pom_alfa = m_alfa - trjuhelnikVpravo.Alfa;

            // Trojuhelník z kterého můžeme dopočítat chybějící odkrojenou část
            Trojuhelnik trjuhelnikLevy = new Trojuhelnik(0, m_stranaD, m_uhlopricka2, pom_alfa, 0, 0, 0, 0, 0, "", "");
            // Triangle ACD comes from sides DA and AC with angle CAD = alfa − CAB between them.
            // The unknown side comes back as side C.
            trjuhelnikLevy.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSUS);

            m_delta = trjuhelnikLevy.Gamma;
            // The angle at D belongs to ACD alone. The angle at C adds ACD's part to ABC's. The
            // area is the sum of both.
            m_gamma = trjuhelnikLevy.Beta + trjuhelnikVpravo.Gamma;
            m_stranaC = trjuhelnikLevy.StranaA;

            m_plocha = trjuhelnikVpravo.Plocha + trjuhelnikLevy.Plocha;
        }

        /// <summary>
        /// Metoda pro výpočet geometrické charakteristiky obvodu.
        /// </summary>
        /// <returns>Obvod čtyřúhelníku v jednotkách zadávání.</returns>
        public double SpocitatObvod()
        {
            // Returns 0 whenever obrazce.bO is false. Side C is an output in 3S2U, so the sum
            // means something only after that computation.
            if (!obrazce.bO)
            {
                return 0;
            }

            return m_stranaA + m_stranaB + m_stranaC + m_stranaD;
        }

        /// <summary>
        /// Spočítá úhel.
        /// </summary>
        /// <param name="jednotka">Jednotka úhlu</param>
        /// <param name="uhel1">Úhel 1</param>
        /// <param name="uhel2">Úhel 2</param>
        /// <param name="uhel3">Úhel 3</param>
        /// <returns>Výsledný úhel.</returns>
        public static double DopocitatUhel(string jednotka, double uhel1, double uhel2, double uhel3)
        {
            // Pokud nejsou zadány žádné úhly, vrátí se nula.
            if (uhel1 == 0 && uhel2 == 0 && uhel3 == 0)
            {
                // Three zeros count as no input and give 0, not a full turn.
                return 0;
            }

            // The fourth interior angle is a full turn minus the other three. Units are matched
            // exactly: "rad", "g" (400 per turn) and "°"; any other string gives 0. Example: 90,
            // 80 and 100 in degrees give 90.
            if (jednotka == "rad")
            {
                return 2 * Math.PI - uhel1 - uhel2 - uhel3;
            }
            else if (jednotka == "g")
            {
                return 400 - uhel1 - uhel2 - uhel3;
            }
            else if (jednotka == "°")
            {
                return 360 - uhel1 - uhel2 - uhel3;
            }
            else
            {
                return 0;
            }
        }

        #endregion

        #region Properties - gettery
        /// <summary>
        /// Délka spodní strany čtyřúhelníku
        /// </summary>
        public double StranaA
        {
            get
            {
                // This getter and all the getters below return 0 instead of the stored value when
                // obrazce.bO is false.
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_stranaA;
            }
        }
        /// <summary>
        /// Délka pravé strany čtyřúhelníku
        /// </summary>
        public double StranaB
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_stranaB;
            }
        }
        /// <summary>
        /// Délka horní strany čtyřúhelníku
        /// </summary>
        public double StranaC
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_stranaC;
            }
        }
        /// <summary>
        /// Délka levé strany čtyřúhelníku
        /// </summary>
        public double StranaD
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_stranaD;
            }
        }
        /// <summary>
        /// Délka úhlopříčky čtyřúhelníku z horního levého rohu do dolního pravého rohu
        /// </summary>
        public double Uhlopricka1
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_uhlopricka1;
            }
        }
        /// <summary>
        /// Délka úhlopříčky čtyřúhelníku z dolního levého rohu do horního pravého rohu
        /// </summary>
        public double Uhlopricka2
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_uhlopricka2;
            }
        }
        /// <summary>
        /// Velikost úhlu u dolního levého vrcholu
        /// </summary>
        public double Alfa
        {
            get
            {
                // Angles are held in radians, the form PrepocitatSouradniceObrazce passes to
                // Math.Cos and Math.Sin, whatever m_jednotkyUhlu says.
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_alfa;
            }
        }
        /// <summary>
        /// Velikost úhlu u dolního pravého vrcholu
        /// </summary>
        public double Beta
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_beta;
            }
        }
        /// <summary>
        /// Velikost úhlu u horního pravého vrcholu
        /// </summary>
        public double Gamma
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_gamma;
            }
        }
        /// <summary>
        /// Velikost úhlu u horního levého vrcholu
        /// </summary>
        public double Delta
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0;
                }

                return m_delta;
            }
        }

        #region Override

        /// <summary>
        /// Název třídy obrazce
        /// </summary>
        public override string Nazev
        {
            get { return "Čtyřúhelník"; }
        }

        #endregion
        #endregion

        #region Ukládání a načítání
        /// <summary>
        /// Vrátí textový popis vlastností obrazce pro formát soubor.
        /// </summary>
        /// <returns>Textový popis vlastností.</returns>
        public override string VratVlastnosti()
        {
            string textovyPopis = "";

            if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180 ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180 ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180_Implicitne ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180_Implicitne)
            {
                // For 3S2U, S3 is the left side D; side C is derived and not listed. Values are
                // rounded to 8 decimals. The _Implicitne variants get no >180° note, so a shape
                // reached through the fallback reads like plain 3S2U.
                textovyPopis += "3xS 2xU: S1 = " + Math.Round(m_stranaA, 8) + " " + m_jednotkyDelky + ", S2 = " +
                    Math.Round(m_stranaB, 8) + " " + m_jednotkyDelky + ", S3 = " + Math.Round(m_stranaD, 8) + " " +
                    m_jednotkyDelky + ", Ú1 = " + Math.Round(m_uhlopricka1, 8) + " " + m_jednotkyDelky + ", Ú2 = " +
                    Math.Round(m_uhlopricka2, 8) + " " + m_jednotkyDelky;
                if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180)
                {
                    textovyPopis += " (úhel u levého dolního vrcholu > 180°)";
                }
                if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180)
                {
                    textovyPopis += " (úhel u pravého dolního vrcholu > 180°)";
                }
            }

            if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_A180 ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_C180)
            {
                // S1 to S4 are A, B, C, D in order. Diagonal 2 is derived and not listed.
                textovyPopis += "4xS 1xU: S1 = " + Math.Round(m_stranaA, 8) + " " + m_jednotkyDelky + ", S2 = " +
                    Math.Round(m_stranaB, 8) + " " + m_jednotkyDelky + ", S3 = " + Math.Round(m_stranaC, 8) + " " +
                    m_jednotkyDelky + ", S4 = " + Math.Round(m_stranaD, 8) + " " + m_jednotkyDelky + ", Ú1 = " +
                    Math.Round(m_uhlopricka1, 8) + " " + m_jednotkyDelky;

                if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_A180)
                {
                    textovyPopis += " (úhel u levého dolního vrcholu > 180°)";
                }
                if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_C180)
                {
                    textovyPopis += " (úhel u pravého horního vrcholu > 180°)";
                }
            }

            return textovyPopis;
        }

        /// <summary>
        /// Metoda výpočtu zadaného čtyřúhelníku.
        /// </summary>
        public CtyruhelnikMetodaVypoctu MetodaVypoctu
        {
            get
            {
                return m_metodaVypoctu;
            }
        }

        /// <summary>
        /// Uloží aktuálně otevřený obrazec v jednotkách zadávání do požadovaného formátu
        /// </summary>
        /// <returns>Textový zápis obrazce v jednotkách zadávání</returns>
        public override string UlozitObjekt()
        {
            // Record layout: type name; method name; length unit; angle unit; five numbers. That
            // is nine fields, the count VytvoritInstaciZeSouboru expects, so units must not
            // contain ';'.
            string serializace = GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" +
                m_jednotkyDelky + ";" + m_jednotkyUhlu + ";";

            if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180 ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180 ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180_Implicitne ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180_Implicitne)
            {
                // The order A, B, D, u1, u2 must match the parse order for 3S2U.
                serializace += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" +
                    m_stranaD.ToString() + ";" + m_uhlopricka1.ToString() + ";" +
                    m_uhlopricka2.ToString();
            }
            else if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_A180 ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_C180)
            {
                // The order A, B, C, D, u1 must match the parse order for 4S1U.
                serializace += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" +
                    m_stranaC.ToString() + ";" + m_stranaD.ToString() + ";" + 
                    m_uhlopricka1.ToString();
            }
            else
            {
                throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }

            return serializace;
        }

        /// <summary>
        /// Vytvoří instanci z řetězce načteného ze souboru
        /// </summary>
        /// <param name="casti">Řetězec načtený ze souboru</param>
        /// <returns>Vytvořená instance</returns>
        public static Ctyruhelnik VytvoritInstaciZeSouboru(string[] casti)
        {
            // Both layouts have exactly nine fields. Any other count gives null.
            if (casti.Length != 9)
            {
                return null;
            }

            // Znalost metody výpočtu
            string pomMetoda = casti[1];
            // Jednotky délek a úhlů
            string jednDelky = casti[2];
            string jednUhlu = casti[3];

            CtyruhelnikMetodaVypoctu metodaVypoctu;
            // With a string, IsDefined matches member names only and is case-sensitive, so a
            // numeric or differently cased method gives null.
            if (Enum.IsDefined(typeof(CtyruhelnikMetodaVypoctu), pomMetoda))
            {
                metodaVypoctu = (CtyruhelnikMetodaVypoctu)Enum.Parse(typeof(CtyruhelnikMetodaVypoctu), pomMetoda);
            }
            else
            {
                return null;
            }

            // Unread values stay 0. For 3S2U that is c, which is derived; for 4S1U it is u2, which
            // is derived.
            double a = 0, b = 0, c = 0, d = 0, u1 = 0, u2 = 0;

            switch (metodaVypoctu)
            {
                case CtyruhelnikMetodaVypoctu.e3S2U:      // 3 strany, dve uhloprísky
                case CtyruhelnikMetodaVypoctu.e3S2U_B180:
                case CtyruhelnikMetodaVypoctu.e3S2U_A180:
                case CtyruhelnikMetodaVypoctu.e3S2U_A180_Implicitne:
                case CtyruhelnikMetodaVypoctu.e3S2U_B180_Implicitne:
                    a = Global.ToDouble(casti[4]);
                    b = Global.ToDouble(casti[5]);
                    d = Global.ToDouble(casti[6]);
                    u1 = Global.ToDouble(casti[7]);
                    u2 = Global.ToDouble(casti[8]);
                    break;
                case CtyruhelnikMetodaVypoctu.e4S1U:      // 4 strany, 1 uhloprícka
                case CtyruhelnikMetodaVypoctu.e4S1U_A180:
                case CtyruhelnikMetodaVypoctu.e4S1U_C180:
                    a = Global.ToDouble(casti[4]);
                    b = Global.ToDouble(casti[5]);
                    c = Global.ToDouble(casti[6]);
                    d = Global.ToDouble(casti[7]);
                    u1 = Global.ToDouble(casti[8]);
                    break;
                default:
                    break;
            }

            Ctyruhelnik vyslednyObrazec = new Ctyruhelnik(a, b, c, d, u1, u2, jednDelky, jednUhlu);

            // Provede výpočet zadaného obrazce
            string err = "";
            // A saved _Implicitne method goes straight to its A180 or B180 branch, skipping the
            // regular attempt. Success is judged by err alone: any text in it gives null.
            vyslednyObrazec.DopocitatObrazec(ref err, metodaVypoctu);

            if (err != "")
            {
                return null;
            }
            return vyslednyObrazec;
        }

        /// <summary>
        /// Získá popis metody, výpočtu se kterou je obrazec vytvořen.
        /// </summary>
        /// <returns></returns>
        public override string VratPopisPouziteMetodyVypoctu()
        {
            // The _Implicitne variants are described as plain 3S2U.
            if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180_Implicitne ||
                m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180_Implicitne)
            {
                return "3 strany, 2 úhlopříčky";
            }
            else if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_A180)
            {
                return "3 strany, 2 úhlopříčky (úhel u levého dolního vrcholu > 180°)";
            }
            else if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e3S2U_B180)
            {
                return "3 strany, 2 úhlopříčky (úhel u pravého dolního vrcholu > 180°)";
            }
            else if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U)
            {
                return "4 strany, 1 úhlopříčka";
            }
            else if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_A180)
            {
                return "4 strany, 1 úhlopříčka (úhel u levého dolního vrcholu > 180°)";
            }
            else if (m_metodaVypoctu == CtyruhelnikMetodaVypoctu.e4S1U_C180)
            {
                return "4 strany, 1 úhlopříčka (úhel u pravého horního vrcholu > 180°)";
            }

            return "-";
        }

        #endregion

        #region Interface IKresleni

        /// <summary>
        /// Vrátí kopii obrazce.
        /// </summary>
        /// <returns></returns>
        public Ctyruhelnik Kopie()
        {
            // Only the stored lengths and units are copied. Method, angles, area and vertices are
            // not, so the copy needs its own DopocitatObrazec. Values that were derived, such as
            // side C in 3S2U, go in as inputs.
            return new Ctyruhelnik(m_stranaA, m_stranaB, m_stranaC, m_stranaD, m_uhlopricka1, m_uhlopricka2,
                m_jednotkyDelky, m_jednotkyUhlu);
        }

        /// <summary>
        /// Otočení obrazce o zadaný úhel radianů.
        /// </summary>
        /// <param name="bVychazetZeZakladu">True, pokud se má vycházet ze základních souřadnic obrazce. False, pokud se má otočit z aktuální pozice obrazce.</param>
        /// <param name="uhel">Úhel, o který se má objekt otočit.</param>
        public void Rotace(bool bVychazetZeZakladu, double uhel)
        {
            // With true the shape is rebuilt from its base position first, so the angle is
            // absolute rather than added to earlier turns.
            if (bVychazetZeZakladu == true)
            {
                PrepocitatSouradniceObrazce();
                DopocitatSouradniceOstatnichVrcholu();
            }

            // Each vertex turns about the coordinate origin, not the centroid. Bod.Rotace takes
            // degrees, counter-clockwise. The vertices are null until DopocitatObrazec has
            // succeeded.
            m_A_aktual.Rotace(uhel);
            m_B_aktual.Rotace(uhel);
            m_C_aktual.Rotace(uhel);
            m_D_aktual.Rotace(uhel);

            // The centroid stays null until DopocitatSouradniceOstatnichVrcholu has run once.
            if (m_Teziste_aktual != null)
            {
                m_Teziste_aktual.Rotace(uhel);
            }

            // Musím aktualizovat parametry pro nakreslení obrazce
            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Provede posun obrazce o daný vektor.
        /// </summary>
        /// <param name="bVychazetZeZakladu">True, pokud se má vycházet ze základních souřadnic obrazce. False, pokud se má posunout z aktuální pozice obrazce.</param>
        /// <param name="x">Posun po x</param>
        /// <param name="y">Posun po y</param>
        public void Posun(bool bVychazetZeZakladu, float x, float y)
        {
            // With true the offset is measured from the base position, not added to earlier moves.
            if (bVychazetZeZakladu == true)
            {
                PrepocitatSouradniceObrazce();
                DopocitatSouradniceOstatnichVrcholu();
            }

            m_A_aktual.Posun(x, y);
            m_B_aktual.Posun(x, y);
            m_C_aktual.Posun(x, y);
            m_D_aktual.Posun(x, y);

            if (m_Teziste_aktual != null)
            {
                m_Teziste_aktual.Posun(x, y);
            }

            // Musím aktualizovat parametry pro nakreslení obrazce
            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Spočítá souřadnice vrcholů v základní poloze.
        /// </summary>
        private void PrepocitatSouradniceObrazce()
        {
            // Base position: A at the origin and AB along +x. C and D come only from A, B, alfa,
            // beta and sides B and D; side C and gamma are not used.
            m_A_aktual = new Bod(0, 0);
            m_B_aktual = new Bod((float)m_stranaA, 0);

            // Bod C se určí z bodu B, délky pravé strany a úhlu beta
            float x = m_B_aktual.X - (float)(Math.Cos(m_beta) * m_stranaB);
            // C leaves B at angle beta measured from BA, which points along −x, hence the minus on
            // cos. Example: unit square, beta = π/2, gives C = (1, 1).
            float y = m_B_aktual.Y + (float)(Math.Sin(m_beta) * m_stranaB);
            m_C_aktual = new Bod(x, y);

            // Bod D se určí z bodu A, délky levé strany a úhlu alfa
            float x1 = m_A_aktual.X + (float)(Math.Cos(m_alfa) * m_stranaD);
            // D leaves A at angle alfa measured from AB. A reflex alfa gives a negative sin and
            // puts D below the x axis.
            float y1 = m_A_aktual.Y + (float)(Math.Sin(m_alfa) * m_stranaD);
            m_D_aktual = new Bod(x1, y1);

            // The list holds references to the vertex objects, which were just replaced. It is
            // rebuilt so that later Posun and Rotace, which move those objects in place, keep it
            // current.
            m_poleVymezujicichBodu.Clear();

            m_poleVymezujicichBodu.Add(m_A_aktual);
            m_poleVymezujicichBodu.Add(m_B_aktual);
            m_poleVymezujicichBodu.Add(m_C_aktual);
            m_poleVymezujicichBodu.Add(m_D_aktual);
        }

        /// <summary>
        /// Dopočítá polohu ostatních vrcholů a uloží je do aktuálních atributů.
        /// </summary>
        public void DopocitatSouradniceOstatnichVrcholu()
        {
            // Direction of AB in degrees. The shape is turned so AB lies along +x and then shifted
            // so A sits at the origin; the centroid is computed in that frame. The restore runs in
            // reverse order: first the shift is undone, then the turn. Coordinates are floats, so
            // each round trip may shift points by rounding.
            float uhelVuciOseX = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            this.Rotace(false, -uhelVuciOseX);

            // Potřebuju nakonec vrátit posun
            float posunX = m_A_aktual.X;
            // These are A's coordinates after the turn. Undoing the shift before undoing the turn
            // is what brings the shape back to its place.
            float posunY = m_A_aktual.Y;

            // Posun obrazce do počátku souřadnic
            this.Posun(false, -posunX, -posunY);

            // Těžiště
            m_Teziste_aktual = SpocitatSouradniceTeziste();

            m_poleVymezujicichBodu.Clear();
            m_poleVymezujicichBodu.Add(m_A_aktual);
            m_poleVymezujicichBodu.Add(m_B_aktual);
            m_poleVymezujicichBodu.Add(m_C_aktual);
            m_poleVymezujicichBodu.Add(m_D_aktual);

            // Vrácení posunu
            this.Posun(false, posunX, posunY);

            // Vrácení rotace
            this.Rotace(false, uhelVuciOseX);

            // Musím aktualizovat parametry pro nakreslení obrazce
            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Spočítá souřadnice těžiště.
        /// </summary>
        /// <returns>Bod se souřadnicemi těžiště</returns>
        private Bod SpocitatSouradniceTeziste()
        {
            // The shape is split along diagonal AC into ABC and ACD, and their centroids are
            // combined weighted by area. This needs the base-frame vertices and the angles from
            // DopocitatObrazec.
            Trojuhelnik trjuhelnikVlevo = new Trojuhelnik(m_A_aktual, m_B_aktual, m_C_aktual,
                m_jednotkyDelky, m_jednotkyUhlu);

            Trojuhelnik trjuhelnikVpravo = new Trojuhelnik(m_A_aktual, m_C_aktual, m_D_aktual,
                m_jednotkyDelky, m_jednotkyUhlu);

            double pomPloch;
            double pomAktualX;
            double pomAktualY;

            // A reflex angle at D (exactly π included) puts D inside ABC, so ACD is a hole and its
            // area and moments are subtracted. Example: ABC with area 6 and centroid (2,1) and ACD
            // with area 3 and centroid (1,3) give ((12−3)/3, (6−9)/3) = (3, −1).
            if (m_delta >= Math.PI)
            {
                pomPloch = trjuhelnikVlevo.Plocha - trjuhelnikVpravo.Plocha;
                pomAktualX = (trjuhelnikVlevo.Teziste_aktual.X * trjuhelnikVlevo.Plocha -
                    trjuhelnikVpravo.Teziste_aktual.X * trjuhelnikVpravo.Plocha);
                pomAktualY = (trjuhelnikVlevo.Teziste_aktual.Y * trjuhelnikVlevo.Plocha -
                    trjuhelnikVpravo.Teziste_aktual.Y * trjuhelnikVpravo.Plocha);

                return new Bod(Global.ToFloat(pomAktualX / pomPloch), Global.ToFloat(pomAktualY / pomPloch));
            }
            else if (m_beta >= Math.PI)
            {
                // A reflex angle at B puts B inside ACD, so ABC is subtracted instead.
                pomPloch = trjuhelnikVpravo.Plocha - trjuhelnikVlevo.Plocha;
                pomAktualX = (trjuhelnikVpravo.Teziste_aktual.X * trjuhelnikVpravo.Plocha -
                    trjuhelnikVlevo.Teziste_aktual.X * trjuhelnikVlevo.Plocha);
                pomAktualY = (trjuhelnikVpravo.Teziste_aktual.Y * trjuhelnikVpravo.Plocha -
                    trjuhelnikVlevo.Teziste_aktual.Y * trjuhelnikVlevo.Plocha);

                return new Bod(Global.ToFloat(pomAktualX / pomPloch), Global.ToFloat(pomAktualY / pomPloch));
            }
            else
            {
                // In a convex shape, or one with a reflex angle at A or C, AC stays inside and a
                // plain weighted sum applies. The same example gives (15/9, 15/9), about (1.67,
                // 1.67).
                pomPloch = trjuhelnikVlevo.Plocha + trjuhelnikVpravo.Plocha;
                pomAktualX = (trjuhelnikVlevo.Teziste_aktual.X * trjuhelnikVlevo.Plocha +
                    trjuhelnikVpravo.Teziste_aktual.X * trjuhelnikVpravo.Plocha);
                pomAktualY = (trjuhelnikVlevo.Teziste_aktual.Y * trjuhelnikVlevo.Plocha +
                    trjuhelnikVpravo.Teziste_aktual.Y * trjuhelnikVpravo.Plocha);

                return new Bod(Global.ToFloat(pomAktualX / pomPloch), Global.ToFloat(pomAktualY / pomPloch));
            }
        }

        /// <summary>
        /// Přepočítá minimální souřadnice vrcholů a rozměry plátna
        /// potřebného pro nakreslení obrazce.
        /// </summary>
        private void PrepocitatParametryPlatnaProNakresleni()
        {
            // Minimum v rámci všech bodů
            m_minY = Single.MaxValue;
            // The extremes start at the opposite ends of the float range, so the first point
            // replaces them.
            m_minX = Single.MaxValue;

            // Maximum v rámci všech bodů
            float tempMaxY = Single.MinValue;
            float tempMaxX = Single.MinValue;

            foreach (var item in m_poleVymezujicichBodu)
            {
                // Y
                if (tempMaxY < item.Y)
                {
                    tempMaxY = item.Y;
                }

                if (m_minY > item.Y)
                {
                    m_minY = item.Y;
                }

                // X
                if (tempMaxX < item.X)
                {
                    tempMaxX = item.X;
                }

                if (m_minX > item.X)
                {
                    m_minX = item.X;
                }
            }

            float sirkaPlatna = 0;
            float vyskaPlatna = 0;

            // Všechny body vlevo od osy Y
            if ((m_minX < 0) && (tempMaxX <= 0))
            {
                // When all points lie on one side of the axis, the canvas is measured from the
                // origin. Example: x from 2 to 5 gives width 5, x from −3 to 4 gives 7, and x from
                // −6 to −1 gives 6.
                sirkaPlatna = Math.Abs(m_minX);
            }
            // Všechny body vpravo od osy Y
            else if ((m_minX >= 0) && (tempMaxX > 0))
            {
                sirkaPlatna = tempMaxX;
            }
            // Ostatní případy
            else
            {
                // Points on both sides, or all exactly on the axis, give the plain span, which is
                // 0 when min and max are both 0.
                sirkaPlatna = Math.Abs(tempMaxX - m_minX);
            }

            // Height follows the same rule as width.
            if ((m_minY < 0) && (tempMaxY <= 0))
            {
                vyskaPlatna = Math.Abs(m_minY);
            }
            else if ((m_minY >= 0) && (tempMaxY > 0))
            {
                vyskaPlatna = tempMaxY;
            }
            else
            {
                vyskaPlatna = Math.Abs(tempMaxY - m_minY);
            }

            // Minimální rozměry plátna pro nakreslení obrazce
            m_rozmeryPlatnaProNakresleni = new SizeF(sirkaPlatna, vyskaPlatna);
        }

        /// <summary>
        /// X souřadnice minimální hodnoty
        /// </summary>
        public float MinX
        {
            // This and MinY stay 0 until a transform has called
            // PrepocitatParametryPlatnaProNakresleni.
            get { return m_minX; }
        }

        /// <summary>
        /// Y souřadnice minimální hodnoty
        /// </summary>
        public float MinY
        {
            get { return m_minY; }
        }

        /// <summary>
        /// Velikost plátna, které je minimálně potřeba,
        /// aby se obrazec vešel na plátno.
        /// Přepočítává se při každé transformaci obrazce.
        /// </summary>
        public SizeF MinRozmeryPlatnaProNakresleni
        {
            get { return m_rozmeryPlatnaProNakresleni; }
        }

        /// <summary>
        /// Bod A - aktuální vrchol
        /// </summary>
        public Bod A_aktual
        {
            get { return m_A_aktual; }
        }
        /// <summary>
        /// Bod B - aktuální vrchol
        /// </summary>
        public Bod B_aktual
        {
            get { return m_B_aktual; }
        }
        /// <summary>
        /// Bod C - aktuální vrchol
        /// </summary>
        public Bod C_aktual
        {
            get { return m_C_aktual; }
        }
        /// <summary>
        /// Bod D - aktuální vrchol
        /// </summary>
        public Bod D_aktual
        {
            get { return m_D_aktual; }
        }
        /// <summary>
        /// Těžiště - aktuální vrchol
        /// </summary>
        public Bod Teziste_aktual
        {
            get { return m_Teziste_aktual; }
        }

        /// <summary>
        /// Kreslení našeho obrazce pomocí výstupního parametru třídy Graphics a pera Pen.
        /// </summary>
        /// <param name="graphics">Vstupní parametr třídy Graphics pro nakreslení.</param>
        /// <param name="pen">Pero pro kreslení.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void Kresli(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // The outline runs A→B→C→D→A in screen coordinates, with y flipped by
            // BodProKresleniDoGraphics.
            PointF start1 = m_A_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF end1 = m_B_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF end2 = m_C_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF end3 = m_D_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            // Nakreslení úseček
            graphics.DrawLine(pen, start1, end1);
            graphics.DrawLine(pen, end1, end2);
            graphics.DrawLine(pen, end2, end3);
            graphics.DrawLine(pen, end3, start1);
        }

        /// <summary>
        /// Kreslení našeho těžiště obrazce pomocí výstupního parametru třídy Graphics a pera Pen.
        /// </summary>
        /// <param name="graphics">Vstupní parametr třídy Graphics pro nakreslení.</param>
        /// <param name="pen">Pero pro kreslení.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliTeziste(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX,
            float pocatekY)
        {
            // Needs the centroid from DopocitatSouradniceOstatnichVrcholu, which is null before
            // then.
            PointF teziste1 = m_Teziste_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            // The dot diameter is the pen width rounded by Math.Round, half to even, so a width of
            // 0.5 or less gives an empty dot. Integer halving places odd widths half a pixel off
            // centre: width 3 starts 1 pixel left and up and is 3 wide.
            int sirkaPera = Global.ToInt(Math.Round(pen.Width));

            int pulkaSirky = sirkaPera / 2;
            RectangleF pomObdelnik = new RectangleF(teziste1.X - pulkaSirky, teziste1.Y - pulkaSirky, sirkaPera, sirkaPera);
            graphics.FillEllipse(pen.Brush, pomObdelnik);
        }

        /// <summary>
        /// Kreslení první úhlopříčky pomocí výstupního parametru třídy Graphics a pera Pen.
        /// </summary>
        /// <param name="graphics">Vstupní parametr třídy Graphics pro nakreslení.</param>
        /// <param name="pen">Pero pro kreslení.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliUhlopricku1(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX,
            float pocatekY)
        {
            // Diagonal 1 runs from B to D.
            PointF start = m_B_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF end = m_D_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            // Nakreslení úsečky

            graphics.DrawLine(pen, start, end);
        }

        /// <summary>
        /// Kreslení druhé úhlopříčky pomocí výstupního parametru třídy Graphics a pera Pen.
        /// </summary>
        /// <param name="graphics">Vstupní parametr třídy Graphics pro nakreslení.</param>
        /// <param name="pen">Pero pro kreslení.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliUhlopricku2(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX,
            float pocatekY)
        {
            // Diagonal 2 runs from A to C.
            PointF start = m_A_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF end = m_C_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            // Nakreslení úsečky

            graphics.DrawLine(pen, start, end);
        }

        /// <summary>
        /// Kreslení omezujícího obdelníku (minimální velikosti) pomocí výstupního parametru třídy Graphics a pera Pen.
        /// </summary>
        /// <param name="graphics">Vstupní parametr třídy Graphics pro nakreslení.</param>
        /// <param name="pen">Pero pro kreslení.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliNejmensiObdelnik(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX,
            float pocatekY)
        {
            // --> Spočítá minimální šířku a výšku obdélníku, kolem obrazce
            double minSirka = 0;
            double minVyska = 0;

            // Axis-aligned bounding box of the current vertices, not the smallest rotated box.
            this.SpocitatNejmensiObdelnik(ref minSirka, ref minVyska);

            // Vytvoří fiktivní obdélník s daným rozměry
            Obdelnik okolniObdelnik = new Obdelnik(minSirka, minVyska, 0, this.m_jednotkyDelky,
                this.m_jednotkyUhlu);

            // Provede vypočet zadaného obrazce
            string pomError = "";
            okolniObdelnik.DopocitatObrazec(ref pomError, ObdlnMetodaVypoctu.eSS);

            float startingPointX = Global.Min(m_A_aktual.X, m_B_aktual.X, m_C_aktual.X, m_D_aktual.X);
            float startingPointY = Global.Min(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y, m_D_aktual.Y);

            // The rectangle is moved from its current position by the smallest vertex x and y.
            okolniObdelnik.Posun(false, startingPointX, startingPointY);

            // vykreslí obrazec
            okolniObdelnik.Kresli(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
        }

        /// <summary>
        /// Spočítá minimální šířku a výšku obdélníku, kolem daného čtyřúhelníku.
        /// </summary>
        /// <param name="minSirka">Minimální šířka</param>
        /// <param name="minVyska">Minimální výška</param>
        public void SpocitatNejmensiObdelnik(ref double minSirka, ref double minVyska)
        {
            float minX = Global.Min(m_A_aktual.X, m_B_aktual.X, m_C_aktual.X, m_D_aktual.X);
            float maxX = Global.Max(m_A_aktual.X, m_B_aktual.X, m_C_aktual.X, m_D_aktual.X);
            float minY = Global.Min(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y, m_D_aktual.Y);
            float maxY = Global.Max(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y, m_D_aktual.Y);

            // Example: vertices at x 0, 4, 5 and 1 give width 5.
            minSirka = Math.Abs(maxX - minX);
            minVyska = Math.Abs(maxY - minY);
        }

        /// <summary>
        /// Data pro kreslení našeho obrazce ve formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole entit pro kreslení v DXF</param>
        /// <param name="hladina">Hladina ve formátu DXF.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY,
            float pocatekX, float pocatekY)
        {
            // BodProKresleniDxf keeps y upward, as DXF does.
            PointF start1 = m_A_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF end1 = m_B_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF end2 = m_C_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF end3 = m_D_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            // Nakreslení úseček
            string pomPozEnt = DxfTexty.ZakladPrimka;
            // @HLADINA is replaced last, so the layer name goes in as it is and no coordinate
            // replacement runs over it. This edge is A→B.
            pomPozEnt = pomPozEnt.Replace("@LYstart", Global.FormatovaniCislaDXF(start1.Y));
            pomPozEnt = pomPozEnt.Replace("@LYend", Global.FormatovaniCislaDXF(end1.Y));
            pomPozEnt = pomPozEnt.Replace("@LXstart", Global.FormatovaniCislaDXF(start1.X));
            pomPozEnt = pomPozEnt.Replace("@LXend", Global.FormatovaniCislaDXF(end1.X));
            pomPozEnt = pomPozEnt.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(pomPozEnt);

            // Edge B→C.
            pomPozEnt = DxfTexty.ZakladPrimka;
            pomPozEnt = pomPozEnt.Replace("@LYstart", Global.FormatovaniCislaDXF(end1.Y));
            pomPozEnt = pomPozEnt.Replace("@LYend", Global.FormatovaniCislaDXF(end2.Y));
            pomPozEnt = pomPozEnt.Replace("@LXstart", Global.FormatovaniCislaDXF(end1.X));
            pomPozEnt = pomPozEnt.Replace("@LXend", Global.FormatovaniCislaDXF(end2.X));
            pomPozEnt = pomPozEnt.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(pomPozEnt);

            // Edge C→D.
            pomPozEnt = DxfTexty.ZakladPrimka;
            pomPozEnt = pomPozEnt.Replace("@LYstart", Global.FormatovaniCislaDXF(end2.Y));
            pomPozEnt = pomPozEnt.Replace("@LYend", Global.FormatovaniCislaDXF(end3.Y));
            pomPozEnt = pomPozEnt.Replace("@LXstart", Global.FormatovaniCislaDXF(end2.X));
            pomPozEnt = pomPozEnt.Replace("@LXend", Global.FormatovaniCislaDXF(end3.X));
            pomPozEnt = pomPozEnt.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(pomPozEnt);

            // Edge D→A closes the outline.
            pomPozEnt = DxfTexty.ZakladPrimka;
            pomPozEnt = pomPozEnt.Replace("@LYstart", Global.FormatovaniCislaDXF(end3.Y));
            pomPozEnt = pomPozEnt.Replace("@LYend", Global.FormatovaniCislaDXF(start1.Y));
            pomPozEnt = pomPozEnt.Replace("@LXstart", Global.FormatovaniCislaDXF(end3.X));
            pomPozEnt = pomPozEnt.Replace("@LXend", Global.FormatovaniCislaDXF(start1.X));
            pomPozEnt = pomPozEnt.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(pomPozEnt);
        }

        /// <summary>
        /// Data pro kreslení našeho těžiště obrazce ve formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole entit pro kreslení v DXF</param>
        /// <param name="hladina">Hladina ve formátu DXF.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliTezisteDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY,
            float pocatekX, float pocatekY)
        {
            PointF teziste1 = m_Teziste_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            // Těžiště se kreslí jako kružnice s pevným poloměrem
            string pomPozEnt = DxfTexty.ZakladKruznice;
            // The radius 0.5 is fixed and not multiplied by scaleX or scaleY, so the marker has
            // the same size in drawing units at any scale.
            pomPozEnt = pomPozEnt.Replace("@XSTRED", Global.FormatovaniCislaDXF(teziste1.X));
            pomPozEnt = pomPozEnt.Replace("@YSTRED", Global.FormatovaniCislaDXF(teziste1.Y));
            pomPozEnt = pomPozEnt.Replace("@RADIUS", Global.FormatovaniCislaDXF(0.5));
            pomPozEnt = pomPozEnt.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(pomPozEnt);
        }

        /// <summary>
        /// Data pro kreslení první úhlopříčky ve formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole entit pro kreslení v DXF</param>
        /// <param name="hladina">Hladina ve formátu DXF.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliUhlopricku1DXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY,
            float pocatekX, float pocatekY)
        {
            // Diagonal 1 runs from B to D.
            PointF start = m_B_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF end = m_D_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            // Nakreslení úsečky
            string pomPozEnt = DxfTexty.ZakladPrimka;
            pomPozEnt = pomPozEnt.Replace("@LYstart", Global.FormatovaniCislaDXF(start.Y));
            pomPozEnt = pomPozEnt.Replace("@LYend", Global.FormatovaniCislaDXF(end.Y));
            pomPozEnt = pomPozEnt.Replace("@LXstart", Global.FormatovaniCislaDXF(start.X));
            pomPozEnt = pomPozEnt.Replace("@LXend", Global.FormatovaniCislaDXF(end.X));
            pomPozEnt = pomPozEnt.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(pomPozEnt);
        }

        /// <summary>
        /// Data pro kreslení druhé úhlopříčky ve formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole entit pro kreslení v DXF</param>
        /// <param name="hladina">Hladina ve formátu DXF.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliUhlopricku2DXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY,
            float pocatekX, float pocatekY)
        {
            // Diagonal 2 runs from A to C.
            PointF start = m_A_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF end = m_C_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            // Nakreslení úsečky
            string pomPozEnt = DxfTexty.ZakladPrimka;
            pomPozEnt = pomPozEnt.Replace("@LYstart", Global.FormatovaniCislaDXF(start.Y));
            pomPozEnt = pomPozEnt.Replace("@LYend", Global.FormatovaniCislaDXF(end.Y));
            pomPozEnt = pomPozEnt.Replace("@LXstart", Global.FormatovaniCislaDXF(start.X));
            pomPozEnt = pomPozEnt.Replace("@LXend", Global.FormatovaniCislaDXF(end.X));
            pomPozEnt = pomPozEnt.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(pomPozEnt);
        }

        /// <summary>
        /// Data pro kreslení omezujícího obdélníku (minimální velikosti) ve formátu DXF.
        /// </summary>
        /// <param name="poleDxfEntit">Pole entit pro kreslení v DXF</param>
        /// <param name="hladina">Hladina ve formátu DXF.</param>
        /// <param name="scaleX">Měřítko úsečky po ose X.</param>
        /// <param name="scaleY">Měřítko úsečky po ose Y.</param>
        /// <param name="pocatekX">Počáteční souřadnice po ose X.</param>
        /// <param name="pocatekY">Počáteční souřadnice po ose Y.</param>
        public void KresliNejmensiObdelnikDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX,
            float scaleY, float pocatekX, float pocatekY)
        {
            // --> Spočítá minimální šířku a výšku obdélníku, kolem obrazce
            double minSirka = 0;
            double minVyska = 0;

            // Same bounding box as KresliNejmensiObdelnik, emitted as DXF entities.
            this.SpocitatNejmensiObdelnik(ref minSirka, ref minVyska);

            // Vytvoří fiktivní obdélník s daným rozměry
            Obdelnik okolniObdelnik = new Obdelnik(minSirka, minVyska, 0, this.m_jednotkyDelky,
                this.m_jednotkyUhlu);

            // Provede vypočet zadaného obrazce
            string pomError = "";
            okolniObdelnik.DopocitatObrazec(ref pomError, ObdlnMetodaVypoctu.eSS);

            float startingPointX = Global.Min(m_A_aktual.X, m_B_aktual.X, m_C_aktual.X, m_D_aktual.X);
            float startingPointY = Global.Min(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y, m_D_aktual.Y);

            okolniObdelnik.Posun(false, startingPointX, startingPointY);

            // vykreslí obrazec
            okolniObdelnik.KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
        }
        #endregion
    }
}
