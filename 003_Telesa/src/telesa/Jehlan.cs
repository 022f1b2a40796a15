/*
 * Models a regular pyramid with pocet_sten sides, either whole or cut parallel to its base into a
 * frustum. The constructor only stores the inputs. DopocitatTeleso must run before the inherited
 * surface, volume and m_plochy values mean anything. It first derives whichever of strana2 or
 * vyska2 was not taken as input. It then builds the base polygon and three helper rectangles to
 * get the lateral edge, face height and face diagonal, and from them the faces, surface and
 * volume. UlozitObjekt writes a semicolon-separated record that VytvoritInstaciZeSouboru reads
 * back, rerunning DopocitatTeleso on load.
 */
using System;
using obrazce;
using System.Collections;

namespace telesa
{
    public class Jehlan : Teleso
    {
        private double m_vyska;    // Vyska jehlanu
        /// <summary>
        /// Zero here means a whole pyramid: DopocitatTeleso then builds triangular side faces
        /// instead of quadrilaterals.
        /// </summary>
        private double m_vyska2;    // Vyska odrene casti
        private double m_strana;   // Strana podstavy
        /// <summary>
        /// Either an input or derived from vyska2, depending on the method; a zero value goes
        /// together with a zero vyska2.
        /// </summary>
        private double m_strana2;   // Strana v rovine rezu
        private int m_pocet_sten;  //< Pocet stran mnohouhelniku - zakladny tvar podstavy

        /// <summary>
        /// Decides which input pair DopocitatTeleso trusts and which value it overwrites; it also
        /// selects the output of VratVlastnosti, VratPopisPouziteMetodyVypoctu and UlozitObjekt.
        /// </summary>
        private JehlanMetodaVypoctu m_metodaVypoctu; //< Metoda kterou byly dopocitany konstrukcni prvky telesa

        /// <summary>
        /// Konstruktor tridy Jehlan.
        /// </summary>
        /// <param name="strana">Strana podstavy jehlanu</param>
        /// <param name="vyska">Vyska jehlanu</param>
        /// <param name="vyska2">Vyska odrizle casti</param>
        /// <param name="strana2">Strana v rovine rezu</param>
        /// <param name="pocet_sten">Pocet stran mnohouhelniku - zakladny tvar podstavy</param>
        /// <param name="jednotkyDelek">Jednotky v jakych je zadana strana a vyska</param>
        public Jehlan(double strana, double vyska, double strana2, double vyska2, int pocet_sten, string jednotkyDelek)
        {
            // Values are stored as given; one of strana2 or vyska2 is overwritten later by
            // DopocitatTeleso, depending on the method.
            m_strana = strana;
            m_vyska = vyska;
            m_strana2 = strana2;
            m_vyska2 = vyska2;
            m_pocet_sten = pocet_sten;

            m_jednotkyDelky = jednotkyDelek;
            // Each instance gets its own list; DopocitatTeleso clears and refills it.
            m_plochy = new ArrayList();
        }

