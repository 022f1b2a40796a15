using System;
using System.Drawing;
using System.Collections;

namespace obrazce
{
    /// <summary>
    /// Rectangle set up by two of its sides, or by a side and the diagonal. Corner coordinates
    /// exist only after DopocitatObrazec succeeds; until then the corner properties, Posun, Otocit
    /// and drawing see null points.
    /// </summary>
    public class Obdelnik : Obrazec
    {
        private ObdlnMetodaVypoctu m_metodaVypoctu;

        private double m_stranaA;
        private double m_stranaB;
        private double m_uhlopricka;

        private Bod m_levyDolni_start;
        private Bod m_levyHorni_start;
        private Bod m_pravyDolni_start;
        private Bod m_pravyHorni_start;

        private Bod m_levyDolni_aktual;
        private Bod m_levyHorni_aktual;
        private Bod m_pravyDolni_aktual;
        private Bod m_pravyHorni_aktual;

        public Obdelnik(double strA, double strB, double uhlopricka, string jednDelky, string jednUhlu) : base(jednDelky, jednUhlu)
        {
            m_stranaA= strA;
            m_stranaB = strB;
            m_uhlopricka = uhlopricka;            
        }

        public bool DopocitatObrazec(ref string errorMessage, ObdlnMetodaVypoctu metodaVypoctu)
        {
            // This is stored before validation, so a failed call still changes the method that
            // UlozitObjekt and VratVlastnosti report. Perimeter, area and corners keep their
            // previous values.
            m_metodaVypoctu = metodaVypoctu;

            switch (metodaVypoctu)
            {
                case ObdlnMetodaVypoctu.eSS:
                    if (m_stranaA <= 0)
                    {
                        errorMessage = "Nebyla správně zadána délka vodorovné strany obdélníku.";
                        return false;
                    }
                    if (m_stranaB <= 0)
                    {
                        errorMessage = "Nebyla správně zadána délka svislé strany obdélníku.";
                        return false;
                    }
                    // Example: A = 3, B = 4 gives diagonal 5, perimeter 14 and area 12.
                    m_uhlopricka = Math.Sqrt((m_stranaA*m_stranaA) + (m_stranaB*m_stranaB));
                    break;
                case ObdlnMetodaVypoctu.eSU:
                    if (m_stranaA <= 0)
                    {
                        errorMessage = "Nebyla správně zadána délka vodorovné strany obdélníku.";
                        return false;
                    }
                    if (m_uhlopricka <= 0)
                    {
                        errorMessage = "Nebyla správně zadána délka úhlopříčky obdélníku.";
                        return false;
                    }
                    // This keeps the square root argument positive, so the derived side B is
                    // always greater than 0.
                    if (m_uhlopricka <= m_stranaA)
                    {
                        errorMessage = "Délka úhlopříčky musí být větší než délka zadané strany.";
                        return false;
                    }

                    // Example: A = 3, diagonal 5 gives B = sqrt(25 - 9) = 4.
                    m_stranaB = Math.Sqrt((m_uhlopricka * m_uhlopricka) - (m_stranaA * m_stranaA));
                    break;
                default:
                    throw new Exception("Exception: neznámá metoda výpočtu.");
            }

            // Perimeter and area must follow the branch above, because both read B, which the eSU
            // branch derives.
            m_obvod = SpocitatObvod();
            m_plocha = SpocitatPlochu();

            // Recomputing the corners discards any earlier Posun or Otocit.
            PrepocitatSouradniceObrazce();

            return true;
        }

        private double SpocitatObvod()
        {
            // While bO is false, the perimeter, area and side getters all report 0, even though
            // the stored values are valid.
            if (obrazce.bO == false)
                return 0;

            return (m_stranaA + m_stranaB) * 2.0;
        }

        private double SpocitatPlochu()
        {
            if (obrazce.bO == false)
                return 0;

            return (m_stranaA * m_stranaB);
        }

