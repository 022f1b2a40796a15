/*
 * Base for shapes that holds area, perimeter, unit labels and a meaning label, and leaves the
 * name, property text and serialization to subclasses. Subclasses fill m_plocha and m_obvod in
 * their calculation; the getters here only return those fields.
 */
namespace obrazce
{
    public abstract class Obrazec : IObjektPametiPloch
    {
        /// <summary>
        /// Stays 0 until a subclass's calculation assigns it.
        /// </summary>
        protected double m_plocha;
        protected double m_obvod;
        protected string m_jednotkyDelky = "";
        protected string m_jednotkyUhlu = "";
        /// <summary>
        /// A free-form label set through VyznamPlochy and compared by StejnyObjektSPlochou.
        /// </summary>
        protected string m_vyznam = "";

        public Obrazec(string jednDelky, string jednUhlu)
        {
            m_jednotkyDelky = jednDelky;
            m_jednotkyUhlu = jednUhlu;
        }

        public double Plocha
        {
            get
            {
                return m_plocha;
            }
        }

        public double Obvod
        {
            get
            {
                return m_obvod;
            }
        }

        public string JednotkyDelek
        {
            get
            {
                return m_jednotkyDelky;
            }
        }

        public string JednotkyUhlu
        {
            get
            {
                return m_jednotkyUhlu;
            }
        }

        /// <summary>
        /// Returns the same value as Plocha, exposed as a method.
        /// </summary>
        public double VratVelikostPlochy()
        {
            return m_plocha;
        }

        public string VratJednotkyDelek()
        {
            return m_jednotkyDelky;
        }

        public string VyznamPlochy
        {
            get
            {
                return m_vyznam;
            }
            set
            {
                m_vyznam = value;
            }
        }

        /// <summary>
        /// Matches only on exact runtime type and meaning label, so two circles of different size
        /// with equal labels count as the same. Null or a non-shape gives false.
        /// </summary>
        public bool StejnyObjektSPlochou(object obj)
        {
            if (obj == null)
                return false;
            if (!(obj is Obrazec))
                return false;
            if (!((GetType() == obj.GetType()) && (m_vyznam == ((Obrazec)obj).VyznamPlochy)))
                return false;
            return true;
        }

        public abstract string Nazev
        {
            get;
        }

        public abstract string VratVlastnosti();

        public abstract string UlozitObjekt();

        public abstract string VratPopisPouziteMetodyVypoctu();
    }
}