        /// <summary>
        /// Dopočítá neznámé prvky a na jejich základě spočítá obsah a povrch tělesa
        /// </summary>
        /// <param name="chyba">chybová zpráva</param>
        /// <param name="metodaVypoctu">Metoda pro dopocet</param>
        /// <returns>TRUE - OK</returns>
        public bool DopocitatTeleso(ref string chyba, JehlanMetodaVypoctu metodaVypoctu)
        {
            // Stored before any check, so it stays set even when the method returns false or
            // throws.
            m_metodaVypoctu = metodaVypoctu;

            double koeficient;

            if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaStrana2)
            {   //dopocitat chybejici udaje
                // The cut edge must be strictly shorter than the base edge; equality would make 1
                // - koeficient zero in the next step.
                if (m_strana2 >= m_strana)
                {
                    chyba = "Velikost hrany v úrovni řezu musí být menší než strana dolní podstavy";
                    return false;
                }
                koeficient = m_strana2 / m_strana;
                // Similar triangles give strana2/strana = vyska2/(vyska + vyska2). Example: strana
                // 4, strana2 2 and vyska 3 give koeficient 0.5 and vyska2 = 1.5 / 0.5 = 3, so the
                // whole pyramid is 6 high.
                m_vyska2 = (koeficient * m_vyska) / (1 - koeficient);
            }
            else if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaVyska2)
            {   //dopocitat chybejici udaje
                // The same ratio read the other way: vyska 3 and vyska2 3 give koeficient 0.5, so
                // strana2 = 2 for strana 4. A vyska2 of 0 gives koeficient 0 and strana2 0, which
                // is a whole pyramid.
                koeficient = m_vyska2 / (m_vyska + m_vyska2);
                m_strana2 = koeficient * m_strana;
            }
            else
            {//Exception
                // Any other enum value ends the computation with an exception rather than a false
                // result.
                throw new System.Exception("Exception: neznámá metoda výpočtu.");
            }

            //Dopocitani vnitrnich hran stran
            //dolni podstava - pravidelny mnohouhelnik
            PravidelnyMnohouhelnik podstava;
            // The base polygon is built from the edge count and edge length; its circumradius
            // RKruzniceOpsana and its Plocha are used below.
            podstava = new PravidelnyMnohouhelnik(m_pocet_sten, m_strana, 0, 0, m_jednotkyDelky, "°");
            // On failure chyba keeps whatever the polygon wrote into it, and no surface or volume
            // is computed.
            if (false == podstava.DopocitatObrazec(ref chyba, MnohouhelnikMetodaVypoctu.eStrana))
            {
                return false;
            }
            podstava.VyznamPlochy = "Dolní podstava";


            double bocniHrana;
            double stranaB;
            double uhloprickaSteny;