        public double StranaA
        {
            get
            {
                if (obrazce.bO == false)
                    return 0;

                return m_stranaA;
            }
        }

        public double StranaB
        {
            get
            {
                if (obrazce.bO == false)
                    return 0;

                return m_stranaB;
            }
        }

        public double Uhlopricka
        {
            get
            {
                if (obrazce.bO == false)
                    return 0;

                return m_uhlopricka;
            }
        }

        public override string Nazev
        {
            get
            {
                return "Obdélník";
            }
        }

        public override string VratVlastnosti()
        {
            if (m_metodaVypoctu == ObdlnMetodaVypoctu.eSS)
            {
                return "SS: S1 = " + Math.Round(m_stranaA, Global.POCET_DES_MIST) + m_jednotkyDelky + ", S2 = " + Math.Round(m_stranaB, Global.POCET_DES_MIST) + " " + m_jednotkyDelky;
            }
            else
            {
                return "SU: S = " + Math.Round(m_stranaA, Global.POCET_DES_MIST) + " " + m_jednotkyDelky + ", Ú = " + Math.Round(m_uhlopricka, Global.POCET_DES_MIST) + " " + m_jednotkyDelky;
            }
        }

        public ObdlnMetodaVypoctu MetodaVypoctu
        {
            get
            {
                return m_metodaVypoctu;
            }
        }

        public override string UlozitObjekt()
        {
            // Record layout is type;method;length unit;angle unit;value1;value2, which is six
            // fields, as VytvoritInstaciZeSouboru requires. Example: "Obdelnik;eSS;m;rad;3;4".
            // Only the two input values are stored; the derived one is recomputed on load.
            string obsah = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";" + m_jednotkyUhlu + ";";

            switch (m_metodaVypoctu)
            {
                case ObdlnMetodaVypoctu.eSS:
                    obsah += m_stranaA.ToString() + ";" + m_stranaB.ToString();
                    break;
                case ObdlnMetodaVypoctu.eSU:
                    obsah += m_stranaA.ToString() + ";" + m_uhlopricka.ToString();
                    break;
                default:
                    throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }

            return obsah;
        }

        /// <summary>
        /// Returns null on a wrong field count, an unknown method name or values that fail
        /// validation. casti[0] is not checked against the type name.
        /// </summary>
        public static Obdelnik VytvoritInstaciZeSouboru(string[] casti)
        {
            if (casti.Length != 6)
                return null;

            string nazevMetodyVypoctu = casti[1];
            string jednotkyDelky = casti[2];
            string jednotkyUhlu = casti[3];
            ObdlnMetodaVypoctu metodaVypoctu;

            // Enum.IsDefined on a string matches member names exactly, including case.
            if (Enum.IsDefined(typeof(ObdlnMetodaVypoctu), nazevMetodyVypoctu) == true)
            {
                metodaVypoctu = (ObdlnMetodaVypoctu)Enum.Parse(typeof(ObdlnMetodaVypoctu), nazevMetodyVypoctu);
            }
            else
            {
                return null;
            }

            double dStrA = 0;
            double dStrB = 0;
            double dUhlopricka = 0;
            switch (metodaVypoctu)
            {
                case ObdlnMetodaVypoctu.eSS:
                    dStrA = Global.ToDouble(casti[4]);
                    dStrB = Global.ToDouble(casti[5]);
                    break;
                case ObdlnMetodaVypoctu.eSU:
                    dStrA = Global.ToDouble(casti[4]);
                    dUhlopricka = Global.ToDouble(casti[5]);
                    break;
            }

            Obdelnik newObdelnik = new Obdelnik(dStrA, dStrB, dUhlopricka, jednotkyDelky, jednotkyUhlu);

            string errorMessage = "";
            newObdelnik.DopocitatObrazec(ref errorMessage, metodaVypoctu);

            // A failed validation writes a message, so a changed message means the stored values
            // do not form a valid rectangle.
            if (errorMessage != "")
                return null;

            return newObdelnik;
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            switch (m_metodaVypoctu)
            {
                case ObdlnMetodaVypoctu.eSS:
                    return "Strana, Strana";
                case ObdlnMetodaVypoctu.eSU:
                    return "Strana, Úhlopříčka";
                default:
                    return "-";
            }
        }

