using System;

namespace melnoTix
{
    /// <summary>
    /// Reprezentuje metodu, na kterou se odkážou všechny změny odpovědi
    /// v kontrolce typu Vypocitatel.
    /// </summary>
    /// <param name="sender">Objekt zasílající událost.</param>
    /// <param name="e">Argumenty události.</param>
    public delegate void OdpovedZmenenaEventHandler(object sender, EventArgs e);
}
