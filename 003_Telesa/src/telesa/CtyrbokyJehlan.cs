/*
 * Models a rectangular pyramid, or a frustum of one, whose top is centred over the base. The
 * constructor only stores the sizes, so DopocitatTeleso must run before any result is used. That
 * method derives the missing top side from the chosen method and builds the base, side faces and
 * optional top as plane shapes. It then stores volume, surface and the face list in fields
 * inherited from Teleso. Formatting, description and UlozitObjekt all switch on the method saved
 * by that call, and VytvoritInstaciZeSouboru reverses UlozitObjekt by parsing the fields and
 * recalculating.
 */
using System;
using System.Collections;
using obrazce;
using melnoTix;
using Global = obrazce.Global;

namespace telesa
{
    /// <summary>
    /// Derives from Teleso, which supplies the m_jednotkyDelky, m_plochy, m_plocha and m_objem
    /// fields written here.
    /// </summary>
    public class CtyrbokyJehlan : Teleso
    {
        // rozměry jehlanu
        private double m_vyska;
        /// <summary>
        /// Base rectangle sides; A pairs with A2 and B with B2, and the code only compares matching
        /// sides.
        /// </summary>
        private double m_stranaA;
        private double m_stranaB;
        /// <summary>
        /// Top sides at the cut; the method decides which one is an input, and DopocitatTeleso
        /// overwrites the other by scaling. An input of 0 means there is no top, so the solid is a
        /// full pyramid.
        /// </summary>
        private double m_stranaA2;
        private double m_stranaB2;

        /// <summary>
        /// Set by DopocitatTeleso; until then it holds the enum's default value, which the
        /// formatting and serialization switches would use.
        /// </summary>
        private CtyrbokyJehlanMetodaVypoctu m_metodaVypoctu;

        public CtyrbokyJehlan(double stranaA, double stranaB, double vyska,
                              double stranaA2, double stranaB2, string jednotkyDelek)
        {
            // Nothing is validated or computed here; the top side that the chosen method does not
            // use may be passed as anything, since it gets overwritten.
            m_stranaA = stranaA;
            m_stranaB = stranaB;
            m_vyska = vyska;
            m_stranaA2 = stranaA2;
            m_stranaB2 = stranaB2;
            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();

        }

        public bool DopocitatTeleso(ref string chyba, CtyrbokyJehlanMetodaVypoctu metodaVypoctu)
        {
            // The method is saved before validation, so a call that fails still changes what
            // VratVlastnosti and UlozitObjekt report.
            m_metodaVypoctu = metodaVypoctu;

            double koeficient;

            switch (m_metodaVypoctu)
            {
                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaA2:
                    // nelze spolu porovnávat navzájem stranu A a stranu B
                    // musí se porovnávat stejné strany
                    if (m_stranaA2 >= m_stranaA) { chyba = "Velikost hrany v úrovni řezu musí být menší než strana v podstavě"; return false; }
                    // Scale of the top relative to the base, applied to both top sides: A=4 and
                    // A2=2 give 0.5, so B=6 yields B2=3. The check above keeps the factor below 1.
                    koeficient = m_stranaA2 / m_stranaA;
                    m_stranaB2 = koeficient * m_stranaB;
                    break;
                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaB2:
                    // nelze spolu porovnávat navzájem stranu A a stranu B
                    // musí se porovnávat stejné strany
                    if (m_stranaB2 >= m_stranaB) { chyba = "Velikost hrany v úrovni řezu musí být menší než strana v podstavě"; return false; }
                    koeficient = m_stranaB2 / m_stranaB;
                    m_stranaA2 = koeficient * m_stranaA;
                    break;

                default:
                    // Any other method throws instead of returning false with an error text.
                    throw new Exception("Exception: neznámá metoda výpočtu.");
            }
            
            Obdelnik obdelnik1 = new Obdelnik(m_stranaA, m_stranaB, 0, m_jednotkyDelky, "°");
            // This and every later sub-shape call pass chyba through, and a false result ends the
            // whole calculation.
            if (obdelnik1.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) == false) { return false; }
            obdelnik1.VyznamPlochy = "Dolní podstava";

            // Height of the removed tip above the cut, from similar triangles k·V/(1−k): k=0.5
            // with V=3 gives 3. It is 0 when k or V is 0, and that selects the triangle branch
            // below.
            double vyskaBokuJehlan = koeficient * m_vyska / (1 - koeficient);

