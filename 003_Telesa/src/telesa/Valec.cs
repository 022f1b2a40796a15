/*
 * A cylinder solid made of two circular bases and a rectangular lateral surface, given a height
 * plus either a radius or a diameter. The constructor only stores the raw inputs. DopocitatTeleso
 * must run before the area, volume, parts list or the missing radius or diameter are filled in. It
 * uses Kruh to derive the base and its circumference, then Obdelnik to unroll the lateral surface.
 * UlozitObjekt writes a semicolon-separated line that VytvoritInstaciZeSouboru splits back,
 * rebuilds and recalculates.
 */
using System;
using System.Collections;
using obrazce;

namespace telesa
{
	public class Valec : Teleso
	{
		double m_vyska;
		/// <summary>
		/// Only one of polomer and prumer comes from the caller; DopocitatTeleso overwrites the
		/// other with the value Kruh derives.
		/// </summary>
		double m_polomer;
		double m_prumer;

		/// <summary>
		/// Until DopocitatTeleso runs, this holds the enum default, eVyskaPolomer.
		/// </summary>
		ValecMetodaVypoctu m_metodaVypoctu;

		#region Konstruktor

		/// <summary>
		/// The unused one of polomer and prumer is expected as 0; nothing is validated here.
		/// </summary>
		public Valec(double vyska, double polomer, double prumer, string jednotkyDelek ) : base()
		{
			m_vyska = vyska;
			m_polomer = polomer;
			m_prumer = prumer;

			m_jednotkyDelky = jednotkyDelek;
			m_plochy = new ArrayList();
		}

		#endregion
	
		#region DopocitatValec

		/// <summary>
		/// Dopocita hodnoty Plochy a Objemu.
		/// </summary>
		/// <param name="chyba">
		/// Chybova hlaska, pokud metoda ukoci s chybou. Pokud mesta probehne bez chyby, hodnota bude "".
		/// </param>
		/// <param name="metodaVypoctu">
		/// metoda vypoctu objemu valce
		/// </param>
		/// <returns>
		/// Vraci true pokud probehlo vypocitani hodnot v poradku, jinak false.
		/// </returns>
		public bool DopocitatTeleso(ref string chyba, ValecMetodaVypoctu metodaVypoctu)
		{
			// This is stored before any check, so after a failed calculation VratVlastnosti and
			// UlozitObjekt still report the new method.
			m_metodaVypoctu = metodaVypoctu;

			Kruh podstava = null;
			if( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPolomer )
			{
				podstava = new Kruh(m_polomer, 0, m_jednotkyDelky, "°");
				podstava.VyznamPlochy = "Podstava";
				if( !podstava.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR) )
				{
					// On failure chyba holds the message, and the earlier area, volume and parts
					// stay unchanged.
					return false;
				}
				m_prumer = podstava.Prumer;
			}
			else if ( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPrumer )
			{
				podstava = new Kruh(0, m_prumer, m_jednotkyDelky, "°");
				podstava.VyznamPlochy = "Podstava";
				if( !podstava.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eD) )
				{
					return false;
				}
				m_polomer = podstava.Polomer;
			}
			else
			{
				// Reached only by an integer cast outside the two members; this throws rather than
				// returning false.
				throw( new Exception("Exception: neznámá metoda výpočtu.") );
			}