        ///<summary>
        /// Vrací souřadnice aktuálního levého dolniního bodu obrazce
        ///</summary>
        public Bod BodLevyDolni_aktual
        {
            get
            {
                return m_levyDolni_aktual;
            }
        }

        ///<summary>
        /// Vrací souřadnice aktuálního levého horního bodu obrazce
        ///</summary>
        public Bod BodLevyHorni_aktual
        {
            get
            {
                return m_levyHorni_aktual;
            }
        }

        ///<summary>
        /// Vrací souřadnice aktuálního pravého dolního bodu obrazce
        ///</summary>
        public Bod BodPravyDolni_aktual
        {
            get
            {
                return m_pravyDolni_aktual;
            }
        }

        ///<summary>
        /// Vrací souřadnice aktuálního pravého horního bodu obrazce
        ///</summary>
        public Bod BodPravyHorni_aktual
        {
            get
            {
                return m_pravyHorni_aktual;
            }
        }

        /// <summary>
        /// Metoda nastaví startovací souřadnice obrazce, tak aby žádný z jeho bodů nebyl v záporných souřadnicích.
        /// </summary>
        private void PrepocitatSouradniceObrazce()
        {
            // Bottom-left corner at the origin, side A along x and side B along y, so no start
            // coordinate is negative.
            m_levyDolni_start = new Bod(0, 0);
            m_levyHorni_start = new Bod(0, Global.ToFloat(m_stranaB));
            m_pravyDolni_start = new Bod(Global.ToFloat(m_stranaA), 0);
            m_pravyHorni_start = new Bod(Global.ToFloat(m_stranaA), Global.ToFloat(m_stranaB));

            // The current corners are separate instances from the start corners. This lets Posun
            // and Otocit, which change the current corners in place, return to the start by
            // copying from them.
            m_levyDolni_aktual = new Bod(m_levyDolni_start);
            m_levyHorni_aktual = new Bod(m_levyHorni_start);
            m_pravyDolni_aktual = new Bod(m_pravyDolni_start);
            m_pravyHorni_aktual = new Bod(m_pravyHorni_start);
        }

        /// <summary>
        /// Metoda pro posun obrazce. Volitelně je možné provést posun již posunutého obrazce nebo od originálu                
        /// </summary>
        /// <param name="bVychazetZeZakladu">True, pokud se při každém posunu má vycházet od začátečných souřadnic. False pokud se má posouvat již posunutý obrazec.</param>
        /// <param name="x">Posun ve vodorovném směru o "X" jednotek.</param>
        /// <param name="y">Posun ve svislém směru o "Y" jednotek.</param>
        public void Posun(bool bVychazetZeZakladu, float x, float y)
        {
            // Resetting to the start also drops any earlier rotation, not only earlier moves.
            if (bVychazetZeZakladu)
            {
                m_levyDolni_aktual.NastavitSouradnice(m_levyDolni_start);
                m_levyHorni_aktual.NastavitSouradnice(m_levyHorni_start);
                m_pravyDolni_aktual.NastavitSouradnice(m_pravyDolni_start);
                m_pravyHorni_aktual.NastavitSouradnice(m_pravyHorni_start);
            }

            m_levyDolni_aktual.Posun(x, y);
            m_levyHorni_aktual.Posun(x, y);
            m_pravyDolni_aktual.Posun(x, y);
            m_pravyHorni_aktual.Posun(x, y);
        }