            // Box whose edges are the top's inward offset on each side and the height, so its
            // space diagonal is the slanted edge from a base corner to a top corner: offsets 1 and
            // 1.5 with V=3 give √(1+2.25+9)=3.5.
            Kvadr kvadr1 = new Kvadr((m_stranaA - m_stranaA2) / 2, (m_stranaB - m_stranaB2) / 2, m_vyska, 0, 0, m_jednotkyDelky);
            if (kvadr1.DopocitatTeleso(ref chyba, KvadrMetodaVypoctu.eStranaABC) == false) { return false; }
            // Both values are copied out because kvadr1 is replaced on the next line.
            double telesova_uhlopricka_kvadru1 = kvadr1.Telesova_uhlopricka;
            double stenova_uhlopricka_kvadru1 = kvadr1.Stenova_uhlopricka;

            // Same box with the first two sides swapped, so the face diagonal is read again for
            // the other pairing. This value serves the A faces, and the saved one serves the B
            // faces.
            kvadr1 = new Kvadr(kvadr1.StranaB, kvadr1.StranaA, kvadr1.StranaC, 0, 0, m_jednotkyDelky);
            if (kvadr1.DopocitatTeleso(ref chyba, KvadrMetodaVypoctu.eStranaABC) == false) { return false; }
            // Rectangle of that face diagonal and the mean of A and A2; its diagonal is passed as
            // both diagonals of each A-side face.
            Obdelnik obdelnik2 = new Obdelnik(kvadr1.Stenova_uhlopricka, (m_stranaA + m_stranaA2) / 2, 0, m_jednotkyDelky, "°");
            if (obdelnik2.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) == false) { return false; }
            double uhlopricka1 = obdelnik2.Uhlopricka;

