/*
 * Converts second moments of area among mm4, cm4 and m4, with cm4 as the hub. It also suggests how
 * many decimal places to round each unit to. Keys and internal names are identical here.
 * VratHodnotu routes mm4 to and from m4 through cm4, and handles the other pairs with a single
 * helper.
 */
using System;
using System.Collections;

namespace melnoTix
{
	public class JednKvadrMomentuPrurezu
	{
		private Hashtable m_mapaJednotek = new Hashtable();
		private Hashtable m_mapaPopisu = new Hashtable();

		public JednKvadrMomentuPrurezu()
		{
			m_mapaJednotek.Add("mm4", "mm4");
			m_mapaJednotek.Add("cm4", "cm4");
			m_mapaJednotek.Add("m4", "m4");

			m_mapaPopisu.Add("mm4", "mm^4");
			m_mapaPopisu.Add("cm4", "cm^4");
			m_mapaPopisu.Add("m4", "m^4");
		}

		/// <summary>
		/// Accepts either a display key or an internal name, and a key is first replaced by its
		/// internal name. The results are mm4 → 0, cm4 → 2 and m4 → 4. Any other string falls
		/// through to 8.
		/// </summary>
		public int VratPocetMistProZaokrouhleni(string jmenoJednotky)
		{
			if (m_mapaJednotek.Contains(jmenoJednotky))
			{
				jmenoJednotky = (string)m_mapaJednotek[jmenoJednotky];
			}

			int pocetMist = 8;
			if ("mm4" == jmenoJednotky)
			{
				pocetMist = 0;
			}
			else if ("cm4" == jmenoJednotky)
			{
				pocetMist = 2;
			}
			else if ("m4" == jmenoJednotky)
			{
				pocetMist = 4;
			}

			return pocetMist;
		}
		#region Prevodni mechanismus
		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// A false jednotky.bO returns 0.0. Equal strings return the input unchanged. An
			// unknown symbol, or a pair with no branch, returns -9999.
			if (!jednotky.bO)
				return 0.0;

			if (puvodniJednotka == novaJednotka)
				return puvodniHodnota;

			if (!m_mapaJednotek.Contains(puvodniJednotka))
			{
				return -9999;
			}

			if (!m_mapaJednotek.Contains(novaJednotka))
			{
				return -9999;
			}

			string nova = (string)m_mapaJednotek[novaJednotka];
			string puvodni = (string)m_mapaJednotek[puvodniJednotka];

			if (puvodni == "mm4" && nova == "cm4")
				return mm4tocm4(puvodniHodnota);

			if (puvodni == "cm4" && nova == "mm4")
				return cm4tomm4(puvodniHodnota);

			if (puvodni == "m4" && nova == "cm4")
				return m4tocm4(puvodniHodnota);

			if (puvodni == "cm4" && nova == "m4")
				return cm4tom4(puvodniHodnota);

			// For example, 1,000,000 mm4 to m4: mm4tocm4 gives 100 cm4, then cm4tom4 gives
			// 0.000001 m4.
			if (puvodni == "mm4" && nova == "m4")
			{
				double hodnota = mm4tocm4(puvodniHodnota);
				return cm4tom4(hodnota);
			}
			if (puvodni == "m4" && nova == "mm4")
			{
				double hodnota = m4tocm4(puvodniHodnota);
				return cm4tomm4(hodnota);
			}
			return -9999;
		}
		#endregion


		private double mm4tocm4(double mm4)
		{
			return mm4 / 10000.0;
		}

		private double cm4tomm4(double cm4)
		{
			return cm4 * 10000.0;
		}

		private double m4tocm4(double m4)
		{
			// A metre is 100 cm, so the factor is 100^4 = 10^8. The mm4–cm4 helpers likewise use
			// 10^4.
			return m4 * 100000000.0;
		}

		private double cm4tom4(double cm4)
		{
			return cm4 / 100000000.0;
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
			// Returns "cm4", the hub unit for the two-step conversions above.
			get { return "cm4"; }
		}
		#endregion
	}
}
