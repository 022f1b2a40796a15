using System;
using System.Drawing;
using System.Collections;

namespace obrazce
{
    /// <summary>
    /// A circle is entered either by its diameter or by its radius, and the other value is derived.
    /// Its centre is tracked as a start point and a current point.
    /// </summary>
    public class Kruh : Obrazec
    {
        private KruhMetodaVypoctu m_metodaVypoctu;

        private double m_polomer;
        private double m_prumer;

        private Bod m_S_start;
        private Bod m_S_aktual;

        public Kruh(double polomer, double prumer, string jednDelky, string jednUhlu) : base(jednDelky, jednUhlu)
        {
            m_polomer = polomer;
            m_prumer = prumer;            
        }

        /// <summary>
        /// Only the value that belongs to the chosen method is validated, and it must be positive.
        /// The other value is derived from it, so D = 10 gives R = 5. A failure leaves obvod and
        /// plocha untouched and returns false with a message. An unknown method throws instead.
        /// </summary>
        public bool DopocitatObrazec(ref string errorMessage, KruhMetodaVypoctu metodaVypoctu)
        {
            m_metodaVypoctu = metodaVypoctu;

            switch (metodaVypoctu)
            {
                case KruhMetodaVypoctu.eD:
                    if (m_prumer <= 0)
                    {
                        errorMessage = "Nebyl správně zadán průměr kruhu.";
                        return false;
                    }
                    m_polomer = m_prumer / 2.0;
                    break;
                case KruhMetodaVypoctu.eR:
                    if (m_polomer <= 0)
                    {
                        errorMessage = "Nebyl správně zadán poloměr kruhu.";
                        return false;
                    }
                    m_prumer = m_polomer * 2.0;
                    break;
                default:
                    throw new Exception("Exception: neznámá metoda výpočtu.");
            }

            // Both formulas read m_polomer, so they must run after the switch has set it.
            m_obvod = SpocitatObvod();
            m_plocha = SpocitatPlochu();

            // Each recalculation puts the centre back at the origin, which discards any earlier
            // Posun or Rotace.
            PrepocitatSouradniceObrazce();

            return true;
        }

        private double SpocitatObvod()
        {
            if (obrazce.bO == false)
                return 0;

            return (2.0 * Math.PI * m_polomer);
        }

        private double SpocitatPlochu()
        {
            if (obrazce.bO == false)
                return 0;

            return ((m_polomer * m_polomer) * Math.PI);
        }

        public double Polomer
        {
            get
            {
                if (obrazce.bO == false)
                    return 0;

                return m_polomer;
            }
        }

        public double Prumer
        {
            get
            {
                if (obrazce.bO == false)
                    return 0;

                return m_prumer;
            }
        }

        public override string Nazev
        {
            get
            {
                return "Kruh";
            }
        }

        public override string VratVlastnosti()
        {            
            if (m_metodaVypoctu == KruhMetodaVypoctu.eD)
            {
                return "D: D = " + Math.Round(m_prumer, Global.POCET_DES_MIST) + " " + m_jednotkyDelky;
            }
            else
            {
                return "R: R = " + Math.Round(m_polomer, Global.POCET_DES_MIST) + " " + m_jednotkyDelky;
            }
        }

        public KruhMetodaVypoctu MetodaVypoctu
        {
            get
            {
                return m_metodaVypoctu;
            }
        }

        public override string UlozitObjekt()
        {
            // The record has the form type;method;length units;angle units;value, for example
            // "Kruh;eD;mm;rad;10". It has exactly five fields, which VytvoritInstaciZeSouboru
            // checks. The value is written with the current culture, and the reader turns a comma
            // back into a dot.
            string obsah = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";" + m_jednotkyUhlu + ";";

            switch (m_metodaVypoctu)
            {
                case KruhMetodaVypoctu.eD:
                    obsah += m_prumer.ToString();
                    break;
                case KruhMetodaVypoctu.eR:
                    obsah += m_polomer.ToString();
                    break;
                default:
                    throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");                    
            }

            return obsah;
        }

