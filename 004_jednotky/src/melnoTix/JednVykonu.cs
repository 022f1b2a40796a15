/*
 * Converts power values among kW, W, HP, kp.m/s, mW, dBm and dBW, using kW as the hub. The
 * constructor fills one Hashtable from display symbol to internal code and another from symbol to
 * description; only the first one drives conversion. VratHodnotu checks both symbols and maps them
 * to codes. It then runs one helper for a pair that includes kW, or a helper into kW followed by
 * one out of it for every other pair. The dBm and dBW helpers are logarithmic, so zero or negative
 * power gives no finite level.
 */
using System;

namespace melnoTix
{
    public class JednVykonu
    {
        /// <summary>
        /// Symbols map to the codes the branches test; only "kp.m/s" differs, and it is stored as
        /// "kpms".
        /// </summary>
        private System.Collections.Hashtable m_mapaJednotek = new System.Collections.Hashtable();
        private System.Collections.Hashtable m_mapaPopisu = new System.Collections.Hashtable();

        public JednVykonu()
        {
            m_mapaJednotek.Add("kW", "kW");
            m_mapaJednotek.Add("W", "W");
            m_mapaJednotek.Add("HP", "HP");
            m_mapaJednotek.Add("kp.m/s", "kpms");
            m_mapaJednotek.Add("mW", "mW");
            m_mapaJednotek.Add("dBm", "dBm");
            m_mapaJednotek.Add("dBW", "dBW");

            m_mapaPopisu.Add("kW", "kilowatt");
            m_mapaPopisu.Add("W", "watt");
            m_mapaPopisu.Add("HP", "koňská síla");
            m_mapaPopisu.Add("kp.m/s", "kilopond metr za sekundu");
            m_mapaPopisu.Add("mW", "miliwatt");
            m_mapaPopisu.Add("dBm", "dBmW");
            m_mapaPopisu.Add("dBW", "dBW");
        }

        #region SpecificMetodaJednotek

        /// <summary>
        /// Builds a fresh ArrayList of the display symbols on each read, in Hashtable enumeration
        /// order, which is not fixed.
        /// </summary>
        public System.Collections.ArrayList NazvyJednotek
        {
            get
            {
                System.Collections.IDictionaryEnumerator enumerator = this.m_mapaJednotek.GetEnumerator();
                System.Collections.ArrayList nazvyj = new System.Collections.ArrayList();
                while(enumerator.MoveNext())
                {
                    nazvyj.Add(enumerator.Key.ToString());
                }
                return nazvyj;
            }
        }

        /// <summary>
        /// Hands out the internal Hashtable rather than a copy, so edits made by a caller change
        /// this instance's descriptions.
        /// </summary>
        public System.Collections.Hashtable Popisy	//popisy se hodí pro GUI
        {
            get {return m_mapaPopisu;}
        }

        /// <summary>
        /// Fixed "kW", the same unit that every chained conversion in VratHodnotu passes through.
        /// </summary>
        public string JmenoSIjednotky
        {
            get
            {
                return "kW"; 
            }
        }

        /// <summary>
        /// Each helper below converts one unit to or from kW, and its partner reverses it, so 2500
        /// W gives 2.5 kW.
        /// </summary>
        private double WtokW(double W)
        {
            return  W/1000;
        }

        private double kWtoW(double kW)
        {
            return  kW*1000;
        }

        /// <summary>
        /// Multiplies by the factor 0.7456998715822702, which kWtoHP divides by, so 10 HP gives
        /// about 7.457 kW and back.
        /// </summary>
        private double HPtokW(double HP)
        {
            return  HP*0.7456998715822702;
        }

        private double kWtoHP(double kW)
        {
            return  kW/0.7456998715822702;
        }

        /// <summary>
        /// Multiplies by 9.80665 and then scales to kW, so 100 kp.m/s gives 0.980665 kW; kWtokpms
        /// reverses both steps.
        /// </summary>
        private double kpmstokW(double kpms)
        {
            return  kpms*9.80665d/1000d;
        }

        private double kWtokpms(double kW)
        {
            return  kW*1000d/9.80665d;
        }

        private double mWtokW(double mW)
        {
            return  mW/1000000;
        }

        private double kWtomW(double kW)
        {
            return  kW*1000000;
        }

        /// <summary>
        /// 10^(dBm/10) gives mW, which is divided by 1,000,000 for kW, so 30 dBm gives 1000 mW,
        /// which is 0.001 kW. Negative dBm still yields a positive power, with -10 dBm giving 0.1
        /// mW.
        /// </summary>
        private double dBmtokW(double dBm)
        {
            return  System.Math.Pow(10, dBm / 10) / 1000000;
        }

