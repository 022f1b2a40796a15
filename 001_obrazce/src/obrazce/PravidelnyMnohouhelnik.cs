/*
 * Derives a regular polygon's side length, circumradius and inradius from its side count plus any
 * one of those three measures, then computes perimeter and area into the base fields. The
 * constructor only stores its inputs, so the derived values mean nothing until DopocitatObrazec
 * has run. UlozitObjekt writes a semicolon record holding just the count and the chosen measure.
 * VytvoritInstaciZeSouboru parses that record back and recomputes everything through
 * DopocitatObrazec.
 */
using System;

namespace obrazce
{
    public class PravidelnyMnohouhelnik : Obrazec
    {
        /// <summary>
        /// The chosen input measure decides which value is validated, which two are derived, and
        /// which one is saved and shown.
        /// </summary>
        private MnohouhelnikMetodaVypoctu m_metodaVypoctu;

        private int m_pocetStran;
        private double m_delkaStrany;
        private double m_RKruzniceOpsana;
        private double m_RKruzniceVepsana;
        /// <summary>
        /// Central angle 2π/N in radians; half of it links the three measures. For example, N = 6
        /// gives π/3, with a half angle of π/6.
        /// </summary>
        private double m_stredUhel;

        public PravidelnyMnohouhelnik(int pocetStran, double delkaStrany, double RKruzniceOpsana, double RKruzniceVepsana, string jednDelky, string jednUhlu) : base(jednDelky, jednUhlu)
        {
            m_pocetStran = pocetStran;
            m_delkaStrany = delkaStrany;
            m_RKruzniceOpsana = RKruzniceOpsana;
            m_RKruzniceVepsana = RKruzniceVepsana;            
        }

        public bool DopocitatObrazec(ref string errorMessage, MnohouhelnikMetodaVypoctu metodaVypoctu)
        {
            // Stored before validation, so even a failed call leaves the new method in place.
            m_metodaVypoctu = metodaVypoctu;

            // Checked first because fewer than 3 sides is no polygon, and N = 0 would make the
            // angle below infinite.
            if (m_pocetStran < 3)
            {
                errorMessage = "Počet stran mnohoúhelníku nemůže být menší než 3.";
                return false;
            }

            m_stredUhel = 2 * Math.PI / m_pocetStran;

            switch (metodaVypoctu)
            {
                case MnohouhelnikMetodaVypoctu.eStrana:
                    if (m_delkaStrany <= 0)
                    {
                        errorMessage = "Nebyla správně zadána délka strany mnohoúhelníku.";
                        return false;
                    }

                    // The circumradius is half the side over the sine of the half angle. For N = 6
                    // and side 2: Ro = 1 / sin(π/6) = 2, and Rv = 2 · cos(π/6) ≈ 1.732.
                    m_RKruzniceOpsana = (m_delkaStrany / 2.0) / Math.Sin(m_stredUhel / 2.0);
                    m_RKruzniceVepsana = m_RKruzniceOpsana * Math.Cos(m_stredUhel / 2.0);

                    break;
                case MnohouhelnikMetodaVypoctu.eRKruzniceOpsana:
                    if (m_RKruzniceOpsana <= 0)
                    {
                        errorMessage = "Nebyl správně zadán poloměr opsané kružnice mnohoúhelníku.";
                        return false;
                    }
                    
                    // Inverse of the side case. For N = 4 and Ro = 1: side = 2 · sin(π/4) ≈ 1.414,
                    // and Rv ≈ 0.707.
                    m_delkaStrany = 2.0 * Math.Sin(m_stredUhel / 2.0) * m_RKruzniceOpsana;
                    m_RKruzniceVepsana = Math.Cos(m_stredUhel / 2.0) * m_RKruzniceOpsana;

                    break;
                case MnohouhelnikMetodaVypoctu.eRKruzniceVepsana:
                    if (m_RKruzniceVepsana <= 0)
                    {
                        errorMessage = "Nebyl správně zadán poloměr vepsané kružnice mnohoúhelníku.";
                        return false;
                    }

                    // Ro is computed first because the side formula needs it. For N = 4 and Rv =
                    // 1: Ro ≈ 1.414, and the side is 2.
                    m_RKruzniceOpsana = m_RKruzniceVepsana / Math.Cos(m_stredUhel / 2.0);                    
                    m_delkaStrany = 2.0 * Math.Sin(m_stredUhel / 2.0) * m_RKruzniceOpsana;

                    break;
                default:
                    throw new Exception("Exception: neznámá metoda výpočtu.");            

            }

            // Must follow the switch, since both formulas read the measures derived there.
            m_obvod = SpocitatObvod();
            m_plocha = SpocitatPlochu();

            return true;
        }

