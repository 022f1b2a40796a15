/*
 * Models a ring slice, the region between an outer and an inner radius over a central angle. It
 * checks the radii and the angle, computes area, perimeter and arc lengths, and keeps a set of
 * current points that can be moved, rotated, drawn and exported to DXF.
 * PrepocitatSouradniceObrazce builds the base geometry from two Vysec helpers that share the
 * angle. DopocitatSouradniceOstatnichVrcholu then levels the chord between the outer ends and
 * moves the centre to the origin, computes the centroid and the full outer circle in that pose,
 * and puts the shape back. Every Posun and Rotace moves the stored points together and then
 * refreshes the bounding size from m_poleVymezujicichBodu, which holds the same point objects as
 * the fields. The expected order is constructor, DopocitatObrazec,
 * DopocitatSouradniceOstatnichVrcholu, then drawing and centroid queries, several of which use the
 * centroid or circle set only by that last step.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;

namespace obrazce
{
    /// <summary>
    /// Implements the Obrazec members (name, property text, saving, method description) plus the
    /// drawing members. The first constructor only stores values, so the point fields stay null
    /// until DopocitatObrazec or the copy constructor builds them.
    /// </summary>
    public class VysecMezikruzi : Obrazec, IKresleniKruhovyObrazec, IKresleni
    {
        #region Soukromé datové složky
        /// <summary>
        /// Outer radius in length units. DopocitatObrazec requires it to be above 0 and above
        /// m_polomerVnitrni.
        /// </summary>
        private double m_polomerVnejsi = 0;
        /// <summary>
        /// Inner radius. 0 is allowed and gives a plain circular sector, which
        /// PrepocitatSouradniceObrazce and Kresli handle as a separate case.
        /// </summary>
        private double m_polomerVnitrni = 0;
        /// <summary>
        /// Central angle in radians, the value every formula here uses. DopocitatObrazec accepts
        /// only the open interval (0, 2π), and several methods branch on whether it exceeds π.
        /// </summary>
        private double m_uhel = 0;

        /// <summary>
        /// Hodnota uhlu zadává uživatel
        /// </summary>
        private double m_uhelPresneZadany = 0;

        /// <summary>
        /// Only eR1R2Uhel is handled. VratVlastnosti and UlozitObjekt throw for any other value,
        /// and VytvoritInstaciZeSouboru returns null.
        /// </summary>
        private VyseceMezikruziMetodaVypoctu m_metodaVypoctu = VyseceMezikruziMetodaVypoctu.eR1R2Uhel;

        /// <summary>
        /// Radial edge length R − r, set by DopocitatObrazec; e.g. R = 5 and r = 3 give 2.
        /// </summary>
        private double m_strana = 0;

        /// <summary>
        /// Both arc lengths are read from helper Vysec objects in PrepocitatSouradniceObrazce
        /// rather than computed here. The inner one keeps its previous value when the inner radius
        /// is 0.
        /// </summary>
        private double m_delkaObloukuVnejsi = 0;
        private double m_delkaObloukuVnitrni = 0;

        /// <summary>
        /// Kolekce vrcholu, které nám definují obrazec.
        /// Asi je to blbost, ale lépe se mi pracuje s výběrem minXminY a maxXmaxY v taomto poli
        /// </summary>
        private List<Bod> m_poleVymezujicichBodu = new List<Bod>();

        #region Průběžně počítáno
        /// <summary>
        /// Souřadnice středu v aktuální poloze vycházejících ze základní polohy obrazce.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_S_aktual;

        /// <summary>
        /// Vnitřní levý vrchol.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_A_LVnitrni_aktual;

        /// <summary>
        /// Vnitřní pravý vrchol.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_B_LVnitrni_aktual;

        /// <summary>
        /// Vnější levý vrchol.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_A_LVnejsi_aktual;

        /// <summary>
        /// Vnější pravý vrchol.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_B_LVnejsi_aktual;

        /// <summary>
        /// Těžiště obrazce.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_Teziste_aktual;

        /// <summary>
        /// Souřadnice vrcholu na resoření směrem doleva.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_RBodLevy_aktual;

        /// <summary>
        /// Souřadnice vrcholu na resoření směrem doprava.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_RBodPravy_aktual;

        /// <summary>
        /// Souřadnice vrcholu na resoření směrem nahoru.
        /// Používej pozor na prefix aktual u tohoto objektu, jinak budeš plakat jako želva.
        /// </summary>
        private Bod m_RBodNahore_aktual;


        /// <summary>
        /// Celý kruh na kterém se výseč nachází.
        /// </summary>
        private Kruh m_celyKruh;

        /// <summary>
        /// Remembered from the last DopocitatSouradniceOstatnichVrcholu call, so that Rotace and
        /// Posun with bVychazetZeZakladu = true rebuild the bounds with or without the full circle
        /// in the same way.
        /// </summary>
        private bool m_bZahrnoutCelyKruhDoRozmeru = false;

        /// <summary>
        /// Rohové body čtverce opsaného celému kruhu, posouvají se spolu se středem obrazce.
        /// </summary>
        private List<Bod> m_rohyCelehoKruhu = new List<Bod>();

        /// <summary>
        /// Minimální osa X
        /// </summary>
        private float m_minX;

        /// <summary>
        /// Minimální osa Y
        /// </summary>
        private float m_minY;

        /// <summary>
        /// Rozměry platna pro nakreslení > rozměry obrazce
        /// </summary>
        private SizeF m_rozmeryPlatnaProNakresleni;

        #endregion
        #endregion

        #region Konstruktor
        /// <summary>
        /// Stores raw values only: uhel must already be in radians, and uhelPresneZadany is the
        /// same angle in the user's units, kept for display, saving and the full-circle count. No
        /// checks or geometry happen until DopocitatObrazec.
        /// </summary>
        public VysecMezikruzi(double polomerVnejsi, double polomerVnitrni, double uhel, double uhelPresneZadany, string jednotkyDelky, string jednotkyUhlu) : base(jednotkyDelky, jednotkyUhlu)
        {
            m_polomerVnitrni = polomerVnitrni;
            m_polomerVnejsi = polomerVnejsi;
            m_uhel = uhel;
            m_uhelPresneZadany = uhelPresneZadany;
        }

        /// <summary>
        /// Copies the scalar state and the totals. The centroid, the full circle and its corners
        /// are not copied, and they stay null or empty until DopocitatSouradniceOstatnichVrcholu
        /// runs on the copy.
        /// </summary>
        public VysecMezikruzi(VysecMezikruzi vysecMezikruzi) : base(vysecMezikruzi.JednotkyDelek, vysecMezikruzi.JednotkyUhlu)
        {
            m_uhel = vysecMezikruzi.m_uhel;
            m_polomerVnejsi = vysecMezikruzi.m_polomerVnejsi;
            m_polomerVnitrni = vysecMezikruzi.m_polomerVnitrni;
            m_uhelPresneZadany = vysecMezikruzi.m_uhelPresneZadany;

            m_delkaObloukuVnejsi = vysecMezikruzi.m_delkaObloukuVnejsi;
            m_delkaObloukuVnitrni = vysecMezikruzi.m_delkaObloukuVnitrni;
            m_strana = vysecMezikruzi.m_strana;

            m_metodaVypoctu = vysecMezikruzi.m_metodaVypoctu;

            m_obvod = vysecMezikruzi.m_obvod;
            m_plocha = vysecMezikruzi.m_plocha;

            // Regenerates the point objects, so the copy gets its own points at the base position,
            // independent of how the source was moved or rotated.
            PrepocitatSouradniceObrazce();
        }

        #endregion

        #region Metody
        /// <summary>
        /// Checks, in this order, outer &gt; 0, inner ≥ 0, outer &gt; inner and angle in (0, 2π).
        /// The first failing rule sets errorMessage and returns false before any geometry or totals
        /// change, although the method choice is recorded even then.
        /// </summary>
        public bool DopocitatObrazec(ref String errorMessage, VyseceMezikruziMetodaVypoctu metodaVypoctu)
        {
            m_metodaVypoctu = metodaVypoctu;
            
            if (m_polomerVnejsi <= 0)
            {
                errorMessage = "Poloměr vnější kružnice musí být větší než 0.";
                return false;
            }

            if (m_polomerVnitrni < 0)
            {
                errorMessage = "Poloměr vnitřní kružnice nemůže být záporný.";
                return false;
            }

            if (m_polomerVnejsi <= m_polomerVnitrni)
            {
                errorMessage = "Poloměr vnější kružnice musí být větší než poloměr vnitřní.";
                return false;
            }

            if (m_uhel <= 0 || m_uhel >= 2 * Math.PI)
            {
                errorMessage = "Úhel výseče mezikruží musí být v intervalu (0, 2PI) rad.";
                return false;
            }

            // Geometry runs first so the arc lengths exist, then the totals follow. E.g. with R =
            // 2, r = 1 and θ = π/2 (and obrazce.bO true), area is 3π/4 ≈ 2.356, perimeter is 2 +
            // 3π/2 ≈ 6.712 and strana is 1.
            PrepocitatSouradniceObrazce();

            m_plocha = SpocitatPlochu();
            m_obvod = SpocitatObvod();
            m_strana = m_polomerVnejsi - m_polomerVnitrni;

            return true;
        }

        /// <summary>
        /// Adds two radial edges of length R − r, the outer arc θ·R and the inner arc θ·r. Returns
        /// 0 when obrazce.bO is false.
        /// </summary>
        private double SpocitatObvod()
        {
            if (obrazce.bO == false) return 0.0;
            return 2 * (m_polomerVnejsi - m_polomerVnitrni) + m_uhel * m_polomerVnejsi + m_uhel * m_polomerVnitrni;
        }

        /// <summary>
        /// Takes the outer circular-sector area θR²/2 minus the inner one θr²/2. Returns 0 when
        /// obrazce.bO is false.
        /// </summary>
        private double SpocitatPlochu()
        {
            if (obrazce.bO == false) return 0.0;
            return (m_uhel * m_polomerVnejsi * m_polomerVnejsi) / 2.0 - (m_uhel * m_polomerVnitrni * m_polomerVnitrni) / 2.0;
        }

        #endregion

        #region Implementace abstraktní třídy Obrazec

        public override String Nazev
        {
            get
            {
                return "Výseč mezikruží";
            }
        }

        /// <summary>
        /// R1 is the outer radius and R2 the inner. The angle shown is the value as entered, with
        /// its units, not the radian m_uhel, and every number is rounded to 8 decimals.
        /// </summary>
        public override String VratVlastnosti()
        {
            if (m_metodaVypoctu == VyseceMezikruziMetodaVypoctu.eR1R2Uhel)
            {
                return "R1R2U: R1 = " + Math.Round(m_polomerVnejsi, 8) + " " + m_jednotkyDelky +
                        ", R2 = " + Math.Round(m_polomerVnitrni, 8) + " " + m_jednotkyDelky +
                        ", Úhel = " + Math.Round(m_uhelPresneZadany, 8) + " " + m_jednotkyUhlu;
            }

            throw new Exception("Exception: neznámá metoda výpočtu u výseče mezikruží.");
        }

        /// <summary>
        /// Writes seven semicolon-separated fields: type name, method, length units, angle units,
        /// outer radius, inner radius and entered angle, which is the layout
        /// VytvoritInstaciZeSouboru reads. The numbers use double.ToString with the current
        /// culture.
        /// </summary>
        public override String UlozitObjekt()
        {
            String ret = GetType().Name + ";" +
                m_metodaVypoctu.ToString() + ";" +
                m_jednotkyDelky + ";" +
                m_jednotkyUhlu + ";";

            if (m_metodaVypoctu == VyseceMezikruziMetodaVypoctu.eR1R2Uhel)
            {
                ret += m_polomerVnejsi.ToString() + ";" + m_polomerVnitrni.ToString() + ";" + m_uhelPresneZadany.ToString();
            }
            else
            {
                throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }

            return ret;
        }

        /// <summary>
        /// Rebuilds an instance from the parts of a saved line. Returns null on a wrong field
        /// count, an unknown method name or failed checks. casti[0], the type name, is not checked
        /// here.
        /// </summary>
        public static VysecMezikruzi VytvoritInstaciZeSouboru(String[] casti)
        {
            if (casti.Length != 7)
            {
                return null;
            }

            String str_metodaVypoctu = casti[1];
            String jednotkyDelek = casti[2];
            String jednotkyUhlu = casti[3];

            VyseceMezikruziMetodaVypoctu metoda;

            // Enum.IsDefined with a string matches member names exactly, so an unknown or
            // differently cased name returns null here instead of reaching Enum.Parse.
            if (Enum.IsDefined(typeof(VyseceMezikruziMetodaVypoctu), str_metodaVypoctu) == true)
            {
                metoda = (VyseceMezikruziMetodaVypoctu)Enum.Parse(typeof(VyseceMezikruziMetodaVypoctu), str_metodaVypoctu);
            }
            else
            {
                return null;
            }

            switch (metoda)
            {
                case VyseceMezikruziMetodaVypoctu.eR1R2Uhel:
                    double polomerVnejsi = Global.ToDouble(casti[4]);
                    double polomerVnitrni = Global.ToDouble(casti[5]);
                    double uhelPresne = Global.ToDouble(casti[6]);

                    // The saved value is the angle in the user's units. It is converted for the
                    // radian field, while the original value is passed on as uhelPresneZadany.
                    double uhelRad = new melnoTix.JednUhlu().VratHodnotu("rad", jednotkyUhlu, uhelPresne);

                    VysecMezikruzi result = new VysecMezikruzi(polomerVnejsi, polomerVnitrni, uhelRad, uhelPresne, jednotkyDelek, jednotkyUhlu);

                    String errorMsg = "";
                    // The bool result is ignored; a non-empty errorMsg signals failure, which
                    // holds because DopocitatObrazec writes a message on every false return.
                    result.DopocitatObrazec(ref errorMsg, metoda);

                    if (errorMsg != "")
                    {
                        return null;
                    }

                    return result;
            }

            return null;
        }

        public override String VratPopisPouziteMetodyVypoctu()
        {
            return "Poloměr vnější, Poloměr vnitřní, Úhel výseče";
        }
        #endregion

        #region Vlastnosti

        /// <summary>
        /// Each value getter from here through Strana returns 0.0 when obrazce.bO is false;
        /// MetodaVypoctu has no such check.
        /// </summary>
        public double PolomerVnejsi
        {
            get
            {
                if (obrazce.bO == false) return 0.0;
                return m_polomerVnejsi;
            }
        }

        public double PolomerVnitrni
        {
            get
            {
                if (obrazce.bO == false) return 0.0;
                return m_polomerVnitrni;
            }
        }

        /// <summary>
        /// Returns the angle in radians, as the formulas use it. UhelPresneZadany is the same angle
        /// in the user's angle units.
        /// </summary>
        public double UhelVysece
        {
            get
            {
                if (obrazce.bO == false) return 0.0;
                return m_uhel;
            }
        }
        public double UhelPresneZadany
        {
            get
            {
                if (obrazce.bO == false) return 0.0;
                return m_uhelPresneZadany;
            }
        }
        public double DelkaObloukuVnejsi
        {
            get
            {
                if (obrazce.bO == false) return 0.0;
                return m_delkaObloukuVnejsi;
            }
        }
        public double DelkaObloukuVnitrni
        {
            get
            {
                if (obrazce.bO == false) return 0.0;
                return m_delkaObloukuVnitrni;
            }
        }
        public double Strana
        {
            get
            {
                if (obrazce.bO == false) return 0.0;
                return m_strana;
            }
        }

        public VyseceMezikruziMetodaVypoctu MetodaVypoctu
        {
            get
            {
                return m_metodaVypoctu;
            }
        }
        #endregion

        #region Geometrické transformace
        /// <summary>
        /// kružnice obrazce jsou vždy opsány okolo bodu S, myslím si, že pokud se rotuje obrazec okolo vlastního středu,
        /// tak se nemusejí přepočítávat vlastnosti souřadnicové
        /// </summary>
        /// <param name="bVychazetZeZakladu">pokud true, znova se přepočítají souřadnice z m_pocatek a znova dojde k transformaci</param>
        /// <param name="uhel"></param>
        public void Rotace(Boolean bVychazetZeZakladu, double uhel)
        {
            // With true, the points are first regenerated at the base position and the centroid
            // and circle recomputed. DopocitatSouradniceOstatnichVrcholu calls Rotace and Posun
            // only with false, so this does not recurse.
            if (bVychazetZeZakladu == true)
            {
                PrepocitatSouradniceObrazce();

                DopocitatSouradniceOstatnichVrcholu(m_bZahrnoutCelyKruhDoRozmeru);
            }

            // The centre is copied before rotating, so the corner squares below can be shifted by
            // exactly how far the centre moved.
            Bod stredPred = new Bod(m_S_aktual);
            m_S_aktual.Rotace(uhel);

            m_A_LVnitrni_aktual.Rotace(uhel);
            m_B_LVnitrni_aktual.Rotace(uhel);

            m_A_LVnejsi_aktual.Rotace(uhel);
            m_B_LVnejsi_aktual.Rotace(uhel);

            m_RBodLevy_aktual.Rotace(uhel);
            m_RBodPravy_aktual.Rotace(uhel);
            m_RBodNahore_aktual.Rotace(uhel);

            // The centroid and full circle are null until DopocitatSouradniceOstatnichVrcholu has
            // run, e.g. during the Posun inside PrepocitatSouradniceObrazce on a new object.
            if (m_Teziste_aktual != null)
            {
                m_Teziste_aktual.Rotace(uhel);
            }

            if (m_celyKruh != null)
            {
                m_celyKruh.Rotace(bVychazetZeZakladu, uhel);
            }

            // The corners are only translated, not rotated, so the square around the full circle
            // stays axis-aligned while it follows the centre. E.g. if the centre moves from (0, 0)
            // to (1, 2), every corner moves by (1, 2).
            foreach (Bod roh in m_rohyCelehoKruhu)
            {
                roh.Posun(m_S_aktual.X - stredPred.X, m_S_aktual.Y - stredPred.Y);
            }

            // Bounds are refreshed after every transform. The bounding list holds the same point
            // objects as the fields, so it already sees the new positions.
            PrepocitatParametryPlatnaProNakresleni();
        }

        /// <summary>
        /// Moves every stored point, the centroid, the full circle and the corners by (x, y). With
        /// bVychazetZeZakladu true, the shape is first rebuilt at its base position, so the offset
        /// applies to that position instead of adding to earlier moves.
        /// </summary>
        public void Posun(Boolean bVychazetZeZakladu, float x, float y)
        {
            if (bVychazetZeZakladu == true)
            {
                PrepocitatSouradniceObrazce();

                DopocitatSouradniceOstatnichVrcholu(m_bZahrnoutCelyKruhDoRozmeru);
            }

            m_S_aktual.Posun(x, y);

            m_A_LVnitrni_aktual.Posun(x, y);
            m_B_LVnitrni_aktual.Posun(x, y);

            m_A_LVnejsi_aktual.Posun(x, y);
            m_B_LVnejsi_aktual.Posun(x, y);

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

            foreach (Bod roh in m_rohyCelehoKruhu)
            {
                roh.Posun(x, y);
            }

            PrepocitatParametryPlatnaProNakresleni();
        }
        #endregion

        #region Výpočet ostatních souřadnic

        /// <summary>
        /// The outer Vysec supplies the centre, the outer vertices and the outer arc length; an
        /// inner Vysec, built only when the inner radius is above 0, supplies the inner vertices
        /// and inner arc length. All are copied into new point objects.
        /// </summary>
        private void PrepocitatSouradniceObrazce()
        {
            Vysec vysecVnejsi = new Vysec(m_polomerVnejsi, m_uhel, m_uhelPresneZadany, m_jednotkyDelky, m_jednotkyUhlu);
            String errMsg = "";
            vysecVnejsi.DopocitatObrazec(ref errMsg, VysecMetodaVypoctu.eRU);

            m_delkaObloukuVnejsi = vysecVnejsi.DelkaObloku;
            m_S_aktual = new Bod(vysecVnejsi.S_aktual);
            m_A_LVnejsi_aktual = new Bod(vysecVnejsi.A_aktual);
            m_B_LVnejsi_aktual = new Bod(vysecVnejsi.B_aktual);

            // With inner radius 0 there is no inner arc, so both inner vertices are set to (0, 0),
            // and m_delkaObloukuVnitrni is not touched.
            if (m_polomerVnitrni > 0)
            {
                Vysec vysecVnitrni = new Vysec(m_polomerVnitrni, m_uhel, m_uhelPresneZadany, m_jednotkyDelky, m_jednotkyUhlu);
                errMsg = "";
                vysecVnitrni.DopocitatObrazec(ref errMsg, VysecMetodaVypoctu.eRU);

                m_delkaObloukuVnitrni = vysecVnitrni.DelkaObloku;

                // Shifts the inner sector so its centre matches the outer one. Both sectors are
                // built with the same angle, so after the shift the inner vertices sit on the
                // outer sector's radial lines.
                vysecVnitrni.Posun(false, vysecVnejsi.S_aktual.X - vysecVnitrni.S_aktual.X, m_S_aktual.Y - vysecVnitrni.S_aktual.Y);

                m_A_LVnitrni_aktual = new Bod(vysecVnitrni.A_aktual);
                m_B_LVnitrni_aktual = new Bod(vysecVnitrni.B_aktual);
            }
            else
            {
                m_A_LVnitrni_aktual = new Bod(0f, 0f);
                m_B_LVnitrni_aktual = new Bod(0f, 0f);
            }

            // Sets the points of the outer circle directly left of, right of and above the centre,
            // at a distance of R.
            m_RBodLevy_aktual = new Bod((float)(vysecVnejsi.S_aktual.X - m_polomerVnejsi), vysecVnejsi.S_aktual.Y);
            m_RBodPravy_aktual = new Bod((float)(vysecVnejsi.S_aktual.X + m_polomerVnejsi), vysecVnejsi.S_aktual.Y);
            m_RBodNahore_aktual = new Bod(vysecVnejsi.S_aktual.X, vysecVnejsi.S_aktual.Y + (float)m_polomerVnejsi);

            // The bounding list gets the four vertices and the top point. The left and right
            // extremes are added only when θ > π, the case where the slice spans more than a half
            // circle.
            m_poleVymezujicichBodu.Clear();
            m_poleVymezujicichBodu.Add(m_A_LVnejsi_aktual);
            m_poleVymezujicichBodu.Add(m_B_LVnejsi_aktual);
            m_poleVymezujicichBodu.Add(m_A_LVnitrni_aktual);
            m_poleVymezujicichBodu.Add(m_B_LVnitrni_aktual);
            m_poleVymezujicichBodu.Add(m_RBodNahore_aktual);

            if (m_uhel > Math.PI)
            {
                m_poleVymezujicichBodu.Add(m_RBodLevy_aktual);
                m_poleVymezujicichBodu.Add(m_RBodPravy_aktual);
            }

            // Shifts vertically by S.Y − vertex.Y, so the chosen vertex lands at the height the
            // centre had: the inner left vertex for θ ≤ π, the outer left vertex otherwise. E.g.
            // with S at (0, 0) and that vertex at (−1, −0.5), everything moves up by 0.5.
            if (m_uhel <= Math.PI)
            {
                Posun(false, 0, this.m_S_aktual.Y - m_A_LVnitrni_aktual.Y);
            }
            else
            {
                Posun(false, 0, this.m_S_aktual.Y - m_A_LVnejsi_aktual.Y);
            }
        }

        /// <summary>
        /// Přepočítá souřadnice ostatních vlastností objektu. Tato metoda by se neměla spouštět stále, doporučuje se použít metodu před tím, než se kreslí.
        /// Srovnat - vodorovně vstup a výstup daného obrazce, vycentrovat v x podle středu, odsadit v Y od ostatních obrazců.
        /// </summary>
        public void DopocitatSouradniceOstatnichVrcholu(bool bVcetneOpsaneKruznice)
        {
            m_bZahrnoutCelyKruhDoRozmeru = bVcetneOpsaneKruznice;

            // Finds the angle of the outer chord A→B from the +X axis. Rotating by its negative
            // makes the chord horizontal, the pose SpocitatSouradniceTeziste needs.
            float uhelPosunuVysece = Global.ToFloat(m_A_LVnejsi_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_LVnejsi_aktual));
            Rotace(false, -uhelPosunuVysece);

            // The centre is saved before it is moved to the origin, so the same offset can be
            // added back afterwards.
            float x = this.m_S_aktual.X;
            float y = this.m_S_aktual.Y;
            this.Posun(false, -x, -y);

            //Tady se musí zavolat dopočet souřadnic ostatních vrcholu
            m_Teziste_aktual = SpocitatSouradniceTeziste();
            // Order matters: the centroid and circle are created while the shape is levelled and
            // centred, and the Posun and Rotace below then carry them back together with the
            // vertices.
            m_celyKruh = SpocitatCelyKruh();

            // The list is rebuilt to drop the circle centre and corners that an earlier call with
            // the flag true may have added. The corners are cleared before the move back, so old
            // ones are not shifted along.
            this.m_poleVymezujicichBodu.Clear();
            m_rohyCelehoKruhu.Clear();
            this.m_poleVymezujicichBodu.Add(m_A_LVnejsi_aktual);
            this.m_poleVymezujicichBodu.Add(m_B_LVnejsi_aktual);
            this.m_poleVymezujicichBodu.Add(m_A_LVnitrni_aktual);
            this.m_poleVymezujicichBodu.Add(m_B_LVnitrni_aktual);
            this.m_poleVymezujicichBodu.Add(m_RBodNahore_aktual);

            if (m_uhel > Math.PI)
            {
                m_poleVymezujicichBodu.Add(m_RBodLevy_aktual);
                m_poleVymezujicichBodu.Add(m_RBodPravy_aktual);
            }

            this.Posun(false, x, y);
            Rotace(false, uhelPosunuVysece);

            // The corners are made after the move back, from the circle's final centre, so they
            // need no transform. E.g. centre (3, 4) and radius 2 give the corners (1, 6), (1, 2),
            // (5, 6) and (5, 2), which join the circle centre in the bounds.
            if (bVcetneOpsaneKruznice == true)
            {
                m_poleVymezujicichBodu.Add(m_celyKruh.S_aktual);
                
                m_rohyCelehoKruhu.Add(new Bod(m_celyKruh.S_aktual.X - (float)m_celyKruh.Polomer, m_celyKruh.S_aktual.Y + (float)m_celyKruh.Polomer));
                m_rohyCelehoKruhu.Add(new Bod(m_celyKruh.S_aktual.X - (float)m_celyKruh.Polomer, m_celyKruh.S_aktual.Y - (float)m_celyKruh.Polomer));


                m_rohyCelehoKruhu.Add(new Bod(m_celyKruh.S_aktual.X + (float)m_celyKruh.Polomer, m_celyKruh.S_aktual.Y + (float)m_celyKruh.Polomer));
                m_rohyCelehoKruhu.Add(new Bod(m_celyKruh.S_aktual.X + (float)m_celyKruh.Polomer, m_celyKruh.S_aktual.Y - (float)m_celyKruh.Polomer));
                m_poleVymezujicichBodu.AddRange(m_rohyCelehoKruhu);
            }

            PrepocitatParametryPlatnaProNakresleni();
        }
        
        /// <summary>
        /// Creates a Kruh with the outer radius and shifts it by the gap between the current centre
        /// and the circle's own centre, so both centres coincide.
        /// </summary>
        private Kruh SpocitatCelyKruh()
        {
            Kruh result = new Kruh(m_polomerVnejsi, 0, m_jednotkyDelky, m_jednotkyUhlu);

            String msg = "";
            result.DopocitatObrazec(ref msg, KruhMetodaVypoctu.eR);

            result.Posun(false, m_S_aktual.X - result.S_aktual.X, m_S_aktual.Y - result.S_aktual.Y);

            return result;
        }

        /// <summary>
        /// Compares the shape with the full outer circle, so m_celyKruh must already exist.
        /// podil1VKruhu is this shape's area divided by the circle's area.
        /// </summary>
        public void SpocitatVlastnostiVuciCelemuKruhu(out double plochaCelehoKruhu, out double podil1VKruhu, out int maxPocetNaKruh, out double zbytekPlochy, out double podilPlochyZbytku)
        {
            plochaCelehoKruhu = m_celyKruh.Plocha;
            podil1VKruhu = m_plocha / plochaCelehoKruhu;
            maxPocetNaKruh = 1;

            // The count uses the angle as entered and a full turn in the same units; an entered
            // angle of 0 falls back to radians. A unit other than rad, ° or g leaves the full turn
            // at 0, so the count stays 1.
            double ReferencniUhel = m_uhelPresneZadany;
            double MaxCelyUhel = 0;

            if(m_jednotkyUhlu == "rad") MaxCelyUhel = 2 * Math.PI;
            else if(m_jednotkyUhlu == "°") MaxCelyUhel = 360;
            else if(m_jednotkyUhlu == "g") MaxCelyUhel = 400;

            if (m_uhelPresneZadany == 0)
            {
                ReferencniUhel = m_uhel;
                MaxCelyUhel = 2 * Math.PI;
            }

            if (ReferencniUhel > 0)
            {
                // Counts the copies that fit without exceeding a full turn. E.g. 90° gives 4,
                // because 180, 270 and 360 are ≤ 360 while 450 is not; 100° gives 3.
                for (double tempUhel = ReferencniUhel; tempUhel + ReferencniUhel <= MaxCelyUhel; tempUhel += ReferencniUhel)
                {
                    maxPocetNaKruh += 1;
                }
            }

            // E.g. with a full circle area of 4π, a shape area of 3π/4 and 4 copies, the remainder
            // is π and its share is 0.25.
            zbytekPlochy = m_celyKruh.Plocha - maxPocetNaKruh * m_plocha;
            podilPlochyZbytku = zbytekPlochy / m_celyKruh.Plocha;
        }

        /// <summary>
        /// Puts the centroid on the symmetry axis at (2/3·sin(θ/2)·(R³ − r³)) / (½·θ·(R² − r²)). X
        /// comes from the centre and Y is that distance itself, so the point lies on the axis when
        /// the centre is at the origin and the chord is level. E.g. R = 2, r = 1, θ = π/2 give
        /// 3.300 / 2.356 ≈ 1.400.
        /// </summary>
        private Bod SpocitatSouradniceTeziste()
        {
            double t1 = (2.0 / 3.0) * Math.Sin(m_uhel / 2.0) * (Math.Pow(m_polomerVnejsi, 3) - Math.Pow(m_polomerVnitrni, 3));
            double t2 = 0.5 * m_uhel * (Math.Pow(m_polomerVnejsi, 2) - Math.Pow(m_polomerVnitrni, 2));

            return new Bod(this.m_S_aktual.X, (float)(t1 / t2));
        }

        /// <summary>
        /// Returns the centroid with the chord levelled and the origin at the outer left vertex's X
        /// and the inner left vertex's Y (the outer left vertex's Y when θ &gt; π). The shape is
        /// moved there and back, so it ends where it started.
        /// </summary>
        public Bod SpocitatSouradniceTezisteVuciLevemuOkraji()
        {
            float uhelPosunuVysece = Global.ToFloat(m_A_LVnejsi_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_LVnejsi_aktual));
            Rotace(false, -uhelPosunuVysece);

            float x = m_A_LVnejsi_aktual.X;
            float y = m_A_LVnitrni_aktual.Y;

            if (m_uhel > Math.PI)
            {
                y = m_A_LVnejsi_aktual.Y;
            }

            this.Posun(false, -x, -y);
            // The centroid is copied, so the moves back do not change the returned point.
            Bod tezisteVert = new Bod(m_Teziste_aktual);

            this.Posun(false, x, y);
            Rotace(false, uhelPosunuVysece);

            return tezisteVert;
        }

        /// <summary>
        /// Works like the previous method, but with the origin at the centre S: the translation
        /// happens before the levelling rotation and is undone after it. The centroid must already
        /// be computed.
        /// </summary>
        public Bod SpocitatSouradniceTezisteVuciSKruhu()
        {
            float priorX = m_S_aktual.X;
            float priorY = m_S_aktual.Y;
            Posun(false, -priorX, -priorY);
            
            float uhelPosunuVysece = Global.ToFloat(m_A_LVnejsi_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_LVnejsi_aktual));
            Rotace(false, -uhelPosunuVysece);
            
            Bod tezisteVert = new Bod(m_Teziste_aktual);
            
            Rotace(false, uhelPosunuVysece);
            Posun(false, priorX, priorY);

            return tezisteVert;
        }
        #endregion

        #region Mezivýpočty
        /// <summary>
        /// Measures the bounding size from the origin: if all X lie on one side of 0, the width
        /// reaches to 0; otherwise it is max − min. E.g. X from 2 to 5 gives 5, from −3 to 4 gives
        /// 7, and from −6 to −1 gives 6. The height follows the same rule.
        /// </summary>
        private void PrepocitatParametryPlatnaProNakresleni()
        {
            float maxY = float.MinValue;
            m_minY = float.MaxValue; //musím mít globální deklaraci, aby se to kreslilo správně

            float maxX = float.MinValue;
            m_minX = float.MaxValue; //musím mít globální deklaraci, aby se to kreslilo správně

            float vyska, sirka;

            foreach (Bod tempBod in m_poleVymezujicichBodu)
            {
                if (maxY < tempBod.Y) maxY = tempBod.Y;
                if (m_minY > tempBod.Y) m_minY = tempBod.Y;

                if (maxX < tempBod.X) maxX = tempBod.X;
                if (m_minX > tempBod.X) m_minX = tempBod.X;
            }

            vyska = sirka = 0;

            if (m_minX < 0 && maxX <= 0) sirka = Math.Abs(m_minX);
            else if (m_minX >= 0 && maxX > 0) sirka = maxX;
            else
            {
                sirka = Math.Abs(maxX - m_minX);
            }

            if (m_minY < 0 && maxY <= 0) vyska = Math.Abs(m_minY);
            else if (m_minY >= 0 && maxY > 0) vyska = maxY;
            else
            {
                vyska = Math.Abs(maxY - m_minY);
            }

            m_rozmeryPlatnaProNakresleni = new SizeF(sirka, vyska);
        }

        /// <summary>
        /// MinX and MinY return the smallest coordinates from the last bounds refresh.
        /// </summary>
        public float MinX
        {
            get
            {
                return m_minX;
            }
        }
        public float MinY
        {
            get
            {
                return m_minY;
            }
        }
        public SizeF MinRozmeryPlatnaProNakresleni
        {
            get
            {
                return m_rozmeryPlatnaProNakresleni;
            }
        }

        /// <summary>
        /// Vnější levý vrchol
        /// </summary>
        public Bod A_LVnejsi_aktual
        {
            get { return m_A_LVnejsi_aktual; }
        }

        /// <summary>
        /// Vnější pravý vrchol
        /// </summary>
        public Bod B_LVnejsi_aktual
        {
            get { return m_B_LVnejsi_aktual; }
        }

        /// <summary>
        /// Vnitřní levý vrchol
        /// </summary>
        public Bod A_LVnitrni_aktual
        {
            get { return m_A_LVnitrni_aktual; }
        }

        /// <summary>
        /// Vnitřní pravý vrchol
        /// </summary>
        public Bod B_LVnitrni_aktual
        {
            get { return m_B_LVnitrni_aktual; }
        }

        /// <summary>
        /// Těžiště obrazce
        /// </summary>
        public Bod Teziste_aktual
        {
            get { return m_Teziste_aktual; }
        }
        #endregion

        #region METODY KRESLENÍ
        /// <summary>
        /// Draws both radial edges and both arcs with GDI+. Model Y is flipped (pocatekY minus
        /// scaled Y), and each arc uses its circle's bounding rectangle with a start angle and
        /// sweep in degrees.
        /// </summary>
        public void Kresli(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF tBod_A_LVnejsi = m_A_LVnejsi_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF tBod_B_LVnejsi = m_B_LVnejsi_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF tBod_A_LVnitrni = m_A_LVnitrni_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF tBod_B_LVnitrni = m_B_LVnitrni_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            PointF tBodS = m_S_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            // The start angle is the direction from the centre to outer B, turned by −180° when θ
            // ≥ π and +180° otherwise. The sweep is θ in degrees; e.g. π/2 gives 90.
            float uhelNatoceni = Global.ToFloat(m_S_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_LVnejsi_aktual));

            if (m_uhel >= Math.PI)
            {
                uhelNatoceni = uhelNatoceni - 180;
            }
            else
            {
                uhelNatoceni = uhelNatoceni + 180;
            }

            float uhelOblouku = (float)(((180 / Math.PI)) * m_uhel);

            // Sets the outer circle's rectangle: left edge at S.X − R, top edge from S.Y + R
            // through the flipped Y, and both sides 2R scaled. The inner rectangle is built the
            // same way with r.
            float vnejsiX = (float)((m_S_aktual.X - m_polomerVnejsi) * scaleX + pocatekX);
            float vnejsiY = (float)(pocatekY - (m_S_aktual.Y + m_polomerVnejsi) * scaleY);
            float vnejsiWidth = (float)((m_polomerVnejsi * 2) * scaleX);
            float vnejsiHeight = (float)((m_polomerVnejsi * 2) * scaleY);

            float vnitrniX = (float)((m_S_aktual.X - m_polomerVnitrni) * scaleX + pocatekX);
            float vnitrniY = (float)(pocatekY - (m_S_aktual.Y + m_polomerVnitrni) * scaleY);
            float vnitrniWidth = (float)((m_polomerVnitrni * 2) * scaleX);
            float vnitrniHeight = (float)((m_polomerVnitrni * 2) * scaleY);

            graphics.DrawLine(pen, tBod_A_LVnejsi, tBod_A_LVnitrni);
            graphics.DrawLine(pen, tBod_B_LVnejsi, tBod_B_LVnitrni);

            RectangleF vysecVnejsi = new RectangleF(vnejsiX, vnejsiY, vnejsiWidth, vnejsiHeight);
            graphics.DrawArc(pen, vysecVnejsi, uhelNatoceni, uhelOblouku);

            RectangleF vysecVnitrni = new RectangleF(vnitrniX, vnitrniY, vnitrniWidth, vnitrniHeight);
            if (m_polomerVnitrni > 0) // vnitřní poloměr 0 (kruhová výseč) nemá oblouk; DrawArc s nulovým obdélníkem by skončil chybou
                graphics.DrawArc(pen, vysecVnitrni, uhelNatoceni, uhelOblouku);
        }

        /// <summary>
        /// Draws a filled dot whose diameter is the pen width rounded to an integer. Because the
        /// half-width is an integer, a width of 3 spans from X − 1 to X + 2. The centroid must
        /// already exist.
        /// </summary>
        public void KresliTeziste(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF tTeziste = m_Teziste_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            int tTezisteW = Global.ToInt(Math.Round(pen.Width));
            int tTezistePolomer = tTezisteW / 2;

            RectangleF ElipseTeziste = new RectangleF(tTeziste.X - tTezistePolomer, tTeziste.Y - tTezistePolomer, tTezisteW, tTezisteW);
            graphics.FillEllipse(pen.Brush, ElipseTeziste);
        }

        /// <summary>
        /// Needs m_celyKruh, which only DopocitatSouradniceOstatnichVrcholu sets.
        /// </summary>
        public void KresliCelyKruh(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            m_celyKruh.Kresli(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
            m_celyKruh.KresliStredovyBod(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
        }

        /// <summary>
        /// Draws an axis-aligned Obdelnik of the SpocitatNejmensiObdelnik size, shifted by the
        /// smallest X and Y of the bounding points. For θ ≥ π those are the left extreme, the outer
        /// vertices and the top point; otherwise they are the four vertices and the top point.
        /// </summary>
        public void KresliNejmensiObdelnik(Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        { 
            double minSirka = 0, minVyska = 0;
            SpocitatNejmensiObdelnik(ref minSirka, ref minVyska);

            Obdelnik tempObdelnik = new Obdelnik(minSirka, minVyska, 0, m_jednotkyDelky, m_jednotkyUhlu);

            String errorMsg = "";
            tempObdelnik.DopocitatObrazec(ref errorMsg, ObdlnMetodaVypoctu.eSS);

            float x, y;
            if (m_uhel >= Math.PI)
            {
                x = Global.Min(new float[] { m_RBodLevy_aktual.X, m_A_LVnejsi_aktual.X, m_B_LVnejsi_aktual.X, m_RBodNahore_aktual.X });
                y = Global.Min(new float[] { m_RBodLevy_aktual.Y, m_A_LVnejsi_aktual.Y, m_B_LVnejsi_aktual.Y, m_RBodNahore_aktual.Y });
            }
            else
            {
                x = Global.Min(new float[] { m_A_LVnejsi_aktual.X, m_B_LVnejsi_aktual.X, m_A_LVnitrni_aktual.X, m_B_LVnitrni_aktual.X, m_RBodNahore_aktual.X });
                y = Global.Min(new float[] { m_A_LVnejsi_aktual.Y, m_B_LVnejsi_aktual.Y, m_A_LVnitrni_aktual.Y, m_B_LVnitrni_aktual.Y, m_RBodNahore_aktual.Y });
            }

            tempObdelnik.Posun(false, x, y);

            tempObdelnik.Kresli(graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
        }

        /// <summary>
        /// For θ &lt; π, width is the outer chord 2R·cos((π − θ)/2) and height is R − r·sin((π −
        /// θ)/2); e.g. R = 2, r = 1, θ = π/2 give 2.828 and 1.293. For θ ≥ π, width is 2R and
        /// height is R + R·cos((2π − θ)/2); e.g. R = 2, θ = 3π/2 give 4 and 3.414.
        /// </summary>
        public void SpocitatNejmensiObdelnik(ref double minSirka, ref double minVyska)
        {
            if (m_uhel < Math.PI)
            {
                minSirka = (2 * m_polomerVnejsi) * Math.Cos(((Math.PI) - m_uhel) / 2);
                minVyska = m_polomerVnejsi - m_polomerVnitrni * Math.Sin(((Math.PI) - m_uhel) / 2);
            }
            else
            {
                minSirka = (2 * m_polomerVnejsi);
                minVyska = m_polomerVnejsi + Math.Cos(((2 * Math.PI) - m_uhel) / 2) * m_polomerVnejsi;
            }
        }
        #endregion

        #region MetodyKresleniDXF

        /// <summary>
        /// Fills placeholders in the DxfTexty templates to add two line entries for the radial
        /// edges and two arc entries centred at S with radii R·scaleX and r·scaleX. Both arcs start
        /// at the direction to outer B and end at the direction to outer A, and DXF arcs run
        /// counterclockwise from start to end.
        /// </summary>
        public void KresliDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            PointF tBod_A_LVnejsi = m_A_LVnejsi_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF tBod_B_LVnejsi = m_B_LVnejsi_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF tBod_A_LVnitrni = m_A_LVnitrni_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF tBod_B_LVnitrni = m_B_LVnitrni_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF tBodS = m_S_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            float uhelNatoceni = Global.ToFloat(m_S_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_B_LVnejsi_aktual));
            float uhelNatoceni2 = Global.ToFloat(m_S_aktual.UhelSpojniceMeziBodyOdKladneOsyX(m_A_LVnejsi_aktual));

            String dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(tBod_A_LVnejsi.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(tBod_A_LVnitrni.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(tBod_A_LVnejsi.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(tBod_A_LVnitrni.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);


            dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(tBod_B_LVnejsi.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(tBod_B_LVnitrni.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(tBod_B_LVnejsi.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(tBod_B_LVnitrni.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);

            //**************************************************************************************************

            String dxfOblouk = "";

            dxfOblouk = DxfTexty.ZakladOblouk.Replace("@XSTRED", Global.FormatovaniCislaDXF(tBodS.X));
            dxfOblouk = dxfOblouk.Replace("@YSTRED", Global.FormatovaniCislaDXF(tBodS.Y));
            dxfOblouk = dxfOblouk.Replace("@RADIUS", Global.FormatovaniCislaDXF(m_polomerVnejsi * scaleX));
            dxfOblouk = dxfOblouk.Replace("@HLADINA", hladina);
            dxfOblouk = dxfOblouk.Replace("@STARTANGLE", Global.FormatovaniCislaDXF(uhelNatoceni));
            dxfOblouk = dxfOblouk.Replace("@ENDANGLE", Global.FormatovaniCislaDXF(uhelNatoceni2));

            poleDxfEntit.Add(dxfOblouk);

            //**************************************************************************************************


            dxfOblouk = DxfTexty.ZakladOblouk.Replace("@XSTRED", Global.FormatovaniCislaDXF(tBodS.X));
            dxfOblouk = dxfOblouk.Replace("@YSTRED", Global.FormatovaniCislaDXF(tBodS.Y));
            dxfOblouk = dxfOblouk.Replace("@RADIUS", Global.FormatovaniCislaDXF(m_polomerVnitrni * scaleX));
            dxfOblouk = dxfOblouk.Replace("@HLADINA", hladina);
            dxfOblouk = dxfOblouk.Replace("@STARTANGLE", Global.FormatovaniCislaDXF(uhelNatoceni));
            dxfOblouk = dxfOblouk.Replace("@ENDANGLE", Global.FormatovaniCislaDXF(uhelNatoceni2));

            poleDxfEntit.Add(dxfOblouk);
        }

        /// <summary>
        /// Marks the centroid as a circle entry with a fixed radius of 0.5, which scaleX and scaleY
        /// do not affect.
        /// </summary>
        public void KresliTezisteDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            String dxfText;
            PointF tTeziste = m_Teziste_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            dxfText = DxfTexty.ZakladKruznice.Replace("@XSTRED", Global.FormatovaniCislaDXF(tTeziste.X));
            dxfText = dxfText.Replace("@YSTRED", Global.FormatovaniCislaDXF(tTeziste.Y));
            dxfText = dxfText.Replace("@RADIUS", Global.FormatovaniCislaDXF(0.5));
            dxfText = dxfText.Replace("@HLADINA", hladina);

            poleDxfEntit.Add(dxfText);
        }

        /// <summary>
        /// Has the same precondition as KresliCelyKruh: m_celyKruh must already be set.
        /// </summary>
        public void KresliCelyKruhDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            m_celyKruh.KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
            m_celyKruh.KresliStredovyBodDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
        }

        /// <summary>
        /// Uses the same rectangle size and placement rules as KresliNejmensiObdelnik, but writes
        /// DXF entries instead of drawing.
        /// </summary>
        public void KresliNejmensiObdelnikDXF(ref ArrayList poleDxfEntit, String hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            double minSirka = 0, minVyska = 0;
            SpocitatNejmensiObdelnik(ref minSirka, ref minVyska);

            Obdelnik tempObdelnik = new Obdelnik(minSirka, minVyska, 0, m_jednotkyDelky, m_jednotkyUhlu);

            String errorMsg = "";
            tempObdelnik.DopocitatObrazec(ref errorMsg, ObdlnMetodaVypoctu.eSS);

            float x, y;
            if (m_uhel >= Math.PI)
            {
                x = Global.Min(new float[] { m_RBodLevy_aktual.X, m_A_LVnejsi_aktual.X, m_B_LVnejsi_aktual.X, m_RBodNahore_aktual.X });
                y = Global.Min(new float[] { m_RBodLevy_aktual.Y, m_A_LVnejsi_aktual.Y, m_B_LVnejsi_aktual.Y, m_RBodNahore_aktual.Y });
            }
            else
            {
                x = Global.Min(new float[] { m_A_LVnejsi_aktual.X, m_B_LVnejsi_aktual.X, m_A_LVnitrni_aktual.X, m_B_LVnitrni_aktual.X, m_RBodNahore_aktual.X });
                y = Global.Min(new float[] { m_A_LVnejsi_aktual.Y, m_B_LVnejsi_aktual.Y, m_A_LVnitrni_aktual.Y, m_B_LVnitrni_aktual.Y, m_RBodNahore_aktual.Y });
            }

            tempObdelnik.Posun(false, x, y);

            tempObdelnik.KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
        }

        #endregion
    }
}
