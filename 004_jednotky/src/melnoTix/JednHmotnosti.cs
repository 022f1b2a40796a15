/*
 * Converts mass among kilogram, gram, tonne, pound and troy ounce, with kilogram as the hub. Each
 * private helper converts between kilograms and one other unit. VratHodnotu has a branch for each
 * of the 20 ordered pairs of distinct units: 8 go directly to or from kg, and 12 chain two helpers
 * through kg. The constructor's second table gives the spelled-out names returned by Popisy.
 */
using System;


using System.Collections;

namespace melnoTix
{
	public class JednHmotnosti
	{
		private Hashtable m_mapaJednotek = new Hashtable();
		private Hashtable m_mapaPopisu = new Hashtable();
		public JednHmotnosti()
		{
			m_mapaJednotek.Add("kg", "kg");
			m_mapaJednotek.Add("g", "g");
			m_mapaJednotek.Add("t", "t");
			m_mapaJednotek.Add("lb", "lb");
			// The display symbol "tr oz" contains a space, so it maps to "tr_oz", and the branches
			// below test that internal name. NazvyJednotek still lists the spaced form.
			m_mapaJednotek.Add("tr oz", "tr_oz");

			m_mapaPopisu.Add("kg", "kilogram");
			m_mapaPopisu.Add("g", "gram");
			m_mapaPopisu.Add("t", "tuna");
			m_mapaPopisu.Add("lb", "libra");
			m_mapaPopisu.Add("tr oz", "trojská unce");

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
			get { return "kg"; }
		}
		#endregion
		

		#region Prevodni mechanismus

		private double gtokg(double g)
		{
			return g / 1000.0;
		}

		private double kgtog(double kg)
		{
			return kg * 1000.0;
		}
		
		private double ttokg(double t)
		{
			return t * 1000.0;
		}

		private double kgtot(double kg)
		{
			return kg / 1000.0;
		}
		
		private double lbtokg(double lb)
		{
			// Uses 0.45359237 kg per pound, and kgtolb divides by the same factor.
			return lb * 0.45359237;
		}

		private double kgtolb(double kg)
		{
			return kg / 0.45359237;
		}

		//troz = troyska unce
		private double troztokg(double troz)
		{
			// The troy ounce factor is given in grams (31.1034768 g), which is why the result is
			// divided by 1000 to reach kilograms. kgtotroz reverses the steps.
			return troz * 31.1034768 / 1000.0;
		}

		private double kgtotroz(double kg)
		{
			return kg * 1000.0 / 31.1034768;
		}
		#endregion

		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// A false jednotky.bO returns 0.0. Equal strings return the input as it is. A symbol
			// not in m_mapaJednotek, or an unmatched pair, returns -9999.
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

			if(puvodni == "g" && nova == "kg")
				return gtokg(puvodniHodnota);

			if(puvodni == "kg" && nova == "g")
				return kgtog(puvodniHodnota);

			if(puvodni == "t" && nova == "kg")
				return ttokg(puvodniHodnota);

			if(puvodni == "kg" && nova == "t")
				return kgtot(puvodniHodnota);

			if(puvodni == "lb" && nova == "kg")
				return lbtokg(puvodniHodnota);

			if(puvodni == "kg" && nova == "lb")
				return kgtolb(puvodniHodnota);

			if(puvodni == "tr_oz" && nova == "kg")
				return troztokg(puvodniHodnota);

			if(puvodni == "kg" && nova == "tr_oz")
				return kgtotroz(puvodniHodnota);

			if(puvodni == "g" && nova == "t")
			{
				double hodnota = gtokg(puvodniHodnota);
				return kgtot(hodnota);
			}
			if(puvodni == "t" && nova == "g")
			{
				double hodnota = ttokg(puvodniHodnota);
				return kgtog(hodnota);
			}
			if(puvodni == "g" && nova == "lb")
			{
				double hodnota = gtokg(puvodniHodnota);
				return kgtolb(hodnota);
			}
			if(puvodni == "lb" && nova == "g")
			{
				double hodnota = lbtokg(puvodniHodnota);
				return kgtog(hodnota);
			}
			// For example, 1000 g to troy ounces: gtokg gives 1 kg, then kgtotroz gives 1000 /
			// 31.1034768 ≈ 32.15 tr oz.
			if(puvodni == "g" && nova == "tr_oz")
			{
				double hodnota = gtokg(puvodniHodnota);
				return kgtotroz(hodnota);
			}
			if(puvodni == "tr_oz" && nova == "g")
			{
				double hodnota = troztokg(puvodniHodnota);
				return kgtog(hodnota);
			}
			if(puvodni == "t" && nova == "lb")
			{
				double hodnota = ttokg(puvodniHodnota);
				return kgtolb(hodnota);
			}
			if(puvodni == "lb" && nova == "t")
			{
				double hodnota = lbtokg(puvodniHodnota);
				return kgtot(hodnota);
			}
			if(puvodni == "t" && nova == "tr_oz")
			{
				double hodnota = ttokg(puvodniHodnota);
				return kgtotroz(hodnota);
			}
			if(puvodni == "tr_oz" && nova == "t")
			{
				double hodnota = troztokg(puvodniHodnota);
				return kgtot(hodnota);
			}
			if(puvodni == "lb" && nova == "tr_oz")
			{
				double hodnota = lbtokg(puvodniHodnota);
				return kgtotroz(hodnota);
			}
			if(puvodni == "tr_oz" && nova == "lb")
			{
				double hodnota = troztokg(puvodniHodnota);
				return kgtolb(hodnota);
			}
			return -9999;

		}
	}
}
