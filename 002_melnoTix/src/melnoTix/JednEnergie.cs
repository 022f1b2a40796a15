/*
 * Converts energy values among J, kJ, kcal and kWh. The constructor fills a table of recognised
 * unit symbols and a table of Czech descriptions. VratHodnotu checks both symbols against the
 * first table, then calls private helpers that each convert to or from kJ. When neither unit is
 * kJ, it chains two helpers.
 */
using System;
 using System.Collections;
 
namespace melnoTix
{
	internal class JednEnergie
	{
		/// <summary>
		/// Keys and values are the same symbol, so a lookup only tests membership and gives the
		/// symbol back. VratHodnotu rejects any unit missing here.
		/// </summary>
		private Hashtable m_mapaJednotek=new Hashtable();
		private Hashtable m_mapaPopisu=new Hashtable();


		public JednEnergie()
		{
			m_mapaJednotek.Add("J","J");
			m_mapaJednotek.Add("kJ","kJ");
			m_mapaJednotek.Add("kcal","kcal");
			m_mapaJednotek.Add("kWh","kWh");
			
			m_mapaPopisu.Add("J","joule");
			m_mapaPopisu.Add("kJ","kilojoule");
			m_mapaPopisu.Add("kcal","kilokalorie");
			m_mapaPopisu.Add("kWh","kilowatthodina");
		}
		/// <summary>
		/// Builds a new list on each read, and its order follows Hashtable enumeration, which is
		/// not defined.
		/// </summary>
		public ArrayList NazvyJednotek
		{
			get
			{
				IDictionaryEnumerator e=m_mapaJednotek.GetEnumerator();
				ArrayList al=new ArrayList();
				
				while (e.MoveNext())
				{
					al.Add(e.Key.ToString());
				}
				return al;
			
			}
		}
		
		/// <summary>
		/// Returns the internal table itself, so a caller that changes it alters this instance.
		/// </summary>
		public Hashtable Popisy
		{
			get
			{	
				return m_mapaPopisu;
			}
		}
		
		public string JmenoSIjednotky
		{
			get
			{
				return "kJ";
			}		
		}

		private double JtokJ(double J)
		{
			double kJ=J/1000;
			return kJ;
		
		}
		private double kJtoJ(double kJ)
		{
			double J=kJ*1000.0;
			return J;
		
		}
		
		
		
		
		private double kcaltokJ(double kcal)
		{
			// Example: 2 kcal gives 2 × 4.187 = 8.374 kJ.
			double kJ=kcal*4.187;
			return kJ;
		
		}
		
		private double kJtokcal(double kJ)
		{
			double kcal=kJ/4.187;
			return kcal;
		
		}
		
		private double kWhtokJ(double kWh)
		{
			double kJ=kWh*3600.0;
			return kJ;
		
		}
		
		private double kJtokWh(double kJ)
		{
			double kWh=kJ/3600.0;
			return kWh;
		
		}
		
		
		
		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// Equal strings return the value before the membership checks, so even an unrecognised
			// unit converted to itself passes through unchanged.
			if(puvodniJednotka==novaJednotka)return puvodniHodnota;
			if(!m_mapaJednotek.Contains(puvodniJednotka))return -9999.0;
			if(!m_mapaJednotek.Contains(novaJednotka))return -9999.0;
			string tnovaJednotka=(string)m_mapaJednotek[novaJednotka];
			string tpuvodniJednotka=(string)m_mapaJednotek[puvodniJednotka];

			if(tpuvodniJednotka=="J" && tnovaJednotka=="kJ")return JtokJ(puvodniHodnota);
			if(tpuvodniJednotka=="kJ" && tnovaJednotka=="J")return kJtoJ(puvodniHodnota);
			
			if(tpuvodniJednotka=="kcal" && tnovaJednotka=="kJ")return kcaltokJ(puvodniHodnota);
			if(tpuvodniJednotka=="kJ" && tnovaJednotka=="kcal")return kJtokcal(puvodniHodnota);
			
			if(tpuvodniJednotka=="kWh" && tnovaJednotka=="kJ")return kWhtokJ(puvodniHodnota);
			if(tpuvodniJednotka=="kJ" && tnovaJednotka=="kWh")return kJtokWh(puvodniHodnota);
			
			// No direct helper links two non-kJ units, so the value goes through kJ first. For
			// example, 1 kWh to kcal gives 3600 kJ, then 3600 / 4.187 ≈ 859.8 kcal.
			if(tpuvodniJednotka=="J" && tnovaJednotka=="kcal")
				{
				double kJ=JtokJ(puvodniHodnota);
				return kJtokcal(kJ);
				}
			if(tpuvodniJednotka=="kcal" && tnovaJednotka=="J")
				{
				double kJ=kcaltokJ(puvodniHodnota);
				return kJtoJ(kJ);
				}
			if(tpuvodniJednotka=="J" && tnovaJednotka=="kWh")
				{
				double kJ=JtokJ(puvodniHodnota);
				return kJtokWh(kJ);
				}
			if(tpuvodniJednotka=="kWh" && tnovaJednotka=="J")
				{
				double kJ=kWhtokJ(puvodniHodnota);
				return kJtoJ(kJ);
				}
			if(tpuvodniJednotka=="kcal" && tnovaJednotka=="kWh")
				{
				double kJ=kcaltokJ(puvodniHodnota);
				return kJtokWh(kJ);
				}
			if(tpuvodniJednotka=="kWh" && tnovaJednotka=="kcal")
				{
				double kJ=kWhtokJ(puvodniHodnota);
				return kJtokcal(kJ);
				}
			
			return -9999.0;
		}
		
		
		
	}
}
