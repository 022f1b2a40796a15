/*
 * Converts force values between newtons and kiloponds in the same way as the energy class. A
 * symbol table validates input, Popisy exposes Czech descriptions, and VratHodnotu picks one of
 * two private helpers.
 */
using System;
using System.Collections;

namespace melnoTix
{
	internal class JednSily
	{
		private Hashtable m_mapaJednotek=new Hashtable();
		private Hashtable m_mapaPopisu=new Hashtable();
		
		public JednSily()
		{
			m_mapaJednotek.Add("N","N");
			m_mapaJednotek.Add("kp","kp");
			
			m_mapaPopisu.Add("N","newton");
			m_mapaPopisu.Add("kp","kilopond");
		}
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
				return "N";
			}		
		}
		private double kptoN(double kp)
		{
			// One kilopond is the weight of 1 kg under standard gravity, 9.80665 m/s², so 2 kp
			// gives 19.6133 N.
			double N=kp *9.80665;
			return N;
		
		}
		private double Ntokp(double N)
		{
			double kp=N/9.80665;
			return kp;
		}

		
		
		public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
		{
			// Identical symbols return the input before validation. Any other unknown symbol
			// yields -9999.0.
			if(puvodniJednotka==novaJednotka)return puvodniHodnota;
			if(!m_mapaJednotek.Contains(puvodniJednotka))return -9999.0;
			if(!m_mapaJednotek.Contains(novaJednotka))return -9999.0;
			string tnovaJednotka=(string)m_mapaJednotek[novaJednotka];
			string tpuvodniJednotka=(string)m_mapaJednotek[puvodniJednotka];

			if(tpuvodniJednotka=="kp" && tnovaJednotka=="N")return kptoN(puvodniHodnota);
			if(tpuvodniJednotka=="N" && tnovaJednotka=="kp")return Ntokp(puvodniHodnota);
			
			return -9999.0;
		}
	}
}
