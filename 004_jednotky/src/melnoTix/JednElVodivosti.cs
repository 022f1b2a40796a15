/*
 * Converts electrical conductance between siemens, millisiemens, microsiemens and kilosiemens,
 * using symbols such as "mS" as the keys. The constructor fills a symbol-to-internal-name map,
 * which VratHodnotu uses, and a symbol-to-description map, which Popisy exposes. VratHodnotu
 * converts directly to or from siemens, and handles the remaining pairs in two steps through
 * siemens.
 */
using System;
using System.Collections;

namespace melnoTix
{
	public class JednElVodivosti
	{
		private Hashtable m_mapaJednotek = new Hashtable();
		private Hashtable m_mapaPopisu = new Hashtable();

		public JednElVodivosti()
		{
			m_mapaJednotek.Add("S", "S");
			m_mapaJednotek.Add("mS", "mS");
			// Only the micro entry has an internal name that differs from its key, so the branches
			// below test "mikroS" rather than "μS".
			m_mapaJednotek.Add("μS", "mikroS");
			m_mapaJednotek.Add("kS", "kS");

			m_mapaPopisu.Add("S", "siemens");
			m_mapaPopisu.Add("mS", "milisiemens");
			m_mapaPopisu.Add("μS", "mikrosiemens");
			m_mapaPopisu.Add("kS", "kilosiemens");
		}

		#region Default
		public ArrayList NazvyJednotek
		{
			get
			{
				IDictionaryEnumerator hashEnum = m_mapaJednotek.GetEnumerator();
				ArrayList nazvy = new ArrayList();
				while (hashEnum.MoveNext())
				{
					nazvy.Add(hashEnum.Key.ToString());
				}

				return nazvy;
			}
		}

		public Hashtable Popisy
		{
			get { return m_mapaPopisu; }
		}

		public string JmenoSIjednotky
		{
			// This is the siemens symbol, and every two-step conversion below passes through that
			// unit.
			get { return "S"; }
		}

		#endregion
	
		private double mStoS(double mS)
		{
			return mS / 1000.0;
		}
		
		private double StomS(double S)
		{
			return S * 1000.0;
		}
		
		private double mikroStoS(double mikroS)
		{
			return mikroS / 1000000.0;
		}

		private double StomikroS(double S)
		{
			return S * 1000000.0;
		}

		private double kStoS(double kS)
		{
			return kS * 1000.0;
		}

		private double StokS(double S)
		{
			return S / 1000.0;
		}

		
		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// A false jednotky.bO returns 0.0 before anything else. Identical strings return the
			// input untouched. An unknown symbol, or a pair that falls past all branches, returns
			// -9999.
			if(!jednotky.bO)
				return 0.0;

			if(puvodniJednotka == novaJednotka)
				return puvodniHodnota;

			if(!m_mapaJednotek.Contains(puvodniJednotka))
				return -9999;

			if(!m_mapaJednotek.Contains(novaJednotka))
				return -9999;

			string nova = (string)m_mapaJednotek[novaJednotka];
			string puvodni = (string)m_mapaJednotek[puvodniJednotka];

			if(puvodni == "mS" && nova == "S")
				return mStoS(puvodniHodnota);

			if(puvodni == "S" && nova == "mS")
				return StomS(puvodniHodnota);

			if(puvodni == "mikroS" && nova == "S")
				return mikroStoS(puvodniHodnota);

			if(puvodni == "S" && nova == "mikroS")
				return StomikroS(puvodniHodnota);

			if(puvodni == "kS" && nova == "S")
				return kStoS(puvodniHodnota);

			if(puvodni == "S" && nova == "kS")
				return StokS(puvodniHodnota);

			// For example, 500 μS to mS: mikroStoS gives 0.0005 S, then StomS gives 0.5 mS.
			if(puvodni == "mikroS" && nova == "mS")
			{
				double hodnota = mikroStoS(puvodniHodnota);
				return StomS(hodnota);
			}
			if(puvodni == "mS" && nova == "mikroS")
			{
				double hodnota = mStoS(puvodniHodnota);
				return StomikroS(hodnota);
			}
			if(puvodni == "kS" && nova == "mS")
			{
				double hodnota = kStoS(puvodniHodnota);
				return StomS(hodnota);
			}
			if(puvodni == "mS" && nova == "kS")
			{
				double hodnota = mStoS(puvodniHodnota);
				return StokS(hodnota);
			}
			if(puvodni == "kS" && nova == "mikroS")
			{
				double hodnota = kStoS(puvodniHodnota);
				return StomikroS(hodnota);
			}
			if(puvodni == "mikroS" && nova == "kS")
			{
				double hodnota = mikroStoS(puvodniHodnota);
				return StokS(hodnota);
			}
			

			return -9999;
		}


	}
}
