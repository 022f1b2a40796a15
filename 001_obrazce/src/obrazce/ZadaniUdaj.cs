namespace obrazce
{
  /// <summary>
  /// Mutable per-vertex record: coordinates, length of the edge to the next vertex, distance to the
  /// vertex two earlier, mirror flag and the computed angle.
  /// </summary>
  public class ZadaniUdaj
  {
    public Vrchol Vrchol;
    public double Delka;
    public double VzdalenostOdBodu;
    public bool bDruhyUhel;
    public double UhelRad;

    public ZadaniUdaj()
    {
      Delka = 0;
      VzdalenostOdBodu = 0;
      bDruhyUhel = false;
      Vrchol = new Vrchol(0d, 0d);
    }

    public ZadaniUdaj(double delka, double vzdalenost, bool bDruhyUhel)
    {
      this.Delka = delka;
      this.VzdalenostOdBodu = vzdalenost;
      this.bDruhyUhel = bDruhyUhel;
      Vrchol = new Vrchol(0d, 0d);
    }

    /// <summary>
    /// Stores the given Vrchol by reference instead of creating a new point at the origin.
    /// </summary>
    public ZadaniUdaj(Vrchol Vrchol)
    {
      this.Vrchol = Vrchol;
      this.Delka = 0;
      this.VzdalenostOdBodu = 0;
      bDruhyUhel = false;
    }
  }
}