			// Both branches have set m_polomer by now, so the second base equals the first
			// whichever method was chosen.
			Kruh podstava2 = new Kruh(m_polomer, 0, m_jednotkyDelky, "°");
			podstava2.VyznamPlochy = "Podstava";
			if( !podstava2.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR) )
			{
				return false;
			}
			// The lateral surface unrolls into a height by circumference rectangle; for r = 1 and
			// h = 2 that is 2 × 6.283 ≈ 12.566.
			Obdelnik plst = new Obdelnik(m_vyska, podstava.Obvod, 0, m_jednotkyDelky, "°");
			plst.VyznamPlochy = "Plášť";
			if( !plst.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) )
			{
				return false;
			}
			// With r = 1 and h = 2: area = π + π + 4π ≈ 18.85 and volume = π·2 ≈ 6.283.
			m_plocha = podstava.Plocha + podstava2.Plocha + plst.Plocha;
			m_objem = podstava.Plocha * m_vyska;

			// Clearing first keeps recalculation from piling up parts; the order is base, base,
			// lateral surface.
			m_plochy.Clear();
			m_plochy.Add(podstava);
			m_plochy.Add(podstava2);
			m_plochy.Add(plst);

			return true;
		}

		#endregion

		#region properties

		/// <summary>
		/// Metoda vrati textovou reprezentaci nazvu teto instance povrchu.
		/// </summary>
		public override string Nazev
		{
			get
			{
				return "Válec";
			}
		}

		#endregion

		#region Pomocne metody

		public override string VratVlastnosti()
		{
			// "-" appears only for values outside the enum, since the default member already
			// matches the second branch.
			if( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPrumer )
			{
				return "VD: V = " + m_vyska.ToString() + " " + m_jednotkyDelky + ", D = " + m_prumer.ToString() + " " + m_jednotkyDelky;
			}
			else if ( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPolomer )
			{
				return "VR: V = " + m_vyska.ToString() + " " + m_jednotkyDelky + ", R = " + m_polomer.ToString() + " " + m_jednotkyDelky;
			}
			return "-";
		}

		public override string VratPopisPouziteMetodyVypoctu()
		{
			if( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPrumer )
			{
				return "Výška, průměr";
			}
			else if( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPolomer )
			{
				return "Výška, poloměr";
			}
			return "-";
		}

		#endregion Pomocne metody

		#region properties

		/// <summary>
		/// Each of these getters returns 0 instead of the stored value when telesa.bO is false.
		/// </summary>
		public double Vyska
		{
			get
			{
				if( !telesa.bO)
				{
					return 0;
				}
				return m_vyska;
			}
		}

		public double Polomer
		{
			get
			{
				if( !telesa.bO)
				{
					return 0;
				}
				return m_polomer;
			}
		}

		public double Prumer
		{
			get
			{
				if( !telesa.bO)
				{
					return 0;
				}
				return m_prumer;
			}
		}

		#endregion properties

		public override string UlozitObjekt()
		{
			// Example line: "Valec;eVyskaPolomer;cm;2;1", that is type, method, units, height,
			// then radius or diameter. These five fields match the Length check on load.
			string retezec = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";

			if( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPrumer )
			{
				retezec += m_vyska.ToString() + ";" + m_prumer.ToString();
			}
			else if( m_metodaVypoctu == ValecMetodaVypoctu.eVyskaPolomer )
			{
				retezec += m_vyska.ToString() + ";" + m_polomer.ToString();
			}
			else
			{
				throw( new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu") );
			}
			return retezec;
		}

		/// <summary>
		/// Returns null for a wrong field count, an unknown method name or a failed calculation.
		/// </summary>
		public static Valec VytvoritInstaciZeSouboru(string [] casti)
		{
			if( casti.Length != 5 )
			{
				return null;
			}
			
			string retezecValec = casti[1];
			string jednotkyDelky = casti[2];
			ValecMetodaVypoctu valecMetodaVypoctu;
			// IsDefined with a string matches member names exactly, so a numeric string such as
			// "0" is rejected.
			if( Enum.IsDefined(typeof(ValecMetodaVypoctu), retezecValec) )
			{
				valecMetodaVypoctu = (ValecMetodaVypoctu)Enum.Parse(typeof(ValecMetodaVypoctu), retezecValec);
			}
			else
			{
				return null;
			}

			double vyska = 0;
			double polomer = 0;
			double prumer = 0;
			if( valecMetodaVypoctu == ValecMetodaVypoctu.eVyskaPolomer )
			{
				vyska = Global.ToDouble(casti[3]);
				polomer = Global.ToDouble(casti[4]);
			}
			else if( valecMetodaVypoctu == ValecMetodaVypoctu.eVyskaPrumer )
			{
				vyska = Global.ToDouble(casti[3]);
				prumer = Global.ToDouble(casti[4]);
			}

			Valec valec = new Valec(vyska, polomer, prumer, jednotkyDelky);
			string chyba = "";
			// The boolean result is ignored; only a non-empty chyba turns the load into null.
			valec.DopocitatTeleso(ref chyba, valecMetodaVypoctu);

			if( chyba != "" )
			{
				return null;
			}

			return valec;
		}
	}
}