        /// <summary>
        /// Unlike the getters, these two do not consult obrazce.bO, so Plocha and Obvod hold real
        /// values either way.
        /// </summary>
        private double SpocitatObvod()
        {
            return (m_delkaStrany * m_pocetStran);
        }

        private double SpocitatPlochu()
        {
            // Area is the sum of N triangles of ½·Ro²·sin(angle). For N = 6 and Ro = 2: 0.5 · 6 ·
            // 4 · sin(π/3) ≈ 10.392.
            return (0.5 * m_pocetStran * m_RKruzniceOpsana * m_RKruzniceOpsana * Math.Sin(m_stredUhel));
        }

        public override string Nazev
        {
            get
            {
                // The side count followed by a fixed suffix; for example, 6 gives "6-úhelník".
                return m_pocetStran + "-úhelník";
            }
        }

        public override string VratVlastnosti()
        {
            if(m_metodaVypoctu == MnohouhelnikMetodaVypoctu.eStrana)
            {
                return "NS: N = " + m_pocetStran + ", S = " + Math.Round(m_delkaStrany, Global.POCET_DES_MIST) + " " + m_jednotkyDelky;
            }
            else if (m_metodaVypoctu == MnohouhelnikMetodaVypoctu.eRKruzniceOpsana)
            {
                return "NRo: N = " + m_pocetStran + ", Ro = " + Math.Round(m_RKruzniceOpsana, Global.POCET_DES_MIST) + " " + m_jednotkyDelky;
            }
            else
            {
                // Covers eRKruzniceVepsana and any other method value.
                return "NRv: N = " + m_pocetStran + ", Rv = " + Math.Round(m_RKruzniceVepsana, Global.POCET_DES_MIST) + " " + m_jednotkyDelky;
            }
        }


        public override string UlozitObjekt()
        {
            // The record layout is type;method;length unit;angle unit;N;measure, six fields in
            // all. For N = 6 and side 2 it ends in ;6;2.
            string obsah = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";" + m_jednotkyUhlu + ";";

            switch (m_metodaVypoctu)
            {
                case MnohouhelnikMetodaVypoctu.eStrana:
                    obsah += m_pocetStran.ToString() + ";" + m_delkaStrany.ToString();
                    break;
                case MnohouhelnikMetodaVypoctu.eRKruzniceOpsana:
                    obsah += m_pocetStran.ToString() + ";" + m_RKruzniceOpsana.ToString();
                    break;
                case MnohouhelnikMetodaVypoctu.eRKruzniceVepsana:
                    obsah += m_pocetStran.ToString() + ";" + m_RKruzniceVepsana.ToString();
                    break;
                default:
                    throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }

            return obsah;
        }