        /// <summary>
        /// Metoda pro otočení obrazce. Volitelně je možné otočit pootočený obrazec nebo od originálu                
        /// </summary>
        /// <param name="bVychazetZeZakladu">True, pokud se při každém pootočení má vycházet od začátečných souřadnic. False pokud se má otáčet již pootočený obrazec.</param>
        /// <param name="uhel">Otočení o daný úhel. Nutno zadat v radiánech.</param>
        public void Otocit(bool bVychazetZeZakladu, float uhel)
        {
            // Resetting to the start also drops any earlier Posun. When the reset is skipped,
            // rotations and moves pile up, and their order changes the result.
            if (bVychazetZeZakladu)
            {
                m_levyDolni_aktual.NastavitSouradnice(m_levyDolni_start);
                m_levyHorni_aktual.NastavitSouradnice(m_levyHorni_start);
                m_pravyDolni_aktual.NastavitSouradnice(m_pravyDolni_start);
                m_pravyHorni_aktual.NastavitSouradnice(m_pravyHorni_start);
            }

            m_levyDolni_aktual.Rotace(uhel);
            m_levyHorni_aktual.Rotace(uhel);
            m_pravyDolni_aktual.Rotace(uhel);
            m_pravyHorni_aktual.Rotace(uhel);
        }

        /// <summary>
        /// Metoda pro kreslení obrazce do 2D kontextu GDI+.
        /// </summary>
        /// <param name="graphics">2D kontext</param>
        /// <param name="pen">Pero použité pro kreslení do 2D kontextu.</param>        
        /// <param name="scaleX">Scale pro vodorovné kreslení</param>
        /// <param name="scaleY">Scale pro svislé kreslení</param>
        /// <param name="pocatekX">Startovací bod X (0,0) do kterého se bude kreslit</param>
        /// <param name="pocatekY">Startovací bod Y (0,0) do kterého se bude kreslit</param>
        public void Kresli(System.Drawing.Graphics graphics, System.Drawing.Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            //+pocatekX, -pocatekY(toto plusko a minusko udává, že souřadnice 0, 0 bude v levé dolní části). Jinak by byl 0, 0 bod v levé horní části.
            PointF A = m_levyDolni_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF B = m_levyHorni_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF C = m_pravyDolni_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
            PointF D = m_pravyHorni_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            // Edges go around the outline, bottom, right, top, then left. Joining A to D would
            // draw a diagonal, because D is the upper-right corner.
            graphics.DrawLine(pen, A, C);
            graphics.DrawLine(pen, C, D);
            graphics.DrawLine(pen, D, B);
            graphics.DrawLine(pen, B, A);
        }

        /// <summary>
        /// Metoda pro kreslení obrazce do formátu DXF (AutoCAD Drawing Exchange Format).
        /// </summary>
        /// <param name="poleDxfEntit">Vše ostatní se v tomto poli opíše do formátu dxf. Přidá se jeden nový objekt do formátu DXF</param>
        /// <param name="hladina">Hladina (tj. vrstva) do které se bude kreslit</param> 
        /// <param name="scaleX">Scale pro vodorovné kreslení</param>
        /// <param name="scaleY">Scale pro svislé kreslení</param>
        /// <param name="pocatekX">Startovací bod X (0,0) do kterého se bude kreslit</param>
        /// <param name="pocatekY">Startovací bod Y (0,0) do kterého se bude kreslit</param>
        public void KresliDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // Adds exactly four line entities to poleDxfEntit, one per edge, in the same order as
            // Kresli. Each starts from a fresh copy of the template, so no placeholders are left
            // over from the previous edge.
            PointF A = m_levyDolni_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF B = m_levyHorni_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF C = m_pravyDolni_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            PointF D = m_pravyHorni_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);

            string dxfText;

            //A - C            
            dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(A.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(C.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(A.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(C.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);

            //C - D
            dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(C.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(D.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(C.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(D.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);

            //D - B
            dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(D.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(B.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(D.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(B.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);

            //B - A
            dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(B.Y));
            dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(A.Y));
            dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(B.X));
            dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(A.X));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);
        }
    }
}