        public static Kruh VytvoritInstaciZeSouboru(string[] casti)
        {
            // Any other field count, for example from a unit containing ';', is rejected.
            if (casti.Length != 5)
                return null;

            string nazevMetodyVypoctu = casti[1];
            string jednotkyDelky = casti[2];
            string jednotkyUhlu = casti[3];
            KruhMetodaVypoctu metodaVypoctu;

            // Only an exact, case-sensitive member name such as "eD" is accepted.
            if (Enum.IsDefined(typeof(KruhMetodaVypoctu), nazevMetodyVypoctu) == true)
            {
                metodaVypoctu = (KruhMetodaVypoctu)Enum.Parse(typeof(KruhMetodaVypoctu), nazevMetodyVypoctu);
            }
            else
            {
                return null;
            }

            double dPrumer = 0;
            double dPolomer = 0;

            switch (metodaVypoctu)
            {
                case KruhMetodaVypoctu.eD:
                    // An unparsable value becomes 0, which DopocitatObrazec then rejects.
                    dPrumer = Global.ToDouble(casti[4]);
                    break;
                case KruhMetodaVypoctu.eR:
                    dPolomer = Global.ToDouble(casti[4]);
                    break;
            }

            Kruh newKruh = new Kruh(dPolomer, dPrumer, jednotkyDelky, jednotkyUhlu);

            string errorMessage = "";
            newKruh.DopocitatObrazec(ref errorMessage, metodaVypoctu);

            // Failure is detected through the message, because both false branches of
            // DopocitatObrazec set one.
            if (errorMessage != "")
                return null;

            return newKruh;
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            switch (m_metodaVypoctu)
            {
                case KruhMetodaVypoctu.eD:
                    return "Průměr";
                case KruhMetodaVypoctu.eR:
                    return "Poloměr";
                default:
                    return "-";
            }
        }

        /// <summary>
        /// Vrací souřadnice aktuálního středového bodu obrazce.
        /// </summary>
        public Bod S_aktual
        {
            get
            {
                return m_S_aktual;
            }
        }

        /// <summary>
        /// Metoda nastaví startovací souřadnice středu obrazce do počátku (0,0).
        /// </summary>
        private void PrepocitatSouradniceObrazce()
        {
            m_S_start = new Bod(0, 0);
            m_S_aktual = new Bod(m_S_start);
        }

        /// <summary>
        /// Metoda pro posun obrazce. Volitelně je možné provést posun již posunutého obrazce nebo od originálu                
        /// </summary>
        /// <param name="bVychazetZeZakladu">True, pokud se při každém posunu má vycházet od začátečků souřadnic. False pokud se má posouvat již posunutý obrazec.</param>
        /// <param name="x">Posun ve vodorovném směru o "X" jednotek.</param>
        /// <param name="y">Posun ve svislém směru o "Y" jednotek.</param>
        public void Posun(bool bVychazetZeZakladu, float x, float y)
        {
            // When this is true the shifts do not accumulate. Each call is measured from the start
            // point.
            if (bVychazetZeZakladu)
            {
                m_S_aktual.NastavitSouradnice(m_S_start);
            }

            m_S_aktual.Posun(x, y);
        }

        /// <summary>
        /// Metoda pro otočení obrazce. Volitelně je možné otočit pootočený obrazec nebo od originálu                
        /// </summary>
        /// <param name="bVychazetZeZakladu">True, pokud se při každém pootočení má vycházet od začátečných souřadnic. False pokud se má otáčet již pootočený obrazec.</param>
        /// <param name="uhel">Otočení o daný úhel. Nutno zadat v radiánech.</param>
        public void Rotace(bool bVychazetZeZakladu, double uhel)
        {
            if (bVychazetZeZakladu)
            {
                m_S_aktual.NastavitSouradnice(m_S_start);
            }

            m_S_aktual.Rotace(uhel);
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
            // GDI+ y grows downward, so the top edge of the bounding box is centre Y + R
            // subtracted from pocatekY. Centre (0,0), R = 5, scale 1 and origin (100,100) give x =
            // 95, y = 95, width = height = 10.
            float x = Global.ToFloat(((m_S_aktual.X - m_polomer) *scaleX) + pocatekX);
            float y = Global.ToFloat(pocatekY - ((m_S_aktual.Y + m_polomer) *scaleY)); //obrácená y
            float width = Global.ToFloat(m_prumer * scaleX);
            float height = Global.ToFloat(m_prumer * scaleY);

            graphics.DrawEllipse(pen, x, y, width, height);
        }

