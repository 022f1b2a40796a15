/*
 * Builds an irregular polygon from an ordered list of ZadaniUdaj entries, either from given vertex
 * coordinates or from edge lengths plus distances between vertices two apart, and derives edge
 * lengths, perimeter, area and the angle at each vertex. Each static factory creates the object,
 * stores the list and runs the matching Dopocitat method, returning null when it reports failure;
 * failures may add messages to chyby. Both paths end in DopocitatVnitrniUhlyPlochu, which cuts the
 * outline into triangles by clipping ears one at a time and sums their areas and corner angles.
 * The other members draw the outline, vertex labels and bounding rectangle to Graphics or as DXF
 * line entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Drawing;

namespace obrazce
{
  public class NepravidelnyMnohouhelnik : Obrazec, IKresleni
  {
    /// <summary>
    /// Private, so instances come only from the two factories, which set m_metoda and m_parametry
    /// before any calculation runs.
    /// </summary>
    private NepravidelnyMnohouhelnik(string jednotkyDelek, string jednotkyUhlu) : base(jednotkyDelek, jednotkyUhlu){  }

    /// <summary>
    /// Expects every entry's Vrchol in outline order; Delka, VzdalenostOdBodu and UhelRad are then
    /// overwritten from the coordinates. The list is stored by reference, so the caller's entries
    /// are modified.
    /// </summary>
    public static NepravidelnyMnohouhelnik SpocitatNepravidelnyMnohouhelnik_PresVrcholy(List<ZadaniUdaj> zadaniUdaje, string jednotkyDelek, string jednotkyUhlu, ArrayList chyby)
    {
      NepravidelnyMnohouhelnik nepMnh = new NepravidelnyMnohouhelnik(jednotkyDelek, jednotkyUhlu);
      nepMnh.m_metoda = MetodaVypoctu.eVrcholy;
      nepMnh.m_parametry = zadaniUdaje;
      if (!nepMnh.Dopocitat_PresVrcholy(chyby)) return null;
      return nepMnh;
    }

    /// <summary>
    /// Expects each entry's Delka as the length of the edge to the next entry and, from the third
    /// entry on, VzdalenostOdBodu as the distance back to the entry two places earlier; bDruhyUhel
    /// picks the side on which that vertex lands. Coordinates are generated, with the first vertex
    /// at the origin and the first edge along the positive x axis.
    /// </summary>
    public static NepravidelnyMnohouhelnik SpocitatNepravidelnyMnohouhelnik_PresVzdalenosti(List<ZadaniUdaj> zadaniUdaje, string jednotkyDelek, string jednotkyUhlu, ArrayList chyby)
    {
      NepravidelnyMnohouhelnik nepMnh = new NepravidelnyMnohouhelnik(jednotkyDelek, jednotkyUhlu);
      nepMnh.m_metoda = MetodaVypoctu.eVzdalenosti;
      nepMnh.m_parametry = zadaniUdaje;
      if (!nepMnh.Dopocitat_PresVzdalenosti(chyby)) return null;
      return nepMnh;
    }

    private bool Dopocitat_PresVrcholy(ArrayList chyby)
    {
      m_obvod = 0d;
      m_plocha = 0d;
      // Fewer than two vertices fail without a message in chyby.
      if (m_parametry.Count < 2)
        return false; 

      if (!ValidaceZadani(chyby))
        return false;

      ZadaniUdaj zu_A = m_parametry[0];
      // Angle at vertex 0 between its two neighbours; for three or more vertices
      // DopocitatVnitrniUhlyPlochu resets every UhelRad and sums triangle angles instead.
      m_parametry[0].UhelRad = Uhel(m_parametry[m_parametry.Count - 1].Vrchol, m_parametry[0].Vrchol, m_parametry[1].Vrchol);

      for (int i = 1; i < m_parametry.Count; i++)
      {
        ZadaniUdaj zu_B = m_parametry[i];

        // Each entry's Delka is the edge leaving it, so the last entry gets the closing edge back
        // to vertex 0 after the loop.
        zu_A.Delka = zu_A.Vrchol.VzdalenostOdBodu(zu_B.Vrchol);
        // From the third vertex on, VzdalenostOdBodu holds the distance to the vertex two places
        // earlier, the same quantity the distance-based input supplies.
        if (i >= 2)
          zu_B.VzdalenostOdBodu = m_parametry[i - 2].Vrchol.VzdalenostOdBodu(zu_B.Vrchol);
        else
          zu_A.VzdalenostOdBodu = 0d;

        zu_A = zu_B;
      }

      zu_A.Delka = zu_A.Vrchol.VzdalenostOdBodu(m_parametry[0].Vrchol);

      return DopocitatVnitrniUhlyPlochu(chyby);
    }

    /// <summary>
    /// Triangulates the outline by ear clipping and derives area, perimeter and vertex angles from
    /// the triangles. With fewer than three vertices it returns true at once, leaving the perimeter
    /// at the zero the callers set.
    /// </summary>
    private bool DopocitatVnitrniUhlyPlochu(ArrayList chyby)
    {
      if (m_parametry.Count < 3)
        return true; 

      // dict maps each remaining vertex to the outline edge leaving it and is kept in step with
      // zpracBody, so the crossing test sees only edges of the current, already clipped outline.
      Dictionary<ZadaniUdaj, ObecnaRovniceUsecky> dict = new Dictionary<ZadaniUdaj, ObecnaRovniceUsecky>();
      dict.Add(m_parametry[m_parametry.Count - 1], new ObecnaRovniceUsecky(m_parametry[m_parametry.Count - 1].Vrchol, m_parametry[0].Vrchol));
      // Angles are zeroed because they are accumulated from triangle corners at the end.
      m_parametry[m_parametry.Count - 1].UhelRad = 0d;

      // minY and maxY let the vertical test segment reach past every edge; the last vertex seeds
      // them and the loop covers vertices 0 to Count-2.
      double minY = m_parametry[m_parametry.Count - 1].Vrchol.Y;
      double maxY = m_parametry[m_parametry.Count - 1].Vrchol.Y;

      for (int i = 1; i < m_parametry.Count; i++)
      {
        dict.Add(m_parametry[i - 1], new ObecnaRovniceUsecky(m_parametry[i - 1].Vrchol, m_parametry[i].Vrchol));
        m_parametry[i - 1].UhelRad = 0d;
        //nalezeni jeste minY, maxY
        if (m_parametry[i -1].Vrchol.Y < minY) 
          minY = m_parametry[i - 1].Vrchol.Y;
        if (m_parametry[i - 1].Vrchol.Y > maxY)
          maxY = m_parametry[i - 1].Vrchol.Y;
      }

      //zkusit najit prusecik 3 bodu
      List<ZadaniUdaj> zpracBody = new List<ZadaniUdaj>(m_parametry);
      List<VnitrniTrojuhelnik> vnitrniTrojuhelniky = new List<VnitrniTrojuhelnik>();
      int zacatekZkousky = 0;
      // Once the rejected candidates since the last clipped ear exceed the remaining vertex count,
      // every start position has failed and the outline is reported as not triangulable.
      int pocetZkousek = 0; //od posledniho nalezeneho trojuhelniku
      while (zpracBody.Count > 3)
      {
        if (pocetZkousek++ > zpracBody.Count)
        {
          chyby.Add("Mnohoúhelník nelze rozdělit na trojúhelníky (hrany se protínají nebo vrcholy splývají).");
          return false;
        }
        // The start index wraps to 0 after advancing past the end of the shrinking list.
        if (zacatekZkousky >= zpracBody.Count)
          zacatekZkousky = 0;

        // Candidate ear: three consecutive remaining vertices, wrapping modulo the count; B is
        // clipped if diagonal AC passes both tests.
        ZadaniUdaj zu_A = zpracBody[zacatekZkousky];
        ZadaniUdaj zu_B = zpracBody[(zacatekZkousky + 1) % zpracBody.Count];
        ZadaniUdaj zu_C = zpracBody[(zacatekZkousky + 2) % zpracBody.Count];
        ObecnaRovniceUsecky orp = new ObecnaRovniceUsecky(zu_A.Vrchol, zu_C.Vrchol);
        bool bExistujePrusecik = false;

        foreach (ZadaniUdaj zu in dict.Keys)
        {
          bool bJeKoncovyBod = false;
          // Edges leaving A, B, C or the predecessor of A share an endpoint with diagonal AC, so
          // they are flagged to ignore a meeting at the X of A or C.
          if (zu == zu_A || zu == zu_B || zu == zu_C) bJeKoncovyBod = true;
          if (zacatekZkousky == 0)
          {
            if (zu == zpracBody[zpracBody.Count - 1]) bJeKoncovyBod = true;
          }
          else
          {
            if (zu == zpracBody[zacatekZkousky - 1]) bJeKoncovyBod = true;
          }
          if (orp.ExistujePrusecik(dict[zu], bJeKoncovyBod))
          {
            bExistujePrusecik = true;
            break;
          }
        }

        if (bExistujePrusecik)
        {
          // A crossing rejects this candidate and the next start position is tried.
          zacatekZkousky++;
          continue;
        }

        //test vlezeni do plochy                
        double testBodX = zu_A.Vrchol.X + ((zu_C.Vrchol.X - zu_A.Vrchol.X) / 2d);
        double testBodY = zu_A.Vrchol.Y + ((zu_C.Vrchol.Y - zu_A.Vrchol.Y) / 2d);
        ObecnaRovniceUsecky testBodUsecka = new ObecnaRovniceUsecky(new Vrchol(testBodX, minY - 1), new Vrchol(testBodX, maxY + 1));
        List<double> pruseciky = new List<double>();
        foreach (ObecnaRovniceUsecky usecky in dict.Values)
        {
          if (usecky.ExistujePrusecik(testBodUsecka, false))
          {
            Vrchol v = usecky.Prusecik(testBodUsecka);
            if (v.Y > testBodY)
              continue;
            else
            {
              // pruseciky stays sorted ascending and free of duplicates, so a vertex hit by both
              // edges meeting there counts once.
              int j = 0;
              bool bExistujeHodnota = false;
              for (; j < pruseciky.Count; j++)
              {
                if (pruseciky[j] == v.Y)
                {
                  bExistujeHodnota = true;
                  break;
                }
                else if (pruseciky[j] > v.Y)
                  break; //seradit od nejmensiho po nejvetsi
              }
              if (!bExistujeHodnota)
                pruseciky.Insert(j, v.Y);
            }
          }
        }
        // An odd count means inside. For the unit square starting at (0,0), the midpoint (0.5,
        // 0.5) has only the bottom edge below it, so the count is 1 and vertex (1,0) is clipped.
        if ((pruseciky.Count % 2) == 1)
        {
          //je uvnitr
          vnitrniTrojuhelniky.Add(VnitrniTrojuhelnik.SestrojitVnitrniTrj(zu_A, zu_B, zu_C));
          zpracBody.Remove(zu_B);
          // After B is removed, the edge leaving A becomes AC and B's edge is dropped, so dict
          // matches the reduced outline.
          dict[zu_A] = new ObecnaRovniceUsecky(zu_A.Vrchol, zu_C.Vrchol); //odriznuty trojuhelnik uz nepatri do obrysu
          dict.Remove(zu_B);
          pocetZkousek = 0;
        }
        else
          zacatekZkousky++;
      }

      // The last three vertices form the final triangle without testing.
      vnitrniTrojuhelniky.Add(VnitrniTrojuhelnik.SestrojitVnitrniTrj(zpracBody[0], zpracBody[1], zpracBody[2]));
      vnitrniTrojuhelniky.RemoveAll(trj => trj == null); //trojuhelnik s body na primce se nesestroji, nema plochu

      m_plocha = 0d;
      foreach (VnitrniTrojuhelnik trj in vnitrniTrojuhelniky)
      {
        m_plocha += trj.Plocha;
      }

      // m_obvod is only added to here, which is why both callers zero it first. Each vertex's
      // angle is the sum of its corners over all triangles, since ZiskatUhelVrcholu returns 0 for
      // triangles that do not contain it.
      foreach (ZadaniUdaj zu in m_parametry)
      {
        m_obvod += zu.Delka;
        foreach (VnitrniTrojuhelnik trj in vnitrniTrojuhelniky)
        {
          zu.UhelRad += trj.ZiskatUhelVrcholu(zu);
        }
      }
      return true;
    }

    private bool Dopocitat_PresVzdalenosti(ArrayList chyby)
    {
      m_obvod = 0d;
      m_plocha = 0d;
      // Three entries are needed because every vertex after the second is placed from a triangle.
      if (m_parametry.Count < 3)
      {
        chyby.Add("Musí být zadány alespoň 3 hrany.");
        return false;
      }

      if (!ValidaceZadani(chyby))
        return false;

      ZadaniUdaj zu_A = m_parametry[0];
      ZadaniUdaj zu_B = m_parametry[1];
      // The first vertex is fixed at the origin and the second at distance Delka along the x axis,
      // which anchors every later placement.
      zu_A.Vrchol = new Vrchol(0d, 0d);
      zu_B.Vrchol = new Vrchol(Global.ToFloat(zu_A.Delka), 0d);
      
      for (int i = 2; i < m_parametry.Count; i++)
      {
        ZadaniUdaj zu_C = m_parametry[i];
        // The sides are the edge B→C (zu_B.Delka), the distance C→A (zu_C.VzdalenostOdBodu) and
        // the edge A→B (zu_A.Delka), in the same order VnitrniTrojuhelnik passes them.
        Trojuhelnik trj = new Trojuhelnik(zu_B.Delka, zu_C.VzdalenostOdBodu, zu_A.Delka, 0, 0, 0, 0, 0, 0, m_jednotkyDelky, m_jednotkyUhlu); //Beta
        string chyba = "";

        // Vypocet zbylych neznámých z délek a stran trojúhelníku oznameným metodou SSS
        if (!trj.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS))
        {
          chyby.Add("Nepodařilo se určit polohu dalšího bodu ze vzdálenosti " + i +".");
          return false;
        }
        trj.DopocitatSouradniceOstatnichVrcholu(false, true);
        // The solved triangle lies in its own frame; rotating it by the difference between the
        // directions of the polygon's AB and its own AB, then shifting its A onto the polygon's A,
        // maps its C into polygon coordinates.
        double uhelUsecky_AB = zu_A.Vrchol.UhelSpojniceMeziBodyOdKladneOsyXRad(zu_B.Vrchol);
        double uhelUsecky_A_new_B_new = new Vrchol(trj.A_aktual.X, trj.A_aktual.Y).UhelSpojniceMeziBodyOdKladneOsyXRad(new Vrchol(trj.B_aktual.X, trj.B_aktual.Y));
        //transformace rotace, aby osa byla na spojnici A_B, viz VLASTNE NAKRESLENY OBRAZEC
        trj.Rotace(false, (uhelUsecky_AB - uhelUsecky_A_new_B_new) * 180 / Math.PI); //Rotace chce stupne
        trj.Posun(false, Global.ToFloat(zu_A.Vrchol.X - trj.A_aktual.X), Global.ToFloat(zu_A.Vrchol.Y - trj.A_aktual.Y));

        zu_C.Vrchol = new Vrchol(trj.C_aktual.X, trj.C_aktual.Y);
        zu_B.UhelRad = trj.Beta;

        // bDruhyUhel mirrors C across line AB, taking the other of the two positions the three
        // lengths allow.
        if (zu_C.bDruhyUhel)
        {
          ObecnaRovnicePrimky orp = new ObecnaRovnicePrimky(zu_A.Vrchol.VratBod(), zu_B.Vrchol.VratBod());
          Bod c_novy = orp.ZrcadlitBod(zu_C.Vrchol.VratBod());
          zu_C.Vrchol.X = c_novy.X;
          zu_C.Vrchol.Y = c_novy.Y;
        }

        // The window slides by one so the next vertex is built on B and C.
        zu_A = zu_B;
        zu_B = zu_C;
      }

      m_parametry[m_parametry.Count - 1].UhelRad = Uhel(m_parametry[0].Vrchol, m_parametry[m_parametry.Count - 1].Vrchol, m_parametry[m_parametry.Count - 2].Vrchol);
      m_parametry[0].UhelRad = Uhel(m_parametry[m_parametry.Count - 1].Vrchol, m_parametry[0].Vrchol, m_parametry[1].Vrchol);
      // The closing edge length is recomputed from the placed coordinates, replacing the input
      // Delka of the last entry.
      m_parametry[m_parametry.Count - 1].Delka = m_parametry[m_parametry.Count - 1].Vrchol.VzdalenostOdBodu(m_parametry[0].Vrchol);
      return DopocitatVnitrniUhlyPlochu(chyby);
    }
    
		private bool ValidaceZadani(ArrayList chyby)
		{
      return true;
		}

    /// <summary>
    /// Width and height of the axis-aligned bounding box of all vertices.
    /// </summary>
    public SizeF MinRozmeryPlatnaProNakresleni
    {
      get
      {
        float[] x = new float[m_parametry.Count];
        float[] y = new float[m_parametry.Count];
        for (int i = 0; i < m_parametry.Count; i++)
        {
          x[i] = Global.ToFloat(m_parametry[i].Vrchol.X);
          y[i] = Global.ToFloat(m_parametry[i].Vrchol.Y);          
        }
        float minX = Global.Min(x);
        float maxX = Global.Max(x);
        float minY = Global.Min(y);
        float maxY = Global.Max(y);

        return new SizeF(Math.Abs(maxX - minX), (Math.Abs(maxY - minY)));
      }
    }

    public float MinX
    {
      get
      {
        // With no vertices d stays double.MaxValue.
        double d = double.MaxValue;
        foreach (ZadaniUdaj zu in m_parametry)
        {
          Vrchol b = zu.Vrchol;
          if (b.X < d)
            d = b.X;
        }
        return Global.ToFloat(d);
      }
    }

    public float MinY
    {
      get
      {
        double d = double.MaxValue;
        foreach (ZadaniUdaj zu in m_parametry)
        {
          Vrchol b = zu.Vrchol;
          if (b.Y < d)
            d = b.Y;
        }
        return Global.ToFloat(d);
      }
    }

    public void Kresli(Graphics grh, Pen pero, float scaleX, float scaleY, float pocatekX, float pocatekY)
    {
      if (m_parametry.Count == 0)
        return;

      PointF bodA = m_parametry[0].Vrchol.VratBod().BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
      for (int i = 1; i < m_parametry.Count; i++)
      {
        PointF bodB = m_parametry[i].Vrchol.VratBod().BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
        grh.DrawLine(pero, bodA, bodB); //c
        bodA = bodB;
      }
      // With two vertices the closing line would retrace the only edge, so it is drawn only from
      // three vertices on.
      if (m_parametry.Count > 2) //nelze vykreslit caru od poslední k první
        grh.DrawLine(pero, bodA, m_parametry[0].Vrchol.VratBod().BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY)); //c
    }

    public void KresliBody(Graphics grh, Color c, float scaleX, float scaleY, float pocatekX, float pocatekY)
    {
      for (int i = 0; i < m_parametry.Count; i++ )
      {
        PointF bod = m_parametry[i].Vrchol.VratBod().BodProKresleniDoGraphics(scaleX, scaleY, pocatekX, pocatekY);
        // Labels run A, B, … Z, AA, … in list order.
        string popisK = " " + PrevodCislaNaPismeno(i + 1);
        grh.DrawString(popisK, new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold, GraphicsUnit.Pixel), new SolidBrush(c), bod);
      }
    }

    public void SpocitatNejmensiObdelnik(ref double minSirka, ref double minVyska)
    {
      SizeF rozmery = MinRozmeryPlatnaProNakresleni;
      minSirka = rozmery.Width;
      minVyska = rozmery.Height;
    }

    //teziste se u nepravidelneho mnohouhelniku nepocita
    public void KresliTeziste(Graphics grh, Pen pero, float scaleX, float scaleY, float pocatekX, float pocatekY)
    {
    }

    public void KresliTezisteDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
    {
    }

    /// <summary>
    /// Bounding rectangle: an Obdelnik with the bounding-box size, solved from its two sides, then
    /// moved by (MinX, MinY).
    /// </summary>
    private Obdelnik OkolniObdelnik()
    {
      double minSirka = 0;
      double minVyska = 0;
      SpocitatNejmensiObdelnik(ref minSirka, ref minVyska);
      Obdelnik okolniObdelnik = new Obdelnik(minSirka, minVyska, 0, m_jednotkyDelky, m_jednotkyUhlu);
      string pomError = "";
      okolniObdelnik.DopocitatObrazec(ref pomError, ObdlnMetodaVypoctu.eSS);
      okolniObdelnik.Posun(false, MinX, MinY);
      return okolniObdelnik;
    }

    public void KresliNejmensiObdelnik(Graphics grh, Pen pero, float scaleX, float scaleY, float pocatekX, float pocatekY)
    {
      OkolniObdelnik().Kresli(grh, pero, scaleX, scaleY, pocatekX, pocatekY);
    }

    public void KresliNejmensiObdelnikDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
    {
      OkolniObdelnik().KresliDXF(ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
    }

    public void KresliDXF(ref ArrayList poleDxfEntit, string hladina, float scaleX, float scaleY, float pocatekX, float pocatekY)
    {
      for (int i = 0; i < m_parametry.Count; i++)
      {
        PointF A = m_parametry[i].Vrchol.VratBod().BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
        // The modulo closes the outline with the edge from the last vertex back to the first; with
        // one vertex this gives a zero-length line.
        PointF B = m_parametry[(i + 1) % m_parametry.Count].Vrchol.VratBod().BodProKresleniDxf(scaleX, scaleY, pocatekX, pocatekY);
        // Each edge is written by filling the coordinate and layer placeholders of the line
        // template.
        string dxfText = DxfTexty.ZakladPrimka.Replace("@LYstart", Global.FormatovaniCislaDXF(A.Y));
        dxfText = dxfText.Replace("@LYend", Global.FormatovaniCislaDXF(B.Y));
        dxfText = dxfText.Replace("@LXstart", Global.FormatovaniCislaDXF(A.X));
        dxfText = dxfText.Replace("@LXend", Global.FormatovaniCislaDXF(B.X));
        dxfText = dxfText.Replace("@HLADINA", hladina);
        poleDxfEntit.Add(dxfText);
      }
    }

    public override string VratVlastnosti()
    {
      return VratPopisPouziteMetodyVypoctu() + ": " + m_parametry.Count + " vrcholů";
    }

    public override string UlozitObjekt()
    {
      throw new NotImplementedException();
    }

    public override string Nazev
    {
      get
      {
        return "Nepravidelný mnohoúhelník";
      }
    }

    public override string VratPopisPouziteMetodyVypoctu()
    {
      if (m_metoda == MetodaVypoctu.eVrcholy)
        return "Souřadnice vrcholů";
      else if (m_metoda == MetodaVypoctu.eVzdalenosti)
        return "Vzdálenosti mezi vrcholy";
      return "";
    }

    /// <summary>
    /// Returns the live list, so changes by callers alter this polygon.
    /// </summary>
    public List<ZadaniUdaj> Parametry
    { 
      get
      {
        return m_parametry;
      }
    }

    /// <summary>
    /// u = v2−v1 and w = v3−v2 are consecutive edge vectors; acos of their normalised dot product
    /// is the turning angle, and PI minus it is the angle between the edges at v2, in 0..PI. For
    /// (0,0),(1,0),(1,1): u=(1,0), w=(0,1), dot 0, result PI/2.
    /// </summary>
    public double Uhel(Vrchol v1, Vrchol v2, Vrchol v3)
    {
      double a = v2.X - v1.X;
      double b = v3.X - v2.X;
      double c = v2.Y - v1.Y;
      double d = v3.Y - v2.Y;
      double rad = (a * b + c * d) / (Math.Pow((a * a + c * c), 0.5) * Math.Pow((b * b + d * d), 0.5));
      return Math.PI - Math.Acos(rad);
    }

    public enum MetodaVypoctu { eVrcholy, eVzdalenosti };
    MetodaVypoctu m_metoda;
    /// <summary>
    /// Vertices in outline order; each entry's Delka belongs to the edge to the next entry, with
    /// the last one closing to the first.
    /// </summary>
    private List<ZadaniUdaj> m_parametry = new List<ZadaniUdaj>();

    //https://stackoverflow.com/questions/181596/how-to-convert-a-column-number-e-g-127-into-an-excel-column-e-g-aa
    private static string PrevodCislaNaPismeno(int sloupec)
    {
      string str = "";
      // 1 gives "A"; 28 gives rozdil 1, so "A" plus ((27 % 26) + 65) = 'B', i.e. "AB".
      int rozdil = (sloupec - 1) / 26;
      if (rozdil > 0)
        str += PrevodCislaNaPismeno(rozdil);
      str += ((char)(((sloupec - 1) % 26) + 65)).ToString();
      return str;
    }
  }
}