        public static PravidelnyMnohouhelnik VytvoritInstaciZeSouboru(string[] casti)
        {
            // Six parts match the layout UlozitObjekt writes; casti[0] is not read here.
            if (casti.Length != 6)
                return null;

            string nazevMetodyVypoctu = casti[1];
            string jednotkyDelky = casti[2];
            string jednotkyUhlu = casti[3];
            MnohouhelnikMetodaVypoctu metodaVypoctu;

            // The name must exactly match an enum member. An unknown name returns null here
            // instead of reaching Enum.Parse, which would throw.
            if (Enum.IsDefined(typeof(MnohouhelnikMetodaVypoctu), nazevMetodyVypoctu) == true)
            {
                metodaVypoctu = (MnohouhelnikMetodaVypoctu)Enum.Parse(typeof(MnohouhelnikMetodaVypoctu), nazevMetodyVypoctu);
            }
            else
            {
                return null;
            }

            int pocetStran = 0;
            double dDelkaStrany = 0;
            double dRKruzniceOpsana = 0;
            double dRKruzniceVepsana = 0;

            // Read for every method. Unparsable text becomes 0, which DopocitatObrazec then
            // rejects as fewer than 3 sides.
            pocetStran = Global.ToInt(casti[4]);
            switch (metodaVypoctu)
            {
                case MnohouhelnikMetodaVypoctu.eStrana:
                    dDelkaStrany = Global.ToDouble(casti[5]);
                    break;
                case MnohouhelnikMetodaVypoctu.eRKruzniceOpsana:
                    dRKruzniceOpsana = Global.ToDouble(casti[5]);
                    break;
                case MnohouhelnikMetodaVypoctu.eRKruzniceVepsana:
                    dRKruzniceVepsana = Global.ToDouble(casti[5]);
                    break;
                default:
                    // Reached only for a defined method other than the three handled above.
                    return null;
            }

            PravidelnyMnohouhelnik newPravidelnyMnohouhelnik = new PravidelnyMnohouhelnik(pocetStran, dDelkaStrany, dRKruzniceOpsana, dRKruzniceVepsana, jednotkyDelky, jednotkyUhlu);

            string errorMessage = "";
            // Any validation failure sets errorMessage, which turns into a null result below.
            newPravidelnyMnohouhelnik.DopocitatObrazec(ref errorMessage, metodaVypoctu);

            if (errorMessage != "")
                return null;

            return newPravidelnyMnohouhelnik;
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            switch (m_metodaVypoctu)
            {
                case MnohouhelnikMetodaVypoctu.eStrana:
                    return "Počet stran, Strana";
                case MnohouhelnikMetodaVypoctu.eRKruzniceOpsana:
                    return "Počet stran, Poloměr kr.opsaná";
                case MnohouhelnikMetodaVypoctu.eRKruzniceVepsana:
                    return "Počet stran, Poloměr kr.vepsaná";
                default:
                    return "-";
            }
        }

        /// <summary>
        /// Vrací délku strany mnohoúhelníku
        /// </summary>
        public double DelkaStrany
        {
            get
            {
                // Returns 0 while obrazce.bO is false; the stored value itself is unaffected.
                if (obrazce.bO == false)
                    return 0;

                return m_delkaStrany;
            }
        }

        /// <summary>
        /// Vrátí počet stran mnohoúhelníku
        /// </summary>
        public int PocetStran
        {
            get
            {
                // Same bO check, so N reads 0 when the flag is off, even after a successful
                // calculation.
                if (obrazce.bO == false)
                    return 0;

                return m_pocetStran;
            }
        }

        /// <summary>
        /// Vrátí poloměr opsané kružnice mnohoúhelníka
        /// </summary>
        public double RKruzniceOpsana
        {
            get
            {
                if (obrazce.bO == false)
                    return 0;

                return m_RKruzniceOpsana;
            }
        }

        /// <summary>
        /// Vrátí poloměr vepsané kružnice mnohoúhelníka
        /// </summary>
        public double RKruzniceVepsana
        {
            get
            {
                if (obrazce.bO == false)
                    return 0;

                return m_RKruzniceVepsana;
            }
        }

        public double StredovyUhel
        {
            get
            {
                // Radians, 2π/N, behind the same bO check.
                if (obrazce.bO == false)
                    return 0;

                return m_stredUhel;
            }
        }
        public MnohouhelnikMetodaVypoctu MetodaVypoctu
        {
            get
            {
                // Not checked against obrazce.bO, unlike the measure getters.
                return m_metodaVypoctu;
            }
        }


    }
}