            //obdlon - vnitrni velikosi z hrany
            Obdelnik obdelnik;
            // The first rectangle has the circumradius and the full height vyska + vyska2 as its
            // sides, so its diagonal is the lateral edge of the uncut pyramid, running from the
            // apex to a base corner.
            obdelnik = new Obdelnik(podstava.RKruzniceOpsana, (m_vyska + m_vyska2), 0, m_jednotkyDelky, "°");
            if (false == obdelnik.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS))
            {
                return false;
            }

            // Keeps the lower (1 - koeficient) share of the full edge, which is the edge of the
            // cut-off body. Example: a diagonal of 10 with koeficient 0.5 gives 5; koeficient 0
            // keeps the whole edge.
            bocniHrana = obdelnik.Uhlopricka - (koeficient * obdelnik.Uhlopricka);
            
            //obdlon - vnitrni velikosi z odvesny
            obdelnik = new Obdelnik((m_strana - m_strana2) / 2, 0, bocniHrana, m_jednotkyDelky, "°");
            // The second rectangle takes (strana - strana2)/2, the overhang of the base edge past
            // the cut edge on each side, together with bocniHrana in the third argument; its
            // StranaB is the slant height of one side face.
            if (false == obdelnik.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSU))
            {
                return false;
            }

            stranaB = obdelnik.StranaB;

            //obdlon - vnitrni velikosi z pulky
            obdelnik = new Obdelnik((m_strana + m_strana2) / 2, stranaB, 0, m_jednotkyDelky, "°");
            // The third rectangle uses (strana + strana2)/2, the horizontal distance from a base
            // corner to the far top corner of the same face, and the slant height. Its diagonal is
            // the diagonal of a side face, which Ctyruhelnik needs below.
            if (false == obdelnik.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS))
            {
                return false;
            }

            uhloprickaSteny = obdelnik.Uhlopricka;

            //hrany
            if (m_vyska2 == 0)
            {
                // This branch runs when vyska2 is exactly 0, for example with strana2 0 in the
                // first method or vyska2 0 in the second. m_plochy then holds the base followed by
                // triangles.
                m_plochy.Clear();
                m_plochy.Add(podstava);

                Trojuhelnik bocniStena;

                int i = 1;
                // The do-while adds pocet_sten equal triangles, each with one base edge and two
                // lateral edges; it adds at least one even when pocet_sten is below 1.
                do
                {
                    bocniStena = new Trojuhelnik(m_strana, bocniHrana, bocniHrana, 0, 0, 0, 0, 0, 0, m_jednotkyDelky, "°");
                    if (false == bocniStena.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS))
                    {
                        return false;
                    }
                    bocniStena.VyznamPlochy = "Boční stěna";
                    m_plochy.Add(bocniStena);
                    i++;
                } while (i <= m_pocet_sten);
                

                // All side faces are equal, so the last triangle's area times pocet_sten gives the
                // lateral area. The volume is the base area times the height divided by 3.
                m_plocha = podstava.Plocha + bocniStena.Plocha * m_pocet_sten;
                m_objem = podstava.Plocha * m_vyska / 3;
            }
            else
            {//jehlan s zadanou vyskou i vyskou v rovine rezu
                //horni podstava
                PravidelnyMnohouhelnik horniPodstava = new PravidelnyMnohouhelnik(m_pocet_sten, m_strana2, 0, 0, m_jednotkyDelky, "°");
                // The top polygon has the same edge count as the base, with the cut edge strana2
                // as its side.
                horniPodstava.DopocitatObrazec(ref chyba, MnohouhelnikMetodaVypoctu.eStrana);
                horniPodstava.VyznamPlochy = "Horní podstava";
                //boční stěna
                m_plochy.Clear();
                // Order in m_plochy: the bottom base, then the top base, then one quadrilateral
                // for each side.
                m_plochy.Add(podstava);
                m_plochy.Add(horniPodstava);
                Ctyruhelnik bocniStena;
                int i = 1;
                do
                {
                    // Each side face is given by its four sides (base edge, lateral edge, cut
                    // edge, lateral edge) and two equal diagonals.
                    bocniStena = new Ctyruhelnik(m_strana, bocniHrana, m_strana2, bocniHrana, uhloprickaSteny, uhloprickaSteny, m_jednotkyDelky, "°");
                    if (false == bocniStena.DopocitatObrazec(ref chyba, CtyruhelnikMetodaVypoctu.e4S1U))
                    {
                        return false;
                    }
                    bocniStena.VyznamPlochy = "Boční stěna";
                    m_plochy.Add(bocniStena);
                    i++;
                } while (i <= m_pocet_sten);
                //vypocet povrchu a objemu
                m_plocha = podstava.Plocha + horniPodstava.Plocha + bocniStena.Plocha * m_pocet_sten;
                // Frustum volume h/3 · (S1 + sqrt(S1·S2) + S2), where h = m_vyska is the height
                // left after the cut.
                m_objem = (m_vyska / 3) * (podstava.Plocha + Math.Sqrt(podstava.Plocha * horniPodstava.Plocha) + horniPodstava.Plocha);
            }
            return true;
        }

        /// <summary>
        /// Nazev telesa
        /// </summary>
        public override string Nazev
        {
            get { return "Pravidelný víceboký jehlan"; }
        }

        public override string VratVlastnosti()
        {
            string cj = " " + m_jednotkyDelky;
            // Lengths are shown with their unit and the edge count without one; any other method
            // value gives "-".
            if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaVyska2)
            {
                return "AVV2n: A = " + m_strana.ToString() + cj + ", V = " + m_vyska.ToString() + cj + ", V2 = " + m_vyska2.ToString() + cj + ", n = " + m_pocet_sten.ToString(); ;
            }
            else if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaStrana2)
            {
                return "AVA2n: A = " + m_strana.ToString() + cj + ", V = " + m_vyska + cj + ", A2 = " + m_strana2.ToString() + cj + ", n = " + m_pocet_sten.ToString(); ;
            }

            return "-";
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaVyska2) /** std. strana */
            {
                return "Strana, výška, výška odříznuté části, počet stěn";
            }
            else if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaStrana2)
            {
                return "Strana, výška, hrana v úrovni řezu, počet stěn";
            }
            return "-";
        }

        public double Vyska
        {
            get
            {
                // Whenever telesa.bO is false, this getter and the ones below return 0 instead of
                // the stored value.
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_vyska;
            }
        }

        public double Vyska2
        {
            get
            {
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_vyska2;
            }
        }

        public double Strana
        {
            get
            {
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_strana;
            }
        }
        
        public double Strana2
        {
            get
            {
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_strana2;
            }
        }

        public int PocetSten
        {
            get
            {
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_pocet_sten;
            }
        }

        /// <summary>
        /// Ulozi objekt do souboru
        /// </summary>
        public override string UlozitObjekt()
        {
            // Record layout: type name; method; units; then four values in input order. That makes
            // seven fields, the count VytvoritInstaciZeSouboru checks for.
            string pom = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";

            if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaVyska2)
            {
                // Only the values the method took as input are written; the derived value is
                // recomputed when the record is loaded.
                pom += m_strana.ToString() + ";" + m_vyska.ToString() + ";" + m_vyska2.ToString() + ";" + m_pocet_sten.ToString();
            }
            else if (m_metodaVypoctu == JehlanMetodaVypoctu.eStranaVyskaStrana2)
            {
                pom += m_strana.ToString() + ";" + m_vyska.ToString() + ";" + m_strana2.ToString() + ";" + m_pocet_sten.ToString();
            }
            else
            {//Exception
                throw new System.Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }
            return pom;
        }

        /// <summary>
        /// Vytvori instanci tridy z pole stringu nactenych ze souboru.
        /// </summary>
        public static Jehlan VytvoritInstaciZeSouboru(string[] casti)
        {
            // Exactly seven fields are expected (type name, method, units and four numbers); any
            // other count yields null. casti[0] is not examined here.
            if (casti.Length != (0 + 7/*konstanta + 1 a (konstanta-1) za kazdy atribut jedno*/))
            {//spatna struktura souboru
                return null;
            }

            string rm = casti[1];
            string jd = casti[2];
            JehlanMetodaVypoctu rm2;
            // IsDefined with a string matches member names only, so numeric or unknown method text
            // returns null before Parse is reached.
            if (Enum.IsDefined(typeof(JehlanMetodaVypoctu), rm))
            {
                rm2 = (JehlanMetodaVypoctu)Enum.Parse(typeof(JehlanMetodaVypoctu), rm);
            }
            else
            {
                return null;
            }
            // Values the method does not read stay 0; the derived one is filled in by
            // DopocitatTeleso.
            double strana = 0, strana2 = 0, vyska = 0, vyska2 = 0;
            int stenu = 0;
            if (rm2 == JehlanMetodaVypoctu.eStranaVyskaVyska2) /** Strana, výška, výška odříznuté části, počet stěn */
            {
                strana = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
                vyska2 = Global.ToDouble(casti[5]);
                stenu = Global.ToInt(casti[6]);
            }
            else if (rm2 == JehlanMetodaVypoctu.eStranaVyskaStrana2) /** Strana, výška, hrana v úrovni řezu, počet stěn */
            {
                strana = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
                strana2 = Global.ToDouble(casti[5]);
                stenu = Global.ToInt(casti[6]);
            }

            Jehlan teleso = new Jehlan(strana, vyska, strana2, vyska2, stenu, jd);
            
            string chyba = "";
            // Success is judged by chyba staying empty, not by the boolean that DopocitatTeleso
            // returns.
            teleso.DopocitatTeleso(ref chyba, rm2);
            if (chyba != "") { return null; }
            return teleso;
        }
    }
}
