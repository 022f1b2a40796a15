/*
 * Models a circular sector given by a radius and a central angle. DopocitatObrazec validates the
 * input, computes arc length, perimeter and area, and places the points in a canonical frame with
 * S on the X axis and A on the Y axis. DopocitatSouradniceOstatnichVrcholu moves the sector into a
 * local frame to place the centroid and the whole circle, then moves it back. Posun and Rotace
 * move all stored points together and refresh the bounding values that drawing, DXF export and the
 * centroid queries read. DopocitatObrazec must run before DopocitatSouradniceOstatnichVrcholu, and
 * that must run before the centroid or the circle is drawn.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using melnoTix;

namespace obrazce
{
    public enum VysecMetodaVypoctu
    {
        eRU // znamy polomer a uhel
    }
    /// <summary>
    /// Trida pro vypocet a vystup parametru vysece.
    /// </summary>
    public class Vysec: Obrazec, IKresleniKruhovyObrazec
    {
        /// <summary>
        /// Only eRU exists; the methods that branch on it throw for anything else.
        /// </summary>
        private VysecMetodaVypoctu m_metodaVypoctu;
        private double m_polomer;
        /// <summary>
        /// Angle in radians, used for all geometry; m_uhelPresneZad keeps the value as typed, in
        /// m_jednotkyUhlu, for display and saving.
        /// </summary>
        private double m_uhel;
        private double m_uhelPresneZad;
        private double m_delkaOblouku;

        /// <summary>
        /// Current positions of the chord ends A and B and the centre S; Posun and Rotace change
        /// these in place.
        /// </summary>
        private Bod m_A_aktual;
        private Bod m_B_aktual;
        private Bod m_S_aktual;
        private Bod m_Teziste_aktual;
        /// <summary>
        /// Leftmost, rightmost and topmost points of the whole circle, set relative to S in the
        /// canonical frame.
        /// </summary>
        private Bod m_RBodLevy_aktual;
        private Bod m_RBodPravy_aktual;
        private Bod m_RBodNahore_aktual;
        /// <summary>
        /// Stays null until DopocitatSouradniceOstatnichVrcholu runs, so Posun and Rotace test it
        /// before moving it.
        /// </summary>
        private Kruh m_celyKruh;
        /// <summary>
        /// Remembered so that a reset inside Posun or Rotace rebuilds the bounds with the same
        /// choice about including the whole circle.
        /// </summary>
        private bool m_bZahrnoutCelyKruhDoRozmeru;

        /// <summary>
        /// Recomputed by PrepocitatParametryPlatnaProNakresleni after each move or rotation.
        /// </summary>
        private float m_minX;
        private float m_minY;
        private SizeF m_rozmeryPlatnaProNakresleni;
        // toto je pole pro uchovani bodu, kterymi je vymezen obrazec.
        private List<Bod> m_poleVymezujicichBodu = new List<Bod>();

        /// <summary>
        /// Konstruktor tridy Vysec.
        /// </summary>
        /// <param name="polomer"> velikost polomeru</param>
        /// <param name="uhel">velikost uhlu v radianech vypoctená z zadaného uhlu</param>
        /// <param name="uhelPresneZad">velikost uhlu zadaného uživatelem</param>
        public Vysec(double polomer, double uhel, double uhelPresneZad, string jednDelky, string jednUhlu)
            : base(jednDelky, jednUhlu)
        {
            // No validation and no point placement happen here; DopocitatObrazec must be called
            // before anything reads a coordinate.
            m_polomer = polomer;
            m_uhel = uhel;
            m_uhelPresneZad = uhelPresneZad;
        }

        /// <summary>
        /// Copy konstruktor pro tridu Vysec.
        /// </summary>
        public Vysec(Vysec vysec)
            : base(vysec.JednotkyDelek, vysec.JednotkyUhlu)
        {
            // Only the numbers are copied; the points are rebuilt below, and the centroid and
            // whole circle stay unset until DopocitatSouradniceOstatnichVrcholu.
            m_uhel = vysec.m_uhel;
            m_polomer = vysec.m_polomer;
            m_uhelPresneZad = vysec.m_uhelPresneZad;
            m_delkaOblouku = vysec.m_delkaOblouku;
            m_metodaVypoctu = vysec.m_metodaVypoctu;
            m_obvod = vysec.m_obvod;
            m_plocha = vysec.m_plocha;

            // Rebuilds the canonical points from the copied radius and angle, so the copy starts
            // unrotated and unshifted.
            PrepocitatSouradniceObrazce();
        }

        /// <summary>
        /// Prepocita zadane hodnoty v objektu tridy Vysec.
        /// </summary>
        /// <param name="errorMessage">pole pro chybove hlaseni</param>
        /// <param name="metodaVypoctu">metoda vypoctu</param>
        /// <returns>true, pokud byly hodnoty zadany spravne</returns>
        public bool DopocitatObrazec(ref string errorMessage, VysecMetodaVypoctu metodaVypoctu)
        {
            // The method is stored before validation, so a rejected input still changes
            // MetodaVypoctu.
            m_metodaVypoctu = metodaVypoctu;

            if (metodaVypoctu == VysecMetodaVypoctu.eRU)
            {
                // Any radius of zero or less is rejected with a message and no further change.
                if (m_polomer <= 0)
                {
                    errorMessage = "Nebyla správně zadána velikost poloměru.";
                    return false;
                }
                // The interval is open: 0 and a full turn (2π ≈ 6.2832) are both refused, while
                // 6.28 passes.
                if ((m_uhel <= 0.0) || (m_uhel >= (2.0 * Math.PI)))
                {
                    errorMessage = "Hodnota středového úhlu musí být v intervalu (0, 2PI) rad.";
                    return false;
                }
                // Arc length is angle × radius; for r = 2 and π/2 it is about 3.1416.
                m_delkaOblouku = m_uhel * m_polomer;
            }
            else
            {
                throw new Exception("Exception: neznámá metoda výpočtu.");
            }
            
            // Coordinates are placed first; perimeter and area depend only on the radius, the
            // angle and the arc length.
            PrepocitatSouradniceObrazce();
            m_obvod = SpocitatObvod();
            m_plocha = SpocitatPlochu();
            return true;
        }

        /// <summary>
        /// Vypocita obvod vysece.
        /// </summary>
        private double SpocitatObvod()
        {
            // When obrazce.bO is false the result is 0.0, as for the other guarded getters here.
            if (!obrazce.bO)
            {
                return 0.0;
            }
            // Two radii plus the arc: r = 2 and π/2 give 4 + 3.1416 ≈ 7.1416.
            return 2.0 * m_polomer + m_delkaOblouku;
        }

        /// <summary>
        /// Vypocita plochu vysece.
        /// </summary>
        private double SpocitatPlochu()
        {
            if (!obrazce.bO)
            {
                return 0.0;
            }
            // Area is θ·r²/2: r = 2 and π/2 give π ≈ 3.1416.
            return (m_uhel) * m_polomer * m_polomer / 2.0;
        }

        public double Polomer
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0.0;
                }
                return m_polomer;
            }
        }

        public double Uhel
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0.0;
                }
                return m_uhel;
            }
        }

        /// <summary>
        /// Vrati uhel zadany uzivatelem.
        /// </summary>
        public double UhelPresneZad
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0.0;
                }
                return m_uhelPresneZad;
            }
        }

        /// <summary>
        /// Vrati delku oblouku vysece.
        /// </summary>
        public double DelkaObloku
        {
            get
            {
                if (!obrazce.bO)
                {
                    return 0.0;
                }
                return m_delkaOblouku;
            }
        }

        /// <summary>
        /// Vrati naze obrazce. 
        /// </summary>
        public override string Nazev
        {
            get
            {
                return "Kruhová výseč";
            }
        }

        /// <summary>
        /// Vrati vlastnosti obrazce.
        /// </summary>
        public override string VratVlastnosti()
        {
            if (m_metodaVypoctu == VysecMetodaVypoctu.eRU)
            {
                // The values are rounded to 8 digits; r = 2 with 90 entered in degrees gives "RU:
                // R = 2 <unit>, Ú = 90 °".
                return "RU: R = " + Math.Round(m_polomer, 8).ToString() + " " + m_jednotkyDelky + ", Ú = " + Math.Round(m_uhelPresneZad, 8) + " " + m_jednotkyUhlu;
            }
            throw new Exception("Exception: neznámá metoda výpočtu ve výseči.");
        }

        /// <summary>
        /// Getr pro metod vypoctu vysece.
        /// </summary>
        public VysecMetodaVypoctu MetodaVypoctu
        {
            get
            {
                return m_metodaVypoctu;
            }
        }

        /// <summary>
        /// Serializace objektu do stringu.
        /// </summary>
        /// <returns>Vrati string obsahujici serializovany objekt.</returns>
        public override string UlozitObjekt()
        {
            // The layout is type name; method; length unit; angle unit; radius; angle as entered.
            // An example is "Vysec;eRU;cm;°;2;90", six fields, which is what
            // VytvoritInstaciZeSouboru expects.
            String s = (this.GetType()).Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";" +
                m_jednotkyUhlu + ";";
            if (m_metodaVypoctu == VysecMetodaVypoctu.eRU)
            {
                s += m_polomer.ToString() + ";" + m_uhelPresneZad.ToString();
            }
            else
            {
                throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }
            return s;
        }

        /// <summary>
        /// Vytvori instanci objektu ze stringu a deserializuje do nej data ze souboru.
        /// Staticka metoda.
        /// </summary>
        /// <param name="casti">Pole stringu obsahujici serilizovany objekt.</param>
        /// <returns>Vrati instanci objektu.</returns>
        public static Vysec VytvoritInstaciZeSouboru(String[] casti)
        {
            //< 0 typ objektu >;< 1 MetodaVypoctu >;< 2 JednotkyDelek >;< 3 JednotkyUhlu >;< 4 polomer >;< 5 uhel >
            if (casti.Length != 6)
            {
                // A wrong field count gives null instead of an exception.
                return null;
            }
            String sMetoda = casti[1];
            String sJednDelky = casti[2];
            String sJednUhly = casti[3];

            VysecMetodaVypoctu vysecMetoda;
            // IsDefined with a string matches member names only and is case-sensitive, so "eRU" is
            // accepted but "0" or "eru" gives null.
            if (Enum.IsDefined(typeof(VysecMetodaVypoctu), sMetoda))
            {
                vysecMetoda = (VysecMetodaVypoctu)Enum.Parse(typeof(VysecMetodaVypoctu), sMetoda);
            }
            else {
                return null;
            }

            if (vysecMetoda == VysecMetodaVypoctu.eRU)
            {
                // The stored angle is in its own unit; JednUhlu gives it in "rad" for the radian
                // argument, and the typed value is kept as uhelPresneZad.
                double polomer = Global.ToDouble(casti[4]);
                double uhel = Global.ToDouble(casti[5]);
                double uhelRad = new JednUhlu().VratHodnotu("rad", sJednUhly, uhel);
                Vysec vysec = new Vysec(polomer, uhelRad, uhel, sJednDelky, sJednUhly);
                String errorMessage = "";
                // The message is only set when validation fails, so a non-empty message means
                // invalid data and null is returned.
                vysec.DopocitatObrazec(ref errorMessage, vysecMetoda);
                if (errorMessage != "")
                {
                    return null;
                }
                return vysec;
            }
            return null;
        }

        /// <summary>
        /// Vrati nazev pouzite metody vypoctu.
        /// </summary>
        /// <returns>Nazev pouzite metody vypoctu.</returns>
        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == VysecMetodaVypoctu.eRU)
            {
                return "Poloměr, Úhel";
            }
            return "-";
        }

        /// <summary>
        /// Rotace obrazce podle bodu.
        /// </summary>
        public void Rotace(bool bVychazetZeZakladu, double uhel)
        {
            // With true, the sector is first rebuilt in its canonical place, with its centroid and
            // circle, so the rotation starts from that base and not from the current position.
            if (bVychazetZeZakladu)
            {
                PrepocitatSouradniceObrazce();
                DopocitatSouradniceOstatnichVrcholu(m_bZahrnoutCelyKruhDoRozmeru);
            }

            m_A_aktual.Rotace(uhel);
            m_B_aktual.Rotace(uhel);
            m_S_aktual.Rotace(uhel);
            m_RBodLevy_aktual.Rotace(uhel);
            m_RBodPravy_aktual.Rotace(uhel);
            m_RBodNahore_aktual.Rotace(uhel);
            // The centroid and circle exist only after DopocitatSouradniceOstatnichVrcholu; before
            // that they are skipped.
            if (m_Teziste_aktual != null)
            {
                m_Teziste_aktual.Rotace(uhel);
            }
            if (m_celyKruh != null)
            {
                // The same flag is passed on, so the whole circle follows the same reset choice.
                m_celyKruh.Rotace(bVychazetZeZakladu, uhel);
            }

            // The bounds must be refreshed after each move, because drawing and the canvas size
            // read them.
            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Posun obrazce o zadane hodnoty.
        /// </summary>
        public void Posun(bool bVychazetZeZakladu, float x, float y)
        {
            // With true, the position resets to the canonical place before the shift is applied.
            if (bVychazetZeZakladu)
            {
                PrepocitatSouradniceObrazce();
                DopocitatSouradniceOstatnichVrcholu(m_bZahrnoutCelyKruhDoRozmeru);
            }
            m_A_aktual.Posun(x, y);
            m_B_aktual.Posun(x, y);
            m_S_aktual.Posun(x, y);
            m_RBodLevy_aktual.Posun(x, y);
            m_RBodPravy_aktual.Posun(x, y);
            m_RBodNahore_aktual.Posun(x, y);
            if (m_Teziste_aktual != null)
            {
                m_Teziste_aktual.Posun(x, y);
            }
            if (m_celyKruh != null)
            {
                m_celyKruh.Posun(bVychazetZeZakladu, x, y);
            }

            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Prepocita souradnice na zaklade S, r a uhlu
        /// Pred provadenim techto vypoctu se muze udelat kompletni Rotace/Posun s objektem, takze 
        /// tyto vypocty bych mel dle potreby volat. Navic je musim volat po prvotnim zadani objektu.
        /// </summary>
        private void PrepocitatSouradniceObrazce()
        {
            // The canonical frame has S at the origin and the sector symmetric about the Y axis,
            // with its arc passing through the top point (0, r).
            m_S_aktual = new Bod(0, 0);
            float y = 0;
            float x = 0;
            // For θ < π the chord lies above S. With r = 2 and π/2, x = y = 2·sin(π/4) ≈ 1.414, so
            // A = (−1.414, 1.414) and B = (1.414, 1.414).
            if (m_uhel < Math.PI)
            {
                y = Global.ToFloat(m_S_aktual.Y + Math.Cos(m_uhel / 2) * m_polomer);
                x = Global.ToFloat(Math.Sin(m_uhel / 2) * m_polomer);
            }
            else
            {
                // For θ ≥ π the chord lies below S. With r = 2 and 3π/2, uhelPom = π/4, so A =
                // (−1.414, −1.414) and B = (1.414, −1.414); at exactly π, A and B fall on the X
                // axis at ±r.
                double uhelPom = (m_uhel - Math.PI) / 2;
                y = Global.ToFloat(m_S_aktual.Y - (Math.Sin(uhelPom) * m_polomer));
                x = Global.ToFloat(Math.Cos(uhelPom) * m_polomer);
            }
            m_A_aktual = new Bod(m_S_aktual.X - x, m_S_aktual.Y + y);
            m_B_aktual = new Bod(m_S_aktual.X + x, m_S_aktual.Y + y);
            // These circle extremes bound the sector only when it reaches past a half turn.
            m_RBodLevy_aktual = new Bod(Global.ToFloat(m_S_aktual.X - m_polomer), m_S_aktual.Y);
            m_RBodPravy_aktual = new Bod(Global.ToFloat(m_S_aktual.X + m_polomer), m_S_aktual.Y);
            m_RBodNahore_aktual = new Bod(m_S_aktual.X, m_S_aktual.Y + (float)(m_polomer));

            // The list holds the points whose extremes set the canvas size; it is rebuilt here
            // from the new objects.
            m_poleVymezujicichBodu.Clear();
            m_poleVymezujicichBodu.Add(m_A_aktual);
            m_poleVymezujicichBodu.Add(m_B_aktual);
            m_poleVymezujicichBodu.Add(m_S_aktual);
            m_poleVymezujicichBodu.Add(m_RBodNahore_aktual);
            // Below a half turn the arc never reaches the circle's left or right extremes, so
            // those points would enlarge the bounds wrongly.
            if (m_uhel > Math.PI)
            {
                m_poleVymezujicichBodu.Add(m_RBodLevy_aktual);
                m_poleVymezujicichBodu.Add(m_RBodPravy_aktual);
            }

            // The shift is −A.X, moving A onto the Y axis. In the π/2 example everything moves
            // right by 1.414, giving A = (0, 1.414), B = (2.828, 1.414) and S = (1.414, 0).
            Posun(false, m_S_aktual.X - m_A_aktual.X, 0);
        }

        /// <summary>
        /// Pocita souradnice teziste a plochy, prepocita vsechny souradnice a ulozi je. Volat ke zjisteni pozice kreslenych bodu obrazce
        /// </summary>
        public void DopocitatSouradniceOstatnichVrcholu(bool bVcetneOpsaneKruznice)
        {
            // The flag is stored for later resets from Posun and Rotace.
            m_bZahrnoutCelyKruhDoRozmeru = bVcetneOpsaneKruznice;
            // Rotating by minus the direction of A→B makes the chord horizontal with A on the
            // left, undoing any earlier rotation.
            float fUhel = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            Rotace(false, -fUhel);
            float xPom = m_S_aktual.X;
            float yPom = m_S_aktual.Y;
            // Then S is moved to the origin, so the centroid and circle can be computed in the
            // local frame.
            Posun(false, -xPom, -yPom);

            // Both are created in the local frame; because they are then non-null, the moves back
            // below carry them to the current position.
            m_Teziste_aktual = SpocitatSouradniceTeziste();
            m_celyKruh = SpocitatCelyKruh();

            // The list is rebuilt so that it refers to the current point objects.
            m_poleVymezujicichBodu.Clear();
            m_poleVymezujicichBodu.Add(m_A_aktual);
            m_poleVymezujicichBodu.Add(m_B_aktual);
            m_poleVymezujicichBodu.Add(m_S_aktual);
            m_poleVymezujicichBodu.Add(m_RBodNahore_aktual);
            if (m_uhel > Math.PI)
            {
                m_poleVymezujicichBodu.Add(m_RBodLevy_aktual);
                m_poleVymezujicichBodu.Add(m_RBodPravy_aktual);
            }

            // The moves are undone in reverse order, shift first and then rotation, so every point
            // returns to where it was.
            Posun(false, xPom, yPom);
            Rotace(false, fUhel);

            // The circle's centre and the four corners of its bounding square (centre ± r on both
            // axes) are added in final coordinates, so the canvas fits the whole circle.
            if (bVcetneOpsaneKruznice)
            {
                m_poleVymezujicichBodu.Add(m_celyKruh.S_aktual);
                m_poleVymezujicichBodu.Add(new Bod(m_celyKruh.S_aktual.X - Global.ToFloat(m_celyKruh.Polomer), m_celyKruh.S_aktual.Y + Global.ToFloat(m_celyKruh.Polomer)));
                m_poleVymezujicichBodu.Add(new Bod(m_celyKruh.S_aktual.X - Global.ToFloat(m_celyKruh.Polomer), m_celyKruh.S_aktual.Y - Global.ToFloat(m_celyKruh.Polomer)));
                m_poleVymezujicichBodu.Add(new Bod(m_celyKruh.S_aktual.X + Global.ToFloat(m_celyKruh.Polomer), m_celyKruh.S_aktual.Y + Global.ToFloat(m_celyKruh.Polomer)));
                m_poleVymezujicichBodu.Add(new Bod(m_celyKruh.S_aktual.X + Global.ToFloat(m_celyKruh.Polomer), m_celyKruh.S_aktual.Y - Global.ToFloat(m_celyKruh.Polomer)));
            }

            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Vytvori cely kruh, jehoz je vysec casti.
        /// </summary>
        private Kruh SpocitatCelyKruh()
        {
            // The whole circle is made from the radius alone with method eR; its error message is
            // not checked.
            Kruh kruh = new Kruh(m_polomer, 0, m_jednotkyDelky, m_jednotkyUhlu);
            String errorMessage = "";
            kruh.DopocitatObrazec(ref errorMessage, KruhMetodaVypoctu.eR);
            // Moves the circle so that its centre coincides with the sector's S.
            kruh.Posun(false, m_S_aktual.X - kruh.S_aktual.X, m_S_aktual.Y - kruh.S_aktual.Y);

            return kruh;
        }

        /// <summary>
        /// Spocita vlastnosti vysece vuci celemu kruhu.
        /// </summary>
        public void SpocitatVlastnostiVuciCelemuKruhu(out double plochaCelehoKruhu, out double podil1VKruhu, out int maxPocetNaKruh, out double zbytekPlochy, out double podilPlochyZbytku)
        {
            // The whole circle must already exist, so DopocitatSouradniceOstatnichVrcholu has to
            // run first.
            plochaCelehoKruhu = m_celyKruh.Plocha;
            podil1VKruhu = m_plocha / plochaCelehoKruhu;
            maxPocetNaKruh = 1;
            double uhelVysece = m_uhelPresneZad;
            double uhelCelehoKruhu = 0.0;
            // A full turn is expressed in the unit the angle was entered in: 2π for "rad", 360 for
            // "°", 400 for "g". Any other unit leaves 0, and the count stays 1.
            if (m_jednotkyUhlu == "rad")
            {
                uhelCelehoKruhu = 2 * Math.PI;
            }
            else
            {
                if (m_jednotkyUhlu == "°")
                {
                    uhelCelehoKruhu = 360.0;
                }
                else
                {
                    if (m_jednotkyUhlu == "g")
                    {
                        uhelCelehoKruhu = 400.0;
                    }
                }
            }

            // With no typed angle, radians are used for both values instead.
            if (m_uhelPresneZad == 0.0)
            {
                uhelVysece = m_uhel;
                uhelCelehoKruhu = 2 * Math.PI;
            }

            // The loop counts how many whole sectors fit into a turn, with at least one. For 100°,
            // 200 ≤ 360 gives 2, 300 ≤ 360 gives 3, and 400 stops it; 120° gives exactly 3 because
            // the test is ≤.
            for (double i = uhelVysece; (i + uhelVysece) <= uhelCelehoKruhu; i += uhelVysece)
            {
                maxPocetNaKruh++;
            }
            // The uncovered remainder: for 100° it is 1 − 3·(100/360) ≈ 0.1667 of the circle.
            zbytekPlochy = m_celyKruh.Plocha - (maxPocetNaKruh * m_plocha);
            podilPlochyZbytku = zbytekPlochy / m_celyKruh.Plocha;
        }

        /// <summary>
        /// Spocita udaje tezista a vrati je.
        /// </summary>
        /// <returns>Teziste</returns>
        private Bod SpocitatSouradniceTeziste()
        {
            // The centroid lies on the axis of symmetry at (2/3)·r·sin(θ/2)/(θ/2) from S. For r =
            // 2 and π/2: (4/3)·0.7071/0.7854 ≈ 1.2004.
            double polomerTeziste = ((2.0 / 3.0) * m_polomer) * ((Math.Sin(m_uhel / 2.0)) / (m_uhel / 2.0));
            // S.X is 0 in the local frame where this is called, so the centroid sits on the Y axis
            // above S.
            return new Bod(m_S_aktual.X, Global.ToFloat(polomerTeziste));
        }

        /// <summary>
        /// Spocita souradnice teziste vuci leve strane visece.
        /// </summary>
        /// <returns>Souradnice teziste vuci leve strane</returns>
        public Bod SpocitatSouradniceTezisteVuciLevemuOkraji()
        {
            // Brings the sector into the same orientation as the canonical frame before measuring.
            float fUhel = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            Rotace(false, -fUhel);

            float xPom = m_A_aktual.X;
            float yPom = m_S_aktual.Y;
            // The origin is taken at A's x and at the lowest of the sector's base: S below a half
            // turn, and the chord, which lies under S, above it. For r = 2 and π/2 the centroid
            // becomes (1.414, 1.2004).
            if (m_uhel > Math.PI)
            {
                yPom = m_A_aktual.Y;
            }
            Posun(false, -xPom, -yPom);

            // A copy is taken so that moving the sector back does not change the returned point.
            Bod ret = new Bod(m_Teziste_aktual);
            Posun(false, xPom, yPom);
            Rotace(false, fUhel);
            return ret;
        }

        /// <summary>
        /// Spocita souradnice teziste vuci stredu kruhu.
        /// </summary>
        /// <returns>Souradnice tezise k S</returns>
        public Bod SpocitatSouradniceTezisteVuciSKruhu()
        {
            // The same rotation as above, but the origin is S itself; for r = 2 and π/2 the result
            // is (0, 1.2004).
            float fUhel = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            Rotace(false, -fUhel);

            float xPom = m_S_aktual.X;
            float yPom = m_S_aktual.Y;
            Posun(false, -xPom, -yPom);

            Bod ret = new Bod(m_Teziste_aktual);
            Posun(false, xPom, yPom);
            Rotace(false, fUhel);
            return ret;
        }

        /// <summary>
        /// Prepocita hodnoty potrebne pro generovani platna pro zobrazeni a pravitka
        /// </summary>
        private void PrepocitatParametryPlatnaProNakresleni()
        {
            // The sentinels are replaced by the first point; every list built here has at least
            // four points.
            float maxYPom = float.MinValue;
            m_minY = float.MaxValue;
            float maxXPom = float.MinValue;
            m_minX = float.MaxValue;

            foreach (Bod bodPom in m_poleVymezujicichBodu)
            {
                if (maxYPom < bodPom.Y)
                {
                    maxYPom = bodPom.Y;
                }
                if (m_minY > bodPom.Y)
                {
                    m_minY = bodPom.Y;
                }
                if (maxXPom < bodPom.X)
                {
                    maxXPom = bodPom.X;
                }
                if (m_minX > bodPom.X)
                {
                    m_minX = bodPom.X;
                }
            }

            float sirka = 0;

            // When all points lie on one side of the Y axis, the width reaches from the axis to
            // the far edge. x from 1 to 3 gives 3, while x from −1 to 2 gives 3 as max − min.
            if ((m_minX < 0) && (maxXPom <= 0))
            {
                sirka = Math.Abs(m_minX);
            }
            else if ((m_minX >= 0) && (maxXPom > 0))
            {
                sirka = maxXPom;
            }
            else
            {
                sirka = Math.Abs(maxXPom - m_minX);
            }

            float vyska = 0;
            // The height follows the same rule: it is measured from the X axis when the shape lies
            // on one side of it.
            if ((m_minY < 0) && (maxYPom <= 0))
            {
                vyska = Math.Abs(m_minY);
            }
            else if ((m_minY >= 0) && (maxYPom > 0))
            {
                vyska = maxYPom;
            }
            else
            {
                vyska = Math.Abs(maxYPom - m_minY);
            }
            m_rozmeryPlatnaProNakresleni = new SizeF(sirka, vyska);
        }

        /// <summary>
        /// Vrati minimalni hodnotu souradnice X obrazce.
        /// </summary>
        public float MinX
        {
            get
            {
                return m_minX;
            }
        }

        /// <summary>
        /// Vrati minimalni hodnotu souradnice Y obrazce.
        /// </summary>
        public float MinY
        {
            get
            {
                return m_minY;
            }
        }

        /// <summary>
        /// Vrati minimalni rozmeru platna pro nakresleni.
        /// </summary>
        public SizeF MinRozmeryPlatnaProNakresleni
        {
            get
            {
                return m_rozmeryPlatnaProNakresleni;
            }
        }

        /// <summary>
        /// Getr pro souradnici A.
        /// </summary>
        public Bod A_aktual
        {
            get
            {
                return m_A_aktual;
            }
        }

        /// <summary>
        /// Getr pro souradnici B.
        /// </summary>
        public Bod B_aktual
        {
            get
            {
                return m_B_aktual;
            }
        }

        /// <summary>
        /// Getr pro souradnici S.
        /// </summary>
        public Bod S_aktual
        {
            get
            {
                return m_S_aktual;
            }
        }

        /// <summary>
        /// Getr pro souradnici teziste.
        /// </summary>
        public Bod Teziste_aktual
        {
            get
            {
                return m_Teziste_aktual;
            }
        }

        /// <summary>
        /// Nakresli vysec do vykreslovaci plochy.
        /// </summary>
        /// <param name="graphics">plocha pro nakresleni</param>
        /// <param name="pen">pero pro nakresleni</param>
        public void Kresli(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF bod1 = m_A_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF bod2 = m_B_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF bod3 = m_S_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            // The arc's start is derived from the S→B direction turned by half a turn: 180° is
            // subtracted for sectors of at least a half turn and added otherwise.
            float startUhel = Global.ToFloat(m_S_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            if (m_uhel >= Math.PI)
            {
                startUhel -= 180;
            }
            else
            {
                startUhel += 180;
            }

            // DrawArc takes its sweep in degrees, so π/2 becomes 90.
            float uhel = Global.ToFloat((180 / Math.PI) * m_uhel);
            float bodPomX = Global.ToFloat((m_S_aktual.X - m_polomer) * scaleX + pocatekX);
            // This formula flips Y, so a larger model Y gives a smaller screen Y. The top of the
            // circle, S.Y + r, is therefore the rectangle's top-left corner.
            float bodPomY = Global.ToFloat(pocatekY - (m_S_aktual.Y + m_polomer) * scaleY);
            float rozmerX = Global.ToFloat(m_polomer * 2 * scaleX);
            float rozmerY = Global.ToFloat(m_polomer * 2 * scaleY);

            // Both radii run from a chord end to S; the arc closes the outline between A and B.
            graphics.DrawLine(pen, bod1, bod3);
            graphics.DrawLine(pen, bod2, bod3);
            RectangleF drawRect = new RectangleF(bodPomX, bodPomY, rozmerX, rozmerY);
            graphics.DrawArc(pen, drawRect, startUhel, uhel);
        }

        /// <summary>
        /// Nakresli teziste obrazce.
        /// </summary>
        /// <param name="graphics">plocha pro nakresleni</param>
        /// <param name="pen">pero pro nakresleni</param>
        public void KresliTeziste(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF bodT = m_Teziste_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            // The centroid is drawn as a filled dot whose diameter is the rounded pen width.
            // Integer halving means a width of 3 gives an offset of 1, so the dot centre sits half
            // a pixel off.
            int sirkaPera = Global.ToInt(Math.Round(pen.Width));
            int posun = sirkaPera / 2;
            RectangleF prRect = new RectangleF(bodT.X - posun, bodT.Y - posun, sirkaPera, sirkaPera);
            graphics.FillEllipse(pen.Brush, prRect);
        }

        /// <summary>
        /// Nakresli opsanou kruznici.
        /// </summary>
        /// <param name="graphics">plocha pro nakresleni</param>
        /// <param name="pen">pero pro nakresleni</param>
        public void KresliCelyKruh(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // The whole circle is null until DopocitatSouradniceOstatnichVrcholu has run.
            m_celyKruh.Kresli(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
            m_celyKruh.KresliStredovyBod(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
        }

        /// <summary>
        /// Nakresli nejmensi obdelnik opsany vyseci.
        /// </summary>
        /// <param name="graphics">plocha pro nakresleni</param>
        /// <param name="pen">pero pro nakresleni</param>
        public void KresliNejmensiObdelnik(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            double minSirka = 0, minVyska = 0;
            // The size is computed for the unrotated sector.
            SpocitatNejmensiObdelnik(ref minSirka, ref minVyska);
            Obdelnik obdelnik = new Obdelnik(minSirka, minVyska, 0, m_jednotkyDelky, m_jednotkyUhlu);
            String errorMessage = "";
            obdelnik.DopocitatObrazec(ref errorMessage, ObdlnMetodaVypoctu.eSS);
            float posunX, posunY;
            // The rectangle is shifted by the smallest x and y among the points that bound the
            // sector. Above a half turn the left extreme replaces S, since the chord then lies
            // below S.
            if (m_uhel >= Math.PI)
            {
                posunX = Global.Min(m_RBodLevy_aktual.X, m_A_aktual.X, m_B_aktual.X, m_RBodNahore_aktual.X);
                posunY = Global.Min(m_RBodLevy_aktual.Y, m_A_aktual.Y, m_B_aktual.Y, m_RBodNahore_aktual.Y);
            }
            else
            {
                posunX = Global.Min(m_A_aktual.X, m_B_aktual.X, m_RBodNahore_aktual.X, m_S_aktual.X);
                posunY = Global.Min(m_A_aktual.Y, m_B_aktual.Y, m_RBodNahore_aktual.Y, m_S_aktual.Y);
            }

            obdelnik.Posun(false, posunX, posunY);
            obdelnik.Kresli(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
        }

        /// <summary>
        /// Vypocte rozmery nejmensiho obdelniku, do ktereho se vysec vejde.
        /// </summary>
        /// <param name="minSirka">sirka obdelniku</param>
        /// <param name="minVyska">vyska obdelniku</param>
        public void SpocitatNejmensiObdelnik(ref double minSirka, ref double minVyska)
        {
            // Below a half turn the width is the chord and the height is r: r = 2 and π/2 give
            // 2.828 × 2.
            if (m_uhel < Math.PI)
            {
                minSirka = Math.Sin(m_uhel / 2) * m_polomer * 2;
                minVyska = m_polomer;
            }
            else
            {
                // From a half turn on, the full diameter is the width and the chord's depth below
                // S adds to r: r = 2 and 3π/2 give 4 × 3.414.
                minSirka = (2) * m_polomer;
                minVyska = m_polomer + Math.Sin((m_uhel - Math.PI) / 2) * m_polomer;
            }
        }

        /// <summary>
        /// Nakresli vysec do souboru typu DXF.
        /// </summary>
        public void KresliDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF bod1 = m_A_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF bod2 = m_B_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF bod3 = m_S_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            // Each entity is a template text whose placeholders are replaced by formatted
            // coordinates and the layer name. Two line entities are added, A→S and then B→S.
            String dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(bod1.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(bod3.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(bod1.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(bod3.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);

            dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(bod2.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(bod3.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(bod2.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(bod3.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);


            // A DXF arc runs counterclockwise from the start angle to the end angle, so it goes
            // from the S→B direction round to the S→A direction.
            float startUhel = Global.ToFloat(m_S_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_aktual));
            float endUhel = Global.ToFloat(m_S_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_A_aktual));
            String dxfText1 = "";
            dxfText1 = DxfTexty.ZakladOblouk.Replace("@XSTRED", Global.FormatovaniCislaDXF(bod3.X));
            dxfText1 = dxfText1.Replace("@YSTRED", Global.FormatovaniCislaDXF(bod3.Y));
            // The radius is scaled by scaleX only.
            dxfText1 = dxfText1.Replace("@RADIUS", Global.FormatovaniCislaDXF(m_polomer * scaleX));
            dxfText1 = dxfText1.Replace("@HLADINA", hladina);
            dxfText1 = dxfText1.Replace("@STARTANGLE", Global.FormatovaniCislaDXF(startUhel));
            dxfText1 = dxfText1.Replace("@ENDANGLE", Global.FormatovaniCislaDXF(endUhel));
            poleDxfEntit.Add(dxfText1);
        }

        /// <summary>
        /// Nakresli teziste obrazce do souboru DXF.
        /// </summary>
        public void KresliTezisteDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            String dxfText = "";
            PointF bodT = m_Teziste_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            dxfText = DxfTexty.ZakladKruznice.Replace("@XSTRED", Global.FormatovaniCislaDXF(bodT.X));
            dxfText = dxfText.Replace("@YSTRED", Global.FormatovaniCislaDXF(bodT.Y));
            // The centroid marker is a circle with a fixed radius of 0.5, not scaled.
            dxfText = dxfText.Replace("@RADIUS", Global.FormatovaniCislaDXF(0.5));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);
        }

        /// <summary>
        /// Nakresli opsanou kruznici do souboru DXF.
        /// </summary>
        public void KresliCelyKruhDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // The whole circle must exist, as in KresliCelyKruh.
            m_celyKruh.KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
            m_celyKruh.KresliStredovyBodDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
        }

        /// <summary>
        /// Nakresli nejmensi obdelnik opsany vyseci do souboru DXF.
        /// </summary>
        public void KresliNejmensiObdelnikDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // The rectangle is built and placed as in KresliNejmensiObdelnik, then written as DXF.
            double minSirka = 0, minVyska = 0;
            SpocitatNejmensiObdelnik(ref minSirka, ref minVyska);
            Obdelnik obdelnik = new Obdelnik(minSirka, minVyska, 0, m_jednotkyDelky, m_jednotkyUhlu);
            String errorMessage = "";
            obdelnik.DopocitatObrazec(ref errorMessage, ObdlnMetodaVypoctu.eSS);
            float posunX, posunY;
            if (m_uhel >= Math.PI)
            {
                posunX = Global.Min(m_RBodLevy_aktual.X, m_A_aktual.X, m_B_aktual.X, m_RBodNahore_aktual.X);
                posunY = Global.Min(m_RBodLevy_aktual.Y, m_A_aktual.Y, m_B_aktual.Y, m_RBodNahore_aktual.Y);
            }
            else
            {
                posunX = Global.Min(m_A_aktual.X, m_B_aktual.X, m_RBodNahore_aktual.X, m_S_aktual.X);
                posunY = Global.Min(m_A_aktual.Y, m_B_aktual.Y, m_RBodNahore_aktual.Y, m_S_aktual.Y);
            }

            obdelnik.Posun(false, posunX, posunY);
            obdelnik.KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
        }
    }
}
