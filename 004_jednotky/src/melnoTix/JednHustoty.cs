/*
 * Converts density among kg/m3, g/cm3, kg/l and lb/cu ft, with kg/m3 as the hub. The display
 * symbols contain slashes and spaces, so each maps to a compact internal name that VratHodnotu
 * tests. Pairs that do not involve kg/m3 are converted in two steps: first into kg/m3, then out of
 * it. The second table holds the spelled-out names returned by Popisy.
 */
using System;
using System.Collections;

namespace melnoTix
{
	public class JednHustoty
	{
		private Hashtable m_mapaJednotek = new Hashtable();
		private Hashtable m_mapaPopisu = new Hashtable();

		public JednHustoty()
		{
			m_mapaJednotek.Add("kg/m3", "kgm3");
			m_mapaJednotek.Add("g/cm3", "gcm3");
			m_mapaJednotek.Add("kg/l", "kgl");
			// The key "lb/cu ft" has a space and a slash, and the branches match only the internal
			// name "lbcuft".
			m_mapaJednotek.Add("lb/cu ft", "lbcuft");

			m_mapaPopisu.Add("kg/m3", "kilogram na metr krychlový");
			m_mapaPopisu.Add("g/cm3", "gram / centimetr krychlový");
			m_mapaPopisu.Add("kg/l", "kilogram na litr");
			m_mapaPopisu.Add("lb/cu ft", "libra na stopu krychlovou");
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
			get { return "kg/m3"; }
		}
		#endregion

		#region Prevodni mechanismus

		private double gcm3tokgm3(double gcm3)
		{
			// 1 g/cm3 is 1000 kg/m3: a cubic metre holds 10^6 cm3, and a kilogram is 1000 g. kg/l
			// uses the same factor because a litre is 1/1000 m3.
			return gcm3 * 1000;
		}

		private double kgm3togcm3(double kgm3)
		{
			return kgm3 / 1000.0;
		}

		private double kgltokgm3(double kgl)
		{
			return kgl * 1000;
		}

		private double kgm3tokgl(double kgm3)
		{
			return kgm3 / 1000.0;
		}

		private double lbcufttokgm3(double lbcuft)
		{
			// A foot is 0.3048 m, so a cubic foot is about 0.0283168 m3. That makes 1 lb/cu ft ≈
			// 0.45359237 / 0.0283168 ≈ 16.018 kg/m3.
			return lbcuft * 0.45359237 / (Math.Pow(0.3048, 3.0));
		}

		private double kgm3tolbcuft(double kgm3)
		{
			return kgm3 / 0.45359237 * Math.Pow(0.3048, 3.0);
		}
		#endregion

		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// A false jednotky.bO gives 0.0. Identical strings return the value unchanged. An
			// unknown symbol, or a pair with no branch, gives -9999.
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

			if(puvodni == "gcm3" && nova == "kgm3")
				return gcm3tokgm3(puvodniHodnota);

			if(puvodni == "kgm3" && nova == "gcm3")
				return kgm3togcm3(puvodniHodnota);

			if(puvodni == "kgl" && nova == "kgm3")
				return kgltokgm3(puvodniHodnota);

			if(puvodni == "kgm3" && nova == "kgl")
				return kgm3tokgl(puvodniHodnota);

			if(puvodni == "lbcuft" && nova == "kgm3")
				return lbcufttokgm3(puvodniHodnota);

			if(puvodni == "kgm3" && nova == "lbcuft")
				return kgm3tolbcuft(puvodniHodnota);

			if(puvodni == "gcm3" && nova == "kgl")
			{
				double hodnota = gcm3tokgm3(puvodniHodnota);
				return kgm3tokgl(hodnota);
			}
			if(puvodni == "kgl" && nova == "gcm3")
			{
				double hodnota = kgltokgm3(puvodniHodnota);
				return kgm3togcm3(hodnota);
			}
			// For example, 1 g/cm3 to lb/cu ft: gcm3tokgm3 gives 1000 kg/m3, then kgm3tolbcuft
			// gives about 62.43 lb/cu ft.
			if(puvodni == "gcm3" && nova == "lbcuft")
			{
				double hodnota = gcm3tokgm3(puvodniHodnota);
				return kgm3tolbcuft(hodnota);
			}
			if(puvodni == "lbcuft" && nova == "gcm3")
			{
				double hodnota = lbcufttokgm3(puvodniHodnota);
				return kgm3togcm3(hodnota);
			}
			if(puvodni == "kgl" && nova == "lbcuft")
			{
				double hodnota = kgltokgm3(puvodniHodnota);
				return kgm3tolbcuft(hodnota);
			}
			if(puvodni == "lbcuft" && nova == "kgl")
			{
				double hodnota = lbcufttokgm3(puvodniHodnota);
				return kgm3tokgl(hodnota);
			}
			return -9999;

		}
	}
}
