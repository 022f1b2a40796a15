/*
 * Represents a line segment in general form a·x + b·y + c = 0 with its two endpoints, or an
 * unbounded line when the endpoints are null. ExistujePrusecik rejects parallels, intersects the
 * infinite lines via Prusecik and then requires the point to lie within the extent of each bounded
 * segment. Comparisons are exact on doubles.
 */
using System;

namespace obrazce
{
  class ObecnaRovniceUsecky
  {
    private double m_koeficient_a;
    private double m_koeficient_b;
    private double m_koeficient_c;
    private Vrchol m_b1 = null;
    private Vrchol m_b2 = null;

    /// <summary>
    /// Leaves the endpoints null, which makes ExistujePrusecik treat this as an unbounded line.
    /// </summary>
    private ObecnaRovniceUsecky(double koefA, double koefB, double koefC)
    {
      m_koeficient_a = koefA;
      m_koeficient_b = koefB;
      m_koeficient_c = koefC;
    }

    public ObecnaRovniceUsecky(Vrchol b1, Vrchol b2)
    {
      m_koeficient_a = b2.Y - b1.Y;
      m_koeficient_b = -1 * (b2.X - b1.X);
      m_koeficient_c = -(m_koeficient_a * b1.X + m_koeficient_b * b1.Y);
      m_b1 = b1;
      m_b2 = b2;
    }

    private bool JsouRovnobezne(ObecnaRovniceUsecky orp)
    {
      // Both horizontal (a = 0) or both vertical (b = 0) count as parallel; one axis-aligned and
      // one not never do; otherwise the coefficient ratios are compared.
      if (m_koeficient_a == 0 && orp.m_koeficient_a == 0)
        return true;

      if (m_koeficient_b == 0 && orp.m_koeficient_b == 0)
        return true;

      if (m_koeficient_a == 0 || orp.m_koeficient_a == 0)
        return false;

      if (m_koeficient_b == 0 || orp.m_koeficient_b == 0)
        return false;

      double a = orp.m_koeficient_a / m_koeficient_a;
      double b = orp.m_koeficient_b / m_koeficient_b;

      return a == b;
    }

    public bool ExistujePrusecik(ObecnaRovniceUsecky orp, bool bBezHranicBodu = false)
    {
      if (JsouRovnobezne(orp))
        return false;

      Vrchol prusecik = Prusecik(orp);

      //je-li hranicni bod null, jedna se o obecnou uzavrenou rovnici primky
      if (m_b1 != null && m_b2 != null)
      {
      //test zda je na primkach zvoleneho useku
      if (m_b1.X < m_b2.X)
      {
        if (prusecik.X < m_b1.X || prusecik.X > m_b2.X)
          return false;
      }
      else
      {
        // Equal X values also land in this branch; for a vertical segment the X range is a single
        // value, so the Y range is checked as well.
        if (prusecik.X < m_b2.X || prusecik.X > m_b1.X)
          return false;
        if (m_b1.X == m_b2.X && (prusecik.Y < Math.Min(m_b1.Y, m_b2.Y) || prusecik.Y > Math.Max(m_b1.Y, m_b2.Y)))
          return false;
      }
      }

      if (orp.m_b1 != null && orp.m_b2 != null)
      {
      if (orp.m_b1.X < orp.m_b2.X)
      {
        if (prusecik.X < orp.m_b1.X || prusecik.X > orp.m_b2.X)
          return false;
      }
      else
      {
        if (prusecik.X < orp.m_b2.X || prusecik.X > orp.m_b1.X)
          return false;
        if (orp.m_b1.X == orp.m_b2.X && (prusecik.Y < Math.Min(orp.m_b1.Y, orp.m_b2.Y) || prusecik.Y > Math.Max(orp.m_b1.Y, orp.m_b2.Y)))
          return false;
      }
      }

      // With bBezHranicBodu, a point at the X of either endpoint of this segment is not counted,
      // letting edges that merely meet the diagonal at A or C pass.
      if (bBezHranicBodu && m_b1 != null && m_b2 != null)
      {
        if (prusecik.X == m_b2.X || prusecik.X == m_b1.X) //bez testu Y uz neni potreba
          return false;
      }
        
      return true;
  }

  public Vrchol Prusecik(ObecnaRovniceUsecky orp)
  {
    double x = ((m_koeficient_b * orp.m_koeficient_c) - (m_koeficient_c * orp.m_koeficient_b)) / ((m_koeficient_a * orp.m_koeficient_b) - (orp.m_koeficient_a * m_koeficient_b));
    double y = -((m_koeficient_a * orp.m_koeficient_c) - (orp.m_koeficient_a * m_koeficient_c)) / ((m_koeficient_a * orp.m_koeficient_b) - (orp.m_koeficient_a * m_koeficient_b));
    return new Vrchol(x, y);
  }

  public double SouradniceYProX(double x)
  {
    // Divides by b, which is zero for vertical segments.
    return (-1 * m_koeficient_a * x - m_koeficient_c) / m_koeficient_b;
  }

  public ObecnaRovniceUsecky SestrojitPosunOsuYPresStredBodUsecky()
  {
    if (m_b1 == null || m_b2 == null)
      throw new Exception("Nejsou zadány oba hraniční body, jedná se o obecnou rovnici přímky.");
    return new ObecnaRovniceUsecky(1, 0, -1 * m_b1.X);
  }
    
  public Vrchol B1
  {
    get
    {
      return m_b1;
    }
  }
    
  public Vrchol B2
  {
    get
    {
      return m_b2;
    }
  }    

  }
}
