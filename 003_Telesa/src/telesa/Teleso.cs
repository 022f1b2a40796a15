using System.Collections;
using obrazce;

namespace telesa
{
    /// <summary>
    /// Modeluje objekt Teleso, který slouží jako předek ostatních těles.
    /// </summary>
    public abstract class Teleso : IObjektPameti, IObjektPametiPloch
    {
        public const string DEFAULTNI_JEDNOTKY_UHLU = "°";

        #region Atributy

        // atributy
        protected double m_plocha;
        protected double m_objem;
        protected string m_jednotkyDelky;
        protected ArrayList m_plochy;
        string m_vyznamPlochy;

        #endregion // Atributy

        #region Metody

        /// <summary>
        /// Metoda pro získání napojení na definovnaou vlastnost Nazev.
        /// </summary>
        /// <returns>Vrací hodnotu vlastnosti.</returns>
        public abstract string Nazev { get; }

        /// <summary>
        /// Vrátí plochu.
        /// </summary>
        /// <returns>Plochu.</returns>
        public double VratVelikostPlochy()
        {
            // Unless telesa.bO is true, this returns 0, which looks the same as a body with zero
            // area.
            return telesa.bO == true ? m_plocha : 0;
        }

        /// <summary>
        /// Vrátí objem.
        /// </summary>
        /// <returns>Objem.</returns>
        public double VratVelikostObjemu()
        {
            // Same gate as the area: a zero volume may mean telesa.bO was not true.
            return telesa.bO == true ? m_objem : 0;
        }

        /// <summary>
        /// Unlike area, volume and parts, the units are returned without the telesa.bO check.
        /// </summary>
        public string VratJednotkyDelek()
        {
            return m_jednotkyDelky;
        }
        
        /// <summary>
        /// Vrátí vlastnosti objektu.
        /// </summary>
        /// <returns></returns>
        public abstract string VratVlastnosti();

        /// <summary>
        /// Vrátí části tělesa.
        /// </summary>
        /// <returns></returns>
        public ArrayList VratCastiTelesa()
        {
            // Returns null unless telesa.bO is true; otherwise it returns the stored list itself,
            // so changes made by the caller alter this body's parts.
            return telesa.bO == true ? m_plochy : null;
        }

        #endregion // Metody

        #region Vlastnosti a metody

        /// <summary>
        /// Pomocná hodnota většínou používaná metodami v UI pro vykreslení.
        /// </summary>
        public string VyznamPlochy
        {
            get { return m_vyznamPlochy; }
            set { m_vyznamPlochy = value; }
        }

        /// <summary>
        /// Pomocná metoda pro porovnávání vlastností objektu bez ohledu na jednotky.
        /// </summary>
        /// <param name="obj">Objekt s kterým je porovnáván aktuální objekt.</param>
        /// <returns>True v případě shodných vlastností jinak false.</returns>
        public bool StejnyObjektSPlochou(object obj)
        {
            // Only the exact runtime type and VyznamPlochy are compared; area, volume, length
            // units and parts are ignored. Two bodies whose meanings are both null also count as a
            // match.
            if (obj == null || this.GetType() != obj.GetType() || !(obj is Teleso))
                return false;

            else if (this.GetType() != obj.GetType() || (this.VyznamPlochy != ((Teleso)obj).m_vyznamPlochy))
                return false;

            return true;
        }

        /// <summary>
        /// Vrátí řetězec pro uložení objektu do souboru.
        /// </summary>
        public abstract string UlozitObjekt();

        /// <summary>
        /// Vrátí popis použité metody výpočtu.
        /// </summary>
        public abstract string VratPopisPouziteMetodyVypoctu();

        #endregion // Vlastnosti a metody
    }
}
