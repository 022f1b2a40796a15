using System;

namespace obrazce
{
  /// <summary>
  /// Mutable point with double coordinates, providing distance, direction angle and conversion to
  /// Bod through Global.ToFloat.
  /// </summary>
  public class Vrchol
  {
    private double m_x;
    private double m_y;

    public Vrchol()
    {
    }

    public Vrchol(double x, double y)
    {
      m_x = x;
      m_y = y;
    }

    public double X
    {
      get
      {
        return m_x;
      }
      set
      {
        m_x = value;
      }
    }

    public double Y
    {
      get
      {
        return m_y;
      }
      set
      {
        m_y = value;
      }
    }

    public double VzdalenostOdBodu(Vrchol b)
    {
      return Math.Sqrt((m_x - b.X) * (m_x - b.X) + (m_y - b.Y) * (m_y - b.Y));
    }

    public double UhelSpojniceMeziBodyOdKladneOsyXRad(Vrchol v)
    {
      // Coincident points have no direction and return 0.
      if (m_x == v.X && m_y == v.Y)
        return 0;
      double c = VzdalenostOdBodu(v);
      // Acos of dx/distance gives 0..PI; when the target lies below, 2PI minus that yields 0..2PI.
      // From (0,0) to (0,−1): PI/2 becomes 3PI/2.
      double uhel = Math.Acos((v.X - m_x) / c);
      if (m_y > v.Y)
        uhel = (2 * Math.PI) - uhel;
      return uhel;
    }
      
    public Bod VratBod()
    {
      return new Bod(Global.ToFloat(m_x), Global.ToFloat(m_y));
    }

    public override string ToString()
    {
      return base.ToString() + ", " + m_x + ";" + m_y;
    }
  }
}