            // Same construction for the B faces, using the face diagonal saved from the unswapped
            // box and the mean of B and B2.
            obdelnik2 = new Obdelnik(stenova_uhlopricka_kvadru1, (m_stranaB + m_stranaB2) / 2, 0, m_jednotkyDelky, "°");
            if (obdelnik2.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) == false) { return false; }
            double uhlopricka2 = obdelnik2.Uhlopricka;
           
            // No top: each side face is an isosceles triangle made of a base side and two lateral
            // edges.
            if (vyskaBokuJehlan == 0)       // stěny jsou trojúhelníky
            {
                // The two A faces, like the two B faces, are separate but identical objects, so
                // each of the four faces appears once in m_plochy.
                Trojuhelnik trojuhelnikA_1 = new Trojuhelnik(m_stranaA, telesova_uhlopricka_kvadru1, telesova_uhlopricka_kvadru1,
                                                                0, 0, 0, 0, 0, 0, m_jednotkyDelky, "°");
                if (trojuhelnikA_1.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS) == false) { return false; }
                trojuhelnikA_1.VyznamPlochy = "Stěna nad stranou A";

                Trojuhelnik trojuhelnikA_2 = new Trojuhelnik(m_stranaA, telesova_uhlopricka_kvadru1, telesova_uhlopricka_kvadru1,
                                                                0, 0, 0, 0, 0, 0, m_jednotkyDelky, "°");
                if (trojuhelnikA_2.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS) == false) { return false; }
                trojuhelnikA_2.VyznamPlochy = "Stěna nad stranou A";

                Trojuhelnik trojuhelnikB_1 = new Trojuhelnik(m_stranaB, telesova_uhlopricka_kvadru1, telesova_uhlopricka_kvadru1,
                                                                0, 0, 0, 0, 0, 0, m_jednotkyDelky, "°");
                if (trojuhelnikB_1.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS) == false) { return false; }
                trojuhelnikB_1.VyznamPlochy = "Stěna nad stranou B";

                Trojuhelnik trojuhelnikB_2 = new Trojuhelnik(m_stranaB, telesova_uhlopricka_kvadru1, telesova_uhlopricka_kvadru1,
                                                              0, 0, 0, 0, 0, 0, m_jednotkyDelky, "°");
                if (trojuhelnikB_2.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS) == false) { return false; }
                trojuhelnikB_2.VyznamPlochy = "Stěna nad stranou B";

                double plochaBokuct = trojuhelnikA_1.Plocha + trojuhelnikA_2.Plocha + trojuhelnikB_1.Plocha + trojuhelnikB_2.Plocha;

                // Plain pyramid volume: one third of the base area times the height.
                m_objem = m_vyska / 3 * obdelnik1.Plocha;
                m_plocha = obdelnik1.Plocha + plochaBokuct;

                // Cleared first so a repeated call replaces the faces of an earlier one; the order
                // is base, then A, B, A, B around the solid.
                m_plochy.Clear();
                m_plochy.Add(obdelnik1);
                m_plochy.Add(trojuhelnikA_1);
                m_plochy.Add(trojuhelnikB_1);
                m_plochy.Add(trojuhelnikA_2);
                m_plochy.Add(trojuhelnikB_2);


            }
            else
            {
                Obdelnik obdelnik3 = new Obdelnik(m_stranaA2, m_stranaB2, 0, m_jednotkyDelky, "°");
                obdelnik3.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS);
                obdelnik3.VyznamPlochy = "Horní podstava";

                // Each side face is a quadrilateral of base side, lateral edge, top side and
                // lateral edge, with two equal diagonals, solved by e4S1U.
                Ctyruhelnik ctyruhelnikA1 = new Ctyruhelnik(m_stranaA, telesova_uhlopricka_kvadru1, m_stranaA2, telesova_uhlopricka_kvadru1,
                                                            uhlopricka1, uhlopricka1, m_jednotkyDelky, "°");
                if (ctyruhelnikA1.DopocitatObrazec(ref chyba, CtyruhelnikMetodaVypoctu.e4S1U) == false) { return false; }
                ctyruhelnikA1.VyznamPlochy = "Stěna nad stranou A";

                Ctyruhelnik ctyruhelnikA2 = new Ctyruhelnik(m_stranaA, telesova_uhlopricka_kvadru1, m_stranaA2, telesova_uhlopricka_kvadru1,
                                                            uhlopricka1, uhlopricka1, m_jednotkyDelky, "°");
                if (ctyruhelnikA2.DopocitatObrazec(ref chyba, CtyruhelnikMetodaVypoctu.e4S1U) == false) { return false; }
                ctyruhelnikA2.VyznamPlochy = "Stěna nad stranou A";

                Ctyruhelnik ctyruhelnikB1 = new Ctyruhelnik(m_stranaB, telesova_uhlopricka_kvadru1, m_stranaB2, telesova_uhlopricka_kvadru1,
                                                            uhlopricka2, uhlopricka2, m_jednotkyDelky, "°");
                if (ctyruhelnikB1.DopocitatObrazec(ref chyba, CtyruhelnikMetodaVypoctu.e4S1U) == false) { return false; }
                ctyruhelnikB1.VyznamPlochy = "Stěna nad stranou B";

                Ctyruhelnik ctyruhelnikB2 = new Ctyruhelnik(m_stranaB, telesova_uhlopricka_kvadru1, m_stranaB2, telesova_uhlopricka_kvadru1,
                                                            uhlopricka2, uhlopricka2, m_jednotkyDelky, "°");
                if (ctyruhelnikB2.DopocitatObrazec(ref chyba, CtyruhelnikMetodaVypoctu.e4S1U) == false) { return false; }
                ctyruhelnikB2.VyznamPlochy = "Stěna nad stranou B";

                double plochaBokuctverce = ctyruhelnikA1.Plocha + ctyruhelnikA2.Plocha +
                                           ctyruhelnikB1.Plocha + ctyruhelnikB2.Plocha;



                // Frustum volume V/3·(S1+√(S1·S2)+S2): a 4×6 base (24), a 2×3 top (6) and V=3 give
                // 1·(24+12+6)=42.
                m_objem = m_vyska / 3 * (obdelnik1.Plocha + Math.Sqrt(obdelnik1.Plocha*obdelnik3.Plocha) + obdelnik3.Plocha);
                m_plocha = obdelnik1.Plocha + obdelnik3.Plocha + plochaBokuctverce;

                // Order: base, top, then the side faces alternating A, B, A, B.
                m_plochy.Clear();
                m_plochy.Add(obdelnik1);
                m_plochy.Add(obdelnik3);
                m_plochy.Add(ctyruhelnikA1);
                m_plochy.Add(ctyruhelnikB1);
                m_plochy.Add(ctyruhelnikA2);
                m_plochy.Add(ctyruhelnikB2);
            }
            
            return true;
        }

        public override string Nazev
        {
            get { return "Čtyřboký jehlan"; }
        }
        public override string VratVlastnosti()
        {
            // Each value is followed by the unit; double.ToString uses the current culture's
            // decimal separator.
            string jednotka = " "+ m_jednotkyDelky;

            // Lists only the four inputs of the saved method, not the derived top side; any other
            // method gives "-".
            switch (m_metodaVypoctu)
            {
                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaA2:
                    return "ABVA2: A = " + m_stranaA.ToString() + jednotka + ", B = " + m_stranaB.ToString() + jednotka + ", V = " + m_vyska.ToString() + jednotka + ", A2 = " + m_stranaA2.ToString() + jednotka;
                    
                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaB2:
                    return "ABVB2: A = " + m_stranaA.ToString() + jednotka + ", B = " + m_stranaB.ToString() + jednotka + ", V = " + m_vyska.ToString() + jednotka + ", B2 = " + m_stranaB2.ToString() + jednotka;
                    

                default:
                    return "-";
            }

        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            switch (m_metodaVypoctu)
            {
                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaA2:
                    return "Strana a, strana b, výška, strana a2";

                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaB2:
                    return "Strana a, strana b, výška, strana b2";


                default:
                    return "-";
            }
        }

        /// <summary>
        /// Each size getter returns 0 unless telesa.bO has been set true by the telesa constructor.
        /// </summary>
        public double Vyska
        {
            get { if (telesa.bO == false) { return 0; } else { return m_vyska; } }
        }
        public double StranaA
        {
            get { if (telesa.bO == false) { return 0; } else { return m_stranaA; } }
        }
        public double StranaB
        {
            get { if (telesa.bO == false) { return 0; } else { return m_stranaB; } }
        }
        public double StranaA2
        {
            get { if (telesa.bO == false) { return 0; } else { return m_stranaA2; } }
        }
        public double StranaB2
        {
            get { if (telesa.bO == false) { return 0; } else { return m_stranaB2; } }
        }

        public override string UlozitObjekt()
        {
            // Layout is type name; method; units; A; B; V; input top side, seven fields in all,
            // which VytvoritInstaciZeSouboru expects. The derived top side is not written.
            string serializedData = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";
            switch (m_metodaVypoctu)
            {
                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaA2:
                    serializedData += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" + m_vyska.ToString() + ";" + m_stranaA2.ToString();
                    break;

                case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaB2:
                    serializedData += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" + m_vyska.ToString() + ";" + m_stranaB2.ToString();
                    break;

                default:
                    throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }

            return serializedData;
        }

        /// <summary>
        /// casti[0], the type name, is not read here; the rest is parsed by position as
        /// UlozitObjekt wrote it. Returns null on a wrong field count, an unknown method name, or a
        /// non-empty error text after recalculation.
        /// </summary>
        static public CtyrbokyJehlan VytvoritInstaciZeSouboru(string[] casti)
        {
            if (casti.Length != 7) { return null; }

            string jednotkyDelky = casti[2];

            // Enum.IsDefined with a string matches member names exactly, case included.
            if (Enum.IsDefined(typeof(CtyrbokyJehlanMetodaVypoctu), casti[1]) == true)
            {
                CtyrbokyJehlanMetodaVypoctu metoda = (CtyrbokyJehlanMetodaVypoctu)Enum.Parse(typeof(CtyrbokyJehlanMetodaVypoctu), casti[1]);

                double stranaA = 0;
                double stranaB = 0;
                double vyska = 0;
                double stranaA2 = 0;
                double stranaB2 = 0;

                switch (metoda)
                {
                    case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaA2:
                        stranaA = Global.ToDouble(casti[3]);
                        stranaB = Global.ToDouble(casti[4]);
                        vyska   = Global.ToDouble(casti[5]);
                        stranaA2 = Global.ToDouble(casti[6]);
                        break;

                    case CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaB2:
                        stranaA = Global.ToDouble(casti[3]);
                        stranaB = Global.ToDouble(casti[4]);
                        vyska = Global.ToDouble(casti[5]);
                        stranaB2 = Global.ToDouble(casti[6]);
                        break;

                    // A defined method not handled above leaves every size at 0, and
                    // DopocitatTeleso then throws for it.
                    default:
                        break;
                }

                CtyrbokyJehlan instanceObjektu = new CtyrbokyJehlan(stranaA, stranaB, vyska, stranaA2, stranaB2, jednotkyDelky);
                string chybaVypoctu = ""; 
                // The bool result is not read; failure shows only as a non-empty chybaVypoctu.
                // Recalculating also restores the derived top side.
                instanceObjektu.DopocitatTeleso(ref chybaVypoctu, metoda);
                if (chybaVypoctu != "") { return null; }
                else { return instanceObjektu; }
            }
            else { return null; }
        }
    }
}
