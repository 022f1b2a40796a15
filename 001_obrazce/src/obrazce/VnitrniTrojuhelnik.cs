/*
 * Pairs three polygon entries with a Trojuhelnik solved from their side lengths, so that ear
 * clipping can read off each triangle's area and the corner angle belonging to a given entry.
 */
namespace obrazce
{
  class VnitrniTrojuhelnik
  {
    private ZadaniUdaj m_vrcholA;
    private ZadaniUdaj m_vrcholB;
    private ZadaniUdaj m_vrcholC;
    private Trojuhelnik m_trojuhelnik;

    public static VnitrniTrojuhelnik SestrojitVnitrniTrj(ZadaniUdaj vrcholA, ZadaniUdaj vrcholB, ZadaniUdaj vrcholC)
    {
      // Sides are |BC|, |CA|, |AB|; if the SSS solution fails, as for collinear points, null is
      // returned and the caller discards it.
      Trojuhelnik trj = new Trojuhelnik(vrcholB.Vrchol.VzdalenostOdBodu(vrcholC.Vrchol), vrcholC.Vrchol.VzdalenostOdBodu(vrcholA.Vrchol), vrcholA.Vrchol.VzdalenostOdBodu(vrcholB.Vrchol), 0, 0, 0, 0, 0, 0, "m", "rad");
      string chyba = "";
      if (!trj.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS))
        return null;
      return new VnitrniTrojuhelnik(vrcholA, vrcholB, vrcholC, trj);
    }

    private VnitrniTrojuhelnik(ZadaniUdaj vrcholA, ZadaniUdaj vrcholB, ZadaniUdaj vrcholC, Trojuhelnik trj)
    {
      m_vrcholA = vrcholA;
      m_vrcholB = vrcholB;
      m_vrcholC = vrcholC;
      m_trojuhelnik = trj;
    }

    public double ZiskatUhelVrcholu(ZadaniUdaj vrchol)
    {
      // Entries are matched by reference; for any other entry 0 is returned, so summing over all
      // triangles yields each vertex's total angle.
      if (m_vrcholA == vrchol)
        return m_trojuhelnik.Alfa;
      if (m_vrcholB == vrchol)
        return m_trojuhelnik.Beta;
      if (m_vrcholC == vrchol)
        return m_trojuhelnik.Gamma;
      return 0d;
    }

    public double Plocha
    {
      get
      {
        return m_trojuhelnik.Plocha;
      }
    }
  }
}