        /// <summary>
        /// Scales kW to mW and then takes 10·log10, so 0.001 kW gives 1000 mW and 30 dBm.
        /// Math.Log10 turns 0 kW into negative infinity and negative input into NaN.
        /// </summary>
        private double kWtodBm(double kW)
        {
            return  10*System.Math.Log10(kW*1000000);
        }

        /// <summary>
        /// Same form as dBmtokW but with a watt base, so 30 dBW gives 1000 W, which is 1 kW.
        /// </summary>
        private double dBWtokW(double dBW)
        {
            return  System.Math.Pow(10,dBW/10)/1000;
        }

        /// <summary>
        /// 1 kW gives 1000 W and 30 dBW; zero and negative input behave as in kWtodBm.
        /// </summary>
        private double kWtodBW(double kW)
        {
            return  10*System.Math.Log10(kW*1000);
        }
        #endregion  //Specific metoda jednotek problemu

        #region GenerickaMetodaJednotek

        /// <summary>
        /// Takes the target unit first and the source unit second. It returns 0 when jednotky.bO is
        /// false, checked before anything else, and -9999 when either symbol is not a key of
        /// m_mapaJednotek. A single null symbol reaches Hashtable.Contains, which throws
        /// ArgumentNullException.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            if (jednotky.bO == false) 
            { 
                return 0; 
            }

            // This check runs before the map lookups, so two identical strings come back unchanged
            // even for an unknown symbol.
            if(puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }
            if(!m_mapaJednotek.Contains(puvodniJednotka))
            {
                return(-9999);
            }
            if(!m_mapaJednotek.Contains(novaJednotka))
            {
                return(-9999);
            }

            // The branches below test the codes, so "kp.m/s" must be matched as "kpms".
            string noJ = (string)m_mapaJednotek[novaJednotka];
            string puJ = (string)m_mapaJednotek[puvodniJednotka];
            //JEDNOTLIVE JEDNOTKY A JEJICH PREVODY:
            //1. vykon - W, kW, hp, kp.m/s  
            //2. elektricky proud - mA, A, kA
            //3. zrychleni - gal, m/s-2, km-1.h-1.s-1
            //4. teplota - K, C, F


            if(puJ == "W" && noJ == "kW")
            {
                // Each pair that includes kW needs only one helper; every group after these direct
                // pairs converts into kW first.
                return WtokW(puvodniHodnota);
            }
            if(puJ == "kW" && noJ == "W")
            {
                return kWtoW(puvodniHodnota);
            }


            if(puJ == "HP" && noJ == "kW")
            {
                return HPtokW(puvodniHodnota);
            }
            if(puJ == "kW" && noJ == "HP")
            {
                return kWtoHP(puvodniHodnota);
            }


            if(puJ == "kpms" && noJ == "kW")
            {
                return kpmstokW(puvodniHodnota);
            }
            if(puJ == "kW" && noJ == "kpms")
            {
                return kWtokpms(puvodniHodnota);
            }


            if(puJ == "mW" && noJ == "kW")
            {
                return mWtokW(puvodniHodnota);
            }
            if(puJ == "kW" && noJ == "mW")
            {
                return kWtomW(puvodniHodnota);
            }


            if(puJ == "dBm" && noJ == "kW")
            {
                return dBmtokW(puvodniHodnota);
            }
            if(puJ == "kW" && noJ == "dBm")
            {
                return kWtodBm(puvodniHodnota);
            }


            if(puJ == "dBW" && noJ == "kW")
            {
                return dBWtokW(puvodniHodnota);
            }
            if(puJ == "kW" && noJ == "dBW")
            {
                return kWtodBW(puvodniHodnota);
            }


            //prevody na W
            if(puJ == "HP" && noJ == "W")
            {
                // Takes a two-step route through kW: 2 HP gives 1.4913997431645404 kW, and then
                // about 1491.3997 W.
                double temp = HPtokW(puvodniHodnota);
                return kWtoW(temp);
            }
            if(puJ == "W" && noJ == "HP")
            {
                double temp = WtokW(puvodniHodnota);
                return kWtoHP(temp);
            }


            if(puJ == "kpms" && noJ == "W")
            {
                double temp = kpmstokW(puvodniHodnota);
                return kWtoW(temp);
            }
            if(puJ == "W" && noJ == "kpms")
            {
                double temp = WtokW(puvodniHodnota);
                return kWtokpms(temp);
            }


