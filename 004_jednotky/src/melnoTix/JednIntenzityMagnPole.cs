/*
 * Converts magnetic field strength among A/m, A/cm, A/mm and kA/m, with A/m as the hub. The
 * constructor maps display symbols to slash-free internal names for VratHodnotu, and to
 * descriptions for Popisy. Direct branches cover conversions to and from A/m. The other six pairs
 * chain two helpers through A/m.
 */
using System;
using System.Collections;

namespace melnoTix
{
	public class JednIntenzityMagnPole
	{
		private Hashtable m_mapaJednotek = new Hashtable();
		private Hashtable m_mapaPopisu = new Hashtable();

		public JednIntenzityMagnPole()
		{
			m_mapaJednotek.Add("A/m", "Am");
			m_mapaJednotek.Add("A/cm", "Acm");
			m_mapaJednotek.Add("A/mm", "Amm");
			m_mapaJednotek.Add("kA/m", "kAm");

			m_mapaPopisu.Add("A/m", "ampér na metr");
			m_mapaPopisu.Add("A/cm", "ampér na centimetr");
			m_mapaPopisu.Add("A/mm", "ampér na milimetr");
			m_mapaPopisu.Add("kA/m", "kiloampér na metr");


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
			get { return "A/m"; }
		}
		#endregion

		#region Prevodni mechanismus

		private double AcmtoAm(double Acm)
		{
			// One A/cm is 100 A/m because a metre has 100 cm. A/mm uses 1000 for the same reason,
			// and kA/m is 1000 A/m.
			return Acm * 100.0;
		}

		private double AmtoAcm(double Am)
		{
			return Am / 100.0;
		}

		private double AmmtoAm(double Amm)
		{
			return Amm * 1000.0;
		}

		private double AmtoAmm(double Am)
		{
			return Am / 1000.0;
		}

		private double kAmtoAm(double kAm)
		{
			return kAm * 1000.0;
		}

		/// <summary>
		/// AmtoAmm and AmtokAm both divide by 1000, and each branch below calls the one named for
		/// its target unit.
		/// </summary>
		private double AmtokAm(double Am)
		{
			return Am / 1000.0;
		}
		#endregion

		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// A false jednotky.bO returns 0.0. Equal strings return the value untouched. An
			// unknown symbol, or an unmatched pair, returns -9999.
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

			if(puvodni == "Acm" && nova == "Am")
				return AcmtoAm(puvodniHodnota);

			if(puvodni == "Am" && nova == "Acm")
				return AmtoAcm(puvodniHodnota);

			if(puvodni == "Amm" && nova == "Am")
				return AmmtoAm(puvodniHodnota);

			if(puvodni == "Am" && nova == "Amm")
				return AmtoAmm(puvodniHodnota);

			if(puvodni == "kAm" && nova == "Am")
				return kAmtoAm(puvodniHodnota);

			if(puvodni == "Am" && nova == "kAm")
				return AmtokAm(puvodniHodnota);

			// For example, 2 A/mm to A/cm: AmmtoAm gives 2000 A/m, then AmtoAcm gives 20 A/cm.
			if(puvodni == "Amm" && nova == "Acm")
			{
				double hodnota = AmmtoAm(puvodniHodnota);
				return AmtoAcm(hodnota);
			}
			if(puvodni == "Acm" && nova == "Amm")
			{
				double hodnota = AcmtoAm(puvodniHodnota);
				return AmtoAmm(hodnota);
			}
			if(puvodni == "kAm" && nova == "Acm")
			{
				double hodnota = kAmtoAm(puvodniHodnota);
				return AmtoAcm(hodnota);
			}
			if(puvodni == "Acm" && nova == "kAm")
			{
				double hodnota = AcmtoAm(puvodniHodnota);
				return AmtokAm(hodnota);
			}
			if(puvodni == "kAm" && nova == "Amm")
			{
				double hodnota = kAmtoAm(puvodniHodnota);
				return AmtoAmm(hodnota);
			}
			if(puvodni == "Amm" && nova == "kAm")
			{
				double hodnota = AmmtoAm(puvodniHodnota);
				return AmtokAm(hodnota);
			}
			return -9999;

		}
	}
}
