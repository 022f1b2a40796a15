/*
 * Holds four independent, nullable string values (CjValue, AjValue, NjValue, RjValue), each set
 * through the full constructor or its own property.
 */
using System;

namespace obrazce
{
    public class jsCtyrJazycnaHodnota
    {
        private String m_CjValue;
        private String m_AjValue;
        private String m_NjValue;
        private String m_RjValue;

        /// <summary>
        /// All four values stay null until they are set, and the properties substitute nothing, so
        /// readers must handle null.
        /// </summary>
        public jsCtyrJazycnaHodnota()
        {
            m_CjValue = null;
            m_AjValue = null;
            m_NjValue = null;
            m_RjValue = null;
        }

        public jsCtyrJazycnaHodnota(String cjValue, String ajValue, String njValue, String rjValue)
        {
            m_CjValue = cjValue;
            m_AjValue = ajValue;
            m_NjValue = njValue;
            m_RjValue = rjValue;
        }

        public String CjValue
        {
            set
            {
                m_CjValue = value;
            }
            get
            {
                return m_CjValue;
            }
        }
        public String NjValue
        {
            set
            {
                m_NjValue = value;
            }
            get
            {
                return m_NjValue;
            }
        }

        public string AjValue
        {
            get { return m_AjValue; }
            set { m_AjValue = value; }
        }
        public string RjValue
        {
            get { return m_RjValue; }
            set { m_RjValue = value; }
        }
    }

}