            if(puJ == "mW" && noJ == "W")
            {
                double temp = mWtokW(puvodniHodnota);
                return kWtoW(temp);
            }
            if(puJ == "W" && noJ == "mW")
            {
                double temp = WtokW(puvodniHodnota);
                return kWtomW(temp);
            }


            if(puJ == "dBm" && noJ == "W")
            {
                // 10 dBm gives 10 mW, which is 0.00001 kW, and then 0.01 W.
                double temp = dBmtokW(puvodniHodnota);
                return kWtoW(temp);
            }
            if(puJ == "W" && noJ == "dBm")
            {
                double temp = WtokW(puvodniHodnota);
                return kWtodBm(temp);
            }


            if(puJ == "dBW" && noJ == "W")
            {
                double temp = dBWtokW(puvodniHodnota);
                return kWtoW(temp);
            }
            if(puJ == "W" && noJ == "dBW")
            {
                double temp = WtokW(puvodniHodnota);
                return kWtodBW(temp);
            }


            //prevody na HP
            if(puJ == "kpms" && noJ == "HP")
            {
                double temp = kpmstokW(puvodniHodnota);
                return kWtoHP(temp);
            }
            if(puJ == "HP" && noJ == "kpms")
            {
                double temp = HPtokW(puvodniHodnota);
                return kWtokpms(temp);
            }


            if(puJ == "mW" && noJ == "HP")
            {
                // 1,000,000 mW gives 1 kW, and then about 1.341 HP.
                double temp = mWtokW(puvodniHodnota);
                return kWtoHP(temp);
            }
            if(puJ == "HP" && noJ == "mW")
            {
                double temp = HPtokW(puvodniHodnota);
                return kWtomW(temp);
            }


            if(puJ == "dBm" && noJ == "HP")
            {
                double temp = dBmtokW(puvodniHodnota);
                return kWtoHP(temp);
            }
            if(puJ == "HP" && noJ == "dBm")
            {
                double temp = HPtokW(puvodniHodnota);
                return kWtodBm(temp);
            }


            if(puJ == "dBW" && noJ == "HP")
            {
                double temp = dBWtokW(puvodniHodnota);
                return kWtoHP(temp);
            }
            if(puJ == "HP" && noJ == "dBW")
            {
                double temp = HPtokW(puvodniHodnota);
                return kWtodBW(temp);
            }


            //prevody na kpms
            if(puJ == "mW" && noJ == "kpms")
            {
                double temp = mWtokW(puvodniHodnota);
                return kWtokpms(temp);
            }
            if(puJ == "kpms" && noJ == "mW")
            {
                double temp = kpmstokW(puvodniHodnota);
                return kWtomW(temp);
            }


            if(puJ == "dBm" && noJ == "kpms")
            {
                double temp = dBmtokW(puvodniHodnota);
                return kWtokpms(temp);
            }
            if(puJ == "kpms" && noJ == "dBm")
            {
                double temp = kpmstokW(puvodniHodnota);
                return kWtodBm(temp);
            }


            if(puJ == "dBW" && noJ == "kpms")
            {
                double temp = dBWtokW(puvodniHodnota);
                return kWtokpms(temp);
            }
            if(puJ == "kpms" && noJ == "dBW")
            {
                double temp = kpmstokW(puvodniHodnota);
                return kWtodBW(temp);
            }


            //prevody na mW
            if(puJ == "dBm" && noJ == "mW")
            {
                double temp = dBmtokW(puvodniHodnota);
                return kWtomW(temp);
            }
            if(puJ == "mW" && noJ == "dBm")
            {
                double temp = mWtokW(puvodniHodnota);
                return kWtodBm(temp);
            }


            if(puJ == "dBW" && noJ == "mW")
            {
                double temp = dBWtokW(puvodniHodnota);
                return kWtomW(temp);
            }
            if(puJ == "mW" && noJ == "dBW")
            {
                double temp = mWtokW(puvodniHodnota);
                return kWtodBW(temp);
            }


            //prevody na dBm
            if(puJ == "dBm" && noJ == "dBW")
            {
                // The two log scales also meet at kW: 30 dBm gives 0.001 kW and then 0 dBW, so the
                // result is the dBm value less 30, up to rounding.
                double temp = dBmtokW(puvodniHodnota);
                return kWtodBW(temp);
            }
            if(puJ == "dBW" && noJ == "dBm")
            {
                double temp = dBWtokW(puvodniHodnota);
                return kWtodBm(temp);
            }

            //neznamy prevod
            return(-9999);
        }
        #endregion  //Generická metoda jednotek
    }
}
