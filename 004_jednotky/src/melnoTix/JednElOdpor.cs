/*
 * Converts electrical resistance values between megaohm, kiloohm, ohm, milliohm and microohm,
 * using displayed symbols such as "kΩ" as the keys. The constructor fills two tables over the same
 * five symbols. The first maps each symbol to the internal name that VratHodnotu compares against.
 * The second maps each symbol to a spelled-out name, which Popisy exposes. VratHodnotu turns the
 * caller's symbols into internal names and routes every pair through ohm, either with one private
 * scaling helper or with two chained helpers.
 */
using System;
using System.Collections;


namespace melnoTix
{
	public class JednElOdpor
	{
		/// <summary>
		/// Maps each symbol to its internal name, and its keys are the only symbols VratHodnotu
		/// accepts. Hashtable's default key comparison is case-sensitive, which keeps "MΩ" and "mΩ"
		/// as separate entries.
		/// </summary>
		private Hashtable m_mapaJednotek = new Hashtable();
		private Hashtable m_mapaPopisu = new Hashtable();

		public JednElOdpor()
		{
			// Hashtable.Add throws if the key is already present, so each symbol may be added only
			// once in this constructor.
			m_mapaJednotek.Add("MΩ", "Mohm");
			m_mapaJednotek.Add("kΩ", "kohm");
			m_mapaJednotek.Add("Ω", "ohm");
			m_mapaJednotek.Add("mΩ", "mohm");
			m_mapaJednotek.Add("μΩ", "mikroohm");
			
			m_mapaPopisu.Add("MΩ", "megaohm");
			m_mapaPopisu.Add("kΩ", "kiloohm");
			m_mapaPopisu.Add("Ω", "ohm");
			m_mapaPopisu.Add("mΩ", "miliohm");
			m_mapaPopisu.Add("μΩ", "mikroohm");
		}

		#region Default
		/// <summary>
		/// Builds a new list of the accepted symbols on every call. The list follows Hashtable
		/// enumeration order, not the order of the Add calls.
		/// </summary>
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

		/// <summary>
		/// Returns the same Hashtable instance this object holds, so any entries a caller adds or
		/// removes also change what later callers see.
		/// </summary>
		public Hashtable Popisy
		{
			get { return m_mapaPopisu; }
		}

		public string JmenoSIjednotky
		{
			get { return "Ω"; }
		}

		#endregion

		#region Prevodni mechanismus

		private double Mohmtoohm(double Mohm)
		{
			return Mohm * 1000000.0;
		}

		private double ohmtoMohm(double ohm)
		{
			return ohm / 1000000.0;
		}
		
		private double kohmtoohm(double kohm)
		{
			return kohm * 1000.0;
		}

		private double ohmtokohm(double ohm)
		{
			return ohm / 1000.0;
		}

		private double mohmtoohm(double mohm)
		{
			// Milliohm is a thousandth of an ohm, so this divides, while Mohmtoohm multiplies.
			return mohm / 1000.0;
		}

		private double ohmtomohm(double ohm)
		{
			return ohm * 1000.0;
		}

		private double mikroohmtoohm(double mikroohm)
		{
			return mikroohm / 1000000.0;
		}

		private double ohmtomikroohm(double ohm)
		{
			return ohm * 1000000.0;
		}

		#endregion

		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// Checks run in this order. First, 0.0 is returned whenever jednotky.bO is false.
			// Next, equal unit strings return the value unchanged, even if neither string is a
			// known symbol. Then an unknown symbol, or a pair with no branch below, yields -9999.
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

			if(puvodni == "Mohm" && nova == "ohm")
				return Mohmtoohm(puvodniHodnota);

			if(puvodni == "ohm" && nova == "Mohm")
				return ohmtoMohm(puvodniHodnota);

			if(puvodni == "kohm" && nova == "ohm")
				return kohmtoohm(puvodniHodnota);

			if(puvodni == "ohm" && nova == "kohm")
				return ohmtokohm(puvodniHodnota);

			if(puvodni == "mohm" && nova == "ohm")
				return mohmtoohm(puvodniHodnota);

			if(puvodni == "ohm" && nova == "mohm")
				return ohmtomohm(puvodniHodnota);

			if(puvodni == "mikroohm" && nova == "ohm")
				return mikroohmtoohm(puvodniHodnota);

			if(puvodni == "ohm" && nova == "mikroohm")
				return ohmtomikroohm(puvodniHodnota);

			// Pairs that do not involve ohm go through ohm in two steps. For example, 2 kΩ to MΩ:
			// kohmtoohm gives 2000, then ohmtoMohm gives 0.002.
			if(puvodni == "kohm" && nova == "Mohm")
			{
				double hodnota = kohmtoohm(puvodniHodnota);
				return ohmtoMohm(hodnota);
			}
			if(puvodni == "Mohm" && nova == "kohm")
			{
				double hodnota = Mohmtoohm(puvodniHodnota);
				return ohmtokohm(hodnota);
			}
			if(puvodni == "mohm" && nova == "Mohm")
			{
				double hodnota = mohmtoohm(puvodniHodnota);
				return ohmtoMohm(hodnota);
			}
			if(puvodni == "Mohm" && nova == "mohm")
			{
				double hodnota = Mohmtoohm(puvodniHodnota);
				return ohmtomohm(hodnota);
			}
			if(puvodni == "mikroohm" && nova == "Mohm")
			{
				double hodnota = mikroohmtoohm(puvodniHodnota);
				return ohmtoMohm(hodnota);
			}
			if(puvodni == "Mohm" && nova == "mikroohm")
			{
				double hodnota = Mohmtoohm(puvodniHodnota);
				return ohmtomikroohm(hodnota);
			}
			if(puvodni == "mohm" && nova == "kohm")
			{
				double hodnota = mohmtoohm(puvodniHodnota);
				return ohmtokohm(hodnota);
			}
			if(puvodni == "kohm" && nova == "mohm")
			{
				double hodnota = kohmtoohm(puvodniHodnota);
				return ohmtomohm(hodnota);
			}
			if(puvodni == "mikroohm" && nova == "kohm")
			{
				double hodnota = mikroohmtoohm(puvodniHodnota);
				return ohmtokohm(hodnota);
			}
			if(puvodni == "kohm" && nova == "mikroohm")
			{
				double hodnota = kohmtoohm(puvodniHodnota);
				return ohmtomikroohm(hodnota);
			}
			if(puvodni == "mikroohm" && nova == "mohm")
			{
				double hodnota = mikroohmtoohm(puvodniHodnota);
				return ohmtomohm(hodnota);
			}
			if(puvodni == "mohm" && nova == "mikroohm")
			{
				double hodnota = mohmtoohm(puvodniHodnota);
				return ohmtomikroohm(hodnota);
			}

			return -9999;
		}
	}
}
