/*
 * Represents a line in the general form a·x + b·y + c = 0, built from coefficients or from two
 * points, and answers which side points lie on, reflects points across the line and intersects two
 * lines. Reflection uses the intersection with a perpendicular line through the point.
 */
namespace obrazce
{
  public class ObecnaRovnicePrimky
  {
    private double m_koeficient_a;
    private double m_koeficient_b;
    private double m_koeficient_c;

    public ObecnaRovnicePrimky(double koefA, double koefB, double koefC)
    {
      m_koeficient_a = koefA;
      m_koeficient_b = koefB;
      m_koeficient_c = koefC;
    }

    public ObecnaRovnicePrimky(Bod b1, Bod b2)
    {
      // (a, b) is normal to the direction b2−b1, and c is chosen so that b1 satisfies the
      // equation.
      m_koeficient_a = b2.Y - b1.Y;
      m_koeficient_b = -1 * (b2.X - b1.X);
      m_koeficient_c = -(m_koeficient_a * b1.X + m_koeficient_b * b1.Y);
    }

    public double PolohaBodu(Bod b)
    {
      return m_koeficient_a * b.X + m_koeficient_b * b.Y + m_koeficient_c;
    }

    public VzajemnaPolohaViceBodu TestPolohy2Bodu(Bod b1, Bod b2)
    {
      double poloha1 = PolohaBodu(b1);
      double poloha2 = PolohaBodu(b2);

      // A point exactly on the line (value 0) counts as being in either half-plane.
      if ((poloha1 <= 0 && poloha2 <= 0) || (poloha1 >= 0 && poloha2 >= 0))
        return VzajemnaPolohaViceBodu.eStejnaPolorovina;

      return VzajemnaPolohaViceBodu.eRuznePoloroviny;
    }
    
    public Bod ZrcadlitBod(Bod b)
    {
      // The perpendicular through b has its normal along this line's direction. Line through
      // (0,0),(1,0) mirroring (2,3): the foot is (2,0), the result (2,−3).
      double rA = -m_koeficient_b;
      double rB = m_koeficient_a;
      double rC = -(rA * b.X + rB * b.Y);
      ObecnaRovnicePrimky rov = new ObecnaRovnicePrimky(rA, rB, rC);
      Bod prusecik = PrusecikPrimek(rov);
      return new Bod((2 * prusecik.X) - b.X, (2 * prusecik.Y) - b.Y);
    }

    public Bod PrusecikPrimek(ObecnaRovnicePrimky orp)
    {
      // Cramer's rule; parallel lines make the denominator zero.
      double x = ((m_koeficient_b * orp.m_koeficient_c) - (m_koeficient_c * orp.m_koeficient_b)) / ((m_koeficient_a * orp.m_koeficient_b) - (orp.m_koeficient_a * m_koeficient_b));
      double y = -((m_koeficient_a * orp.m_koeficient_c) - (orp.m_koeficient_a * m_koeficient_c)) / ((m_koeficient_a * orp.m_koeficient_b) - (orp.m_koeficient_a * m_koeficient_b));
      return new Bod(Global.ToFloat(x), Global.ToFloat(y));
    }
  }
}