        /// <summary>
        /// Metoda pro kreslení středového bodu obrazce do 2D kontextu GDI+.
        /// </summary>
        /// <param name="graphics">2D kontext</param>
        /// <param name="pen">Pero použité pro kreslení do 2D kontextu.</param>
        /// <param name="scaleX">Scale pro vodorovné kreslení</param>
        /// <param name="scaleY">Scale pro svislé kreslení</param>
        /// <param name="pocatekX">Startovací bod X (0,0) do kterého se bude kreslit</param>
        /// <param name="pocatekY">Startovací bod Y (0,0) do kterého se bude kreslit</param>
        public void KresliStredovyBod(System.Drawing.Graphics graphics, System.Drawing.Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {            
            PointF p = m_S_aktual.BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);

            // The dot's size is the pen width after Math.Round, which rounds 2.5 to 2. Integer
            // halving puts a 3-pixel dot at p - 1.
            int wSize = Global.ToInt(Math.Round(pen.Width));
            int halfSize = (wSize / 2);
            RectangleF r = new RectangleF(p.X - halfSize, p.Y - halfSize, wSize, wSize);
            
            graphics.FillEllipse(pen.Brush, r);
        }

        /// <summary>
        /// Metoda pro kreslení obrazce do formátu DXF (AutoCAD Drawing Exchange Format).
        /// </summary>
        /// <param name="poleDxfEntit">Vše ostatní se v tomto poli opíše do formátu dxf. Přidá se jeden nový objekt do formátu DXF</param>
        /// <param name="scaleX">Scale pro vodorovné kreslení</param>
        /// <param name="scaleY">Scale pro svislé kreslení</param>
        /// <param name="pocatekX">Startovací bod X (0,0) do kterého se bude kreslit</param>
        /// <param name="pocatekY">Startovací bod Y (0,0) do kterého se bude kreslit</param>
        public void KresliDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            string dxfText;

            // Each call appends exactly one circle entity built from the template. The single DXF
            // radius is scaled by scaleX alone.
            PointF p = m_S_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            
            //Kružnice
            dxfText = DxfTexty.ZakladKruznice.Replace("@XSTRED", Global.FormatovaniCislaDXF(p.X));
            dxfText = dxfText.Replace("@YSTRED", Global.FormatovaniCislaDXF(p.Y));
            dxfText = dxfText.Replace("@RADIUS", Global.FormatovaniCislaDXF(m_polomer * scaleX));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);
        }

        /// <summary>
        /// Metoda pro kreslení středového bodu obrazce do formátu DXF (AutoCAD Drawing Exchange Format).
        /// </summary>
        /// <param name="poleDxfEntit">Vše ostatní se v tomto poli opíše do formátu dxf. Přidá se jeden nový objekt do formátu DXF</param>
        /// <param name="hladina">Hladina (tj. vrstva) do které se bude kreslit</param>
        /// <param name="scaleX">Scale pro vodorovné kreslení</param>
        /// <param name="scaleY">Scale pro svislé kreslení</param>
        /// <param name="pocatekX">Startovací bod X (0,0) do kterého se bude kreslit</param>
        /// <param name="pocatekY">Startovací bod Y (0,0) do kterého se bude kreslit</param>
        public void KresliStredovyBodDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // The centre marker has a fixed radius in output units and does not follow the scale.
            double r = 0.4;
            string dxfText;

            PointF p = m_S_aktual.BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
            
            //Kružnice (střed)
            dxfText = DxfTexty.ZakladKruznice.Replace("@XSTRED", Global.FormatovaniCislaDXF(p.X));
            dxfText = dxfText.Replace("@YSTRED", Global.FormatovaniCislaDXF(p.Y));
            dxfText = dxfText.Replace("@RADIUS", Global.FormatovaniCislaDXF(r));
            dxfText = dxfText.Replace("@HLADINA", hladina);
            poleDxfEntit.Add(dxfText);
        }

    }
}
