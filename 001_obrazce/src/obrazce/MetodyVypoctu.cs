/*
 * Enumerations of calculation-method choices and related selectors used by the shape classes.
 * Every member has an explicit integer value, so each number keeps its meaning even if members are
 * reordered.
 */
namespace obrazce
{
    public enum CtvrcMetodaVypoctu
    {
        eU = 0,
        eS = 1
    }

    public enum CtyruhelnikMetodaVypoctu
    {
        e4S1U = 0,
        e4S1U_A180 = 1,
        e4S1U_C180 = 2,
        e3S2U = 3,
        e3S2U_A180 = 4,
        e3S2U_B180 = 5,
        e3S2U_A180_Implicitne = 6,
        e3S2U_B180_Implicitne = 7
    }

    /// <summary>
    /// Vysec builds its whole circle with eR, passing only the radius.
    /// </summary>
    public enum KruhMetodaVypoctu
    {
        eD = 0,
        eR = 1
    }

    public enum Kvadrant
    {
        ePrvni = 0,
        eDruhy = 1,
        eTreti = 2,
        eCtvrty = 3,
        eKladnaOsaY = 4,
        eKladnaOsaX = 5,
        eZapornaOsaY = 6,
        eZapornaOsaX = 7
    }

    public enum MnohouhelnikMetodaVypoctu
    {
        eStrana = 0,
        eRKruzniceOpsana = 1,
        eRKruzniceVepsana = 2
    }

    /// <summary>
    /// Vysec sizes its smallest enclosing rectangle with eSS, from a width and a height.
    /// </summary>
    public enum ObdlnMetodaVypoctu
    {
        eSU = 0,
        eSS = 1
    }

    public enum TrjuhMetodaVypoctu
    {
        eSSS = 0,
        eSUS = 1,
        eUSU = 2,
        eSSU = 3,
        eBody = 4
    }

    public enum UsecMetodaVypoctu
    {
        eVTetiva = 0,
        eRUhel = 1,
        eRTetiva = 2,
        eRTetivaKonkavni = 3,
        eRVyska = 4
    }

    public enum VyseceMezikruziMetodaVypoctu
    {
        eR1R2Uhel = 0
    }

    /// <summary>
    /// Two members distinguish whether points lie in the same half-plane or in different ones.
    /// </summary>
    public enum VzajemnaPolohaViceBodu
    {
        eStejnaPolorovina = 0,
        eRuznePoloroviny = 1
    }
}
