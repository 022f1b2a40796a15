/*
 * Converts energy values among joule, kilojoule, kilocalorie and kilowatt-hour, with kilojoule as
 * the hub. Each private helper converts to or from kJ. VratHodnotu chains two helpers for pairs
 * that do not involve kJ. Here the internal names equal their symbols, and a second table holds
 * the spelled-out names returned by Popisy.
 */
using System;
using System.Collections;

namespace melnoTix
{
	public class JednEnergie
	{
		private Hashtable m_mapaJednotek = new Hashtable();
		private Hashtable m_mapaPopisu = new Hashtable();

		public JednEnergie()
		{
			m_mapaJednotek.Add("J", "J");
			m_mapaJednotek.Add("kJ", "kJ");
			m_mapaJednotek.Add("kcal", "kcal");
			m_mapaJednotek.Add("kWh", "kWh");
			
			m_mapaPopisu.Add("J", "joule");
			m_mapaPopisu.Add("kJ", "kilojoule");
			m_mapaPopisu.Add("kcal", "kilokalorie");
			m_mapaPopisu.Add("kWh", "kilowatthodina");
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
			// Returns "kJ", the hub that every conversion passes through, rather than the joule
			// symbol.
			get { return "kJ"; }
		}

		#endregion
	

		#region Prevodni mechanismus

		private double JtokJ(double J)
		{
			return J / 1000.0;
		}
		private double kJtoJ(double kJ)
		{
			return kJ * 1000.0;
		}

		private double kcaltokJ(double kcal)
		{
			// Uses 4.187 kJ per kcal. kJtokcal divides by the same factor, so a round trip returns
			// the starting value apart from floating-point rounding.
			return kcal * 4.187;
		}

		private double kJtokcal(double kJ)
		{
			return kJ / 4.187;
		}

		private double kWhtokJ(double kWh)
		{
			// One kWh is 1 kW sustained for 3600 s, which is 3600 kJ.
			return kWh * 3600.0;
		}

		private double kJtokWh(double kJ)
		{
			return kJ / 3600.0;
		}

		#endregion

		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// A false jednotky.bO gives 0.0. Equal strings return the value as given. An unknown
			// symbol, or an unlisted pair, returns -9999.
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

			if(puvodni == "J" && nova == "kJ")
				return JtokJ(puvodniHodnota);

			if(puvodni == "kJ" && nova == "J")
				return kJtoJ(puvodniHodnota);

			if(puvodni == "kcal" && nova == "kJ")
				return kcaltokJ(puvodniHodnota);

			if(puvodni == "kJ" && nova == "kcal")
				return kJtokcal(puvodniHodnota);

			if(puvodni == "kWh" && nova == "kJ")
				return kWhtokJ(puvodniHodnota);

			if(puvodni == "kJ" && nova == "kWh")
				return kJtokWh(puvodniHodnota);

			// For example, 5000 J to kcal: JtokJ gives 5 kJ, then kJtokcal gives 5 / 4.187 ≈ 1.194
			// kcal.
			if(puvodni == "J" && nova == "kcal")
			{
				double hodnota = JtokJ(puvodniHodnota);
				return kJtokcal(hodnota);
			}
			if(puvodni == "kcal" && nova == "J")
			{
				double hodnota = kcaltokJ(puvodniHodnota);
				return kJtoJ(hodnota);
			}
			if(puvodni == "J" && nova == "kWh")
			{
				double hodnota = JtokJ(puvodniHodnota);
				return kJtokWh(hodnota);
			}
			if(puvodni == "kWh" && nova == "J")
			{
				double hodnota = kWhtokJ(puvodniHodnota);
				return kJtoJ(hodnota);
			}
			if(puvodni == "kcal" && nova == "kWh")
			{
				double hodnota = kcaltokJ(puvodniHodnota);
				return kJtokWh(hodnota);
			}
			if(puvodni == "kWh" && nova == "kcal")
			{
				double hodnota = kWhtokJ(puvodniHodnota);
				return kJtokcal(hodnota);
			}
			return -9999;
		}

	}
}
