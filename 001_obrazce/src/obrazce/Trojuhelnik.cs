using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace obrazce
{
	/// <summary>
	/// Trojuhelnik - třída pro reprezentování trojuhelnika
	/// </summary>
	public class Trojuhelnik : Obrazec
	{
		/// <summary>
		/// Metoda vypoctu trojuhelniku
		/// </summary>
		TrjuhMetodaVypoctu m_metodaVypoctu;

		/// <summary>
		/// stranaA
		/// </summary>
		private double m_stranaA;
		/// <summary>
		/// stranaB
		/// </summary>
		private double m_stranaB;
		/// <summary>
		/// stranaC
		/// </summary>
		private double m_stranaC;

		/// <summary>
		/// levý úhel trojuhelníku
		/// </summary>
		private double m_alfa;
		/// <summary>
		/// pravý úhel trojuhelníku
		/// </summary>
		private double m_beta;
		/// <summary>
		/// Horní úhel trojuhelníku
		/// </summary>
		private double m_gamma;

		/// <summary>
		/// Přesně zadaná hodnota úhlu alfa
		/// </summary>
		private double m_alfaPresneZad;
		/// <summary>
		/// Přesně zadaná hodnota úhlu beta
		/// </summary>
		private double m_betaPresneZad;
		/// <summary>
		/// Přesně zadaná hodnota úhlu gamma
		/// </summary>
		private double m_gammaPresneZad;

		/// <summary>
		/// VyskaADelka
		/// </summary>
		private double m_vyskaADelka;
		/// <summary>
		/// VyskaBDelka
		/// </summary>
		private double m_vyskaBDelka;
		/// <summary>
		/// VyskaCDelka
		/// </summary>
		private double m_vyskaCDelka;

		/// <summary>
		/// TezniceADelka
		/// </summary>
		private double m_tezniceADelka;
		/// <summary>
		/// TezniceBDelka
		/// </summary>
		private double m_tezniceBDelka;
		/// <summary>
		/// TezniceCDelka
		/// </summary>
		private double m_tezniceCDelka;

		/// <summary>
		/// Bod A, inicializacni souradnice
		/// </summary>
		private Bod m_A_start;
		/// <summary>
		/// Bod B, inicializacni souradnice
		/// </summary>
		private Bod m_B_start;
		/// <summary>
		/// Bod C, inicializacni souradnice
		/// </summary>
		private Bod m_C_start;
		/// <summary>
		/// Paty bod vysky A, inicializacni souradnice
		/// </summary>
		private Bod m_VyskaA_start;
		/// <summary>
		/// Paty bod vysky B, inicializacni souradnice
		/// </summary>
		private Bod m_VyskaB_start;
		/// <summary>
		/// Paty bod vysky C, inicializacni souradnice
		/// </summary>
		private Bod m_VyskaC_start;
		/// <summary>
		/// Paty bod tezniku A, inicializacni souradnice
		/// </summary>
		private Bod m_TezniceA_start;
		/// <summary>
		/// Paty bod tezniku B, inicializacni souradnice
		/// </summary>
		private Bod m_TezniceB_start;
		/// <summary>
		/// Paty bod tezniku C, inicializacni souradnice
		/// </summary>
		private Bod m_TezniceC_start;
		/// <summary>
		/// Souradnice teziste, inicializacni souradnice
		/// </summary>
		private Bod m_Teziste_start;

		/// <summary>
		/// m_kruzniceVepsana
		/// </summary>
		private Kruh m_kruzniceVepsana;
		/// <summary>
		/// m_kruzniceOpsana
		/// </summary>
		private Kruh m_kruzniceOpsana;

		/// <summary>
		/// Bod A, aktualni souradnice
		/// </summary>
		private Bod m_A_aktual;
		/// <summary>
		/// Bod B, aktualni souradnice
		/// </summary>
		private Bod m_B_aktual;
		/// <summary>
		/// Bod C, aktualni souradnice
		/// </summary>
		private Bod m_C_aktual;
		/// <summary>
		/// Paty bod vysky A, aktualni souradnice
		/// </summary>
		private Bod m_VyskaA_aktual;
		/// <summary>
		/// Paty bod vysky B, aktualni souradnice
		/// </summary>
		private Bod m_VyskaB_aktual;
		/// <summary>
		/// Paty bod vysky C, aktualni souradnice
		/// </summary>
		private Bod m_VyskaC_aktual;
		/// <summary>
		/// Paty bod tezniku A, aktualni souradnice
		/// </summary>
		private Bod m_TezniceA_aktual;
		/// <summary>
		/// Paty bod tezniku B, aktualni souradnice
		/// </summary>
		private Bod m_TezniceB_aktual;
		/// <summary>
		/// Paty bod tezniku C, aktualni souradnice
		/// </summary>
		private Bod m_TezniceC_aktual;
		/// <summary>
		/// Souradnice teziste, aktualni souradnice
		/// </summary>
		private Bod m_Teziste_aktual;

		/// <summary>
		/// X souřadnice nejlevějšího bodu v jeho aktuálním nastavení. Používá se jako startovací bod pro kreslení
		/// </summary>
		float m_minX;
		/// <summary>
		/// Y souřadnice nejvýše se nacházejícího bodu v jeho aktuálním nastavení. Používá se jako startovací bod pro kreslení
		/// </summary>
		float m_minY;
		/// <summary>
		/// Rozměry prostoru, ve kterém se má obrazec nakreslit
		/// </summary>
		SizeF m_rozmeryPlatnaProNakresleni;


		/// <summary>
		/// Pole vymezujících bodů, které se berou v potaz při prepoctu rozměrů
		/// </summary>
		List< Bod> m_poleVymezujicichBodu = new List<Bod>();

		/// <summary>
		/// Kvadraticky moment k ose y
		/// </summary>
		double m_Jy;
		/// <summary>
		/// Kvadraticky moment k ose z
		/// </summary>
		double m_Jz;

		/// <summary>
		/// Deviacni moment
		/// </summary>
		double m_Dyz;

		/// <summary>
		/// Numericky vypoctene teziste
		/// </summary>
		Bod m_TezisteNum;



		/// <summary>
		/// konstruktor
		/// </summary>
		/// <param name="strA">stranaA</param>
		/// <param name="strB">stranaB</param>
		/// <param name="strC">stranaC</param>
		/// <param name="alfa">alfa</param>
		/// <param name="beta">beta</param>
		/// <param name="gamma">gamma</param>
		/// <param name="alfaPresneZad">alfaPresneZad</param>
		/// <param name="betaPresneZad">betaPresneZad</param>
		/// <param name="gammaPresneZad">gammaPresneZad</param>
		/// <param name="jednDelky">jednDelky</param>
		/// <param name="jednUhlu">jednUhlu</param>
		public Trojuhelnik (double strA, double strB, double strC,
			double alfa, double beta, double gamma,
			double alfaPresneZad, double betaPresneZad, double gammaPresneZad,
			String jednDelky, String jednUhlu) :
				base (jednDelky, jednUhlu)
		{
			// Values are stored as given, and nothing is derived until DopocitatObrazec. Angles
			// here are radians, and the PresneZad values hold the same angles in m_jednotkyUhlu.
			// Side A lies opposite vertex A (B to C), side B opposite B, and side C opposite C,
			// matching the distances in dopocitatZBodu.
			m_stranaA = strA;
			m_stranaB = strB;
			m_stranaC = strC;
			m_alfa = alfa;
			m_beta = beta;
			m_gamma = gamma;
			m_alfaPresneZad = alfaPresneZad;
			m_betaPresneZad = betaPresneZad;
			m_gammaPresneZad = gammaPresneZad;
		}

		/// <summary>
		/// konstruktor
		/// </summary>
		/// <param name="b1">b1</param>
		/// <param name="b2">b2</param>
		/// <param name="b3">b3</param>
		/// <param name="jednotkyDelek">jednotkyDelek</param>
		/// <param name="jednotkyUhlu">jednotkyUhlu</param>
		public Trojuhelnik (Bod b1, Bod b2, Bod b3, String jednotkyDelek, String jednotkyUhlu)
			:base(jednotkyDelek, jednotkyUhlu)
		{
		    // The leftmost point becomes A. On equal X the comparisons favour the later point, so
		    // a tie between b1 and b2 puts b2 or b3 in A.
		    Bod vedlejsi1;
            Bod vedlejsi2;

            // urceni levého vrcholu trojuhelníku
            // nejlevejsi bod je vrcholem A
            if (b1.X < b2.X)
			{
                if (b1.X < b3.X)
				{
                    m_A_start = b1;
                    vedlejsi1 = b2;
                    vedlejsi2 = b3;
                }
				else
				{
                    m_A_start = b3;
                    vedlejsi1 = b1;
                    vedlejsi2 = b2;
                }
			}
			else
			{
                if (b2.X < b3.X)
				{
                    m_A_start = b2;
                    vedlejsi1 = b1;
                    vedlejsi2 = b3;
                }
				else
				{
                    m_A_start = b3;
                    vedlejsi1 = b1;
                    vedlejsi2 = b2;
                }
			}

            // zbyvajici dva body se priradi do m_B_start a m_C_start
            // podle uhlu jejich spojnice s bodem A

            Kvadrant kvadrant1;
            Kvadrant kvadrant2;
            double uhelV1 = m_A_start.UhelSpojniceMeziBodyOdKladneOsyX(vedlejsi1, out kvadrant1);
            double uhelV2 = m_A_start.UhelSpojniceMeziBodyOdKladneOsyX(vedlejsi2, out kvadrant2);
            // body lezi na jedne primce s bodem A
            if (uhelV1 == uhelV2)
                return;
            
            // Which point becomes B depends on the quadrant of A→vedlejsi1 and on whether
            // vedlejsi2 lies below A. The first two branches give B the larger angle and the last
            // one the smaller. Swapping B and C swaps sides B and C and angles beta and gamma.
            if ((
                    (kvadrant1 == Kvadrant.eKladnaOsaX)
                    || (kvadrant1 == Kvadrant.ePrvni)
                    || (kvadrant1 == Kvadrant.eKladnaOsaY)
                    || (kvadrant1 == Kvadrant.eDruhy)
                ) && (vedlejsi2.Y < m_A_start.Y))
            {
                if (uhelV1 > uhelV2)
                {
                    m_B_start = vedlejsi1;
                    m_C_start = vedlejsi2;
                }
                else
                {
                    m_B_start = vedlejsi2;
                    m_C_start = vedlejsi1;
                }
            }
            else if ((
                        (kvadrant1 == Kvadrant.eZapornaOsaY)
                        || (kvadrant1 == Kvadrant.eCtvrty)
                        || (kvadrant1 == Kvadrant.eTreti)
                     ) && (vedlejsi2.Y >= m_A_start.Y))
            {
                if (uhelV1 > uhelV2)
                {
                    m_B_start = vedlejsi1;
                    m_C_start = vedlejsi2;
                }
                else
                {
                    m_B_start = vedlejsi2;
                    m_C_start = vedlejsi1;
                }
            }
            else
            {
                if (uhelV1 < uhelV2)
                {
                    m_B_start = vedlejsi1;
                    m_C_start = vedlejsi2;
                }
                else
                {
                    m_B_start = vedlejsi2;
                    m_C_start = vedlejsi1;
                }
            }



		    // Every further value comes from the three start points.
		    dopocitatZBodu();
		}

		/// <summary>
		/// konstruktor
		/// </summary>
		/// <param name="trojuhelnik">trojuhelnik</param>
		public Trojuhelnik (Trojuhelnik trojuhelnik) 
			:base(trojuhelnik.JednotkyDelek, trojuhelnik.JednotkyUhlu)
		{
			// Only the start vertices are copied. Everything else, including the method (eBody),
			// is recomputed from them.
			m_A_start = new Bod(trojuhelnik.m_A_start);
			m_B_start = new Bod(trojuhelnik.m_B_start);
			m_C_start = new Bod(trojuhelnik.m_C_start);
			dopocitatZBodu();
		}

		/// <summary>
		/// DopocitatObrazec
		/// </summary>
		/// <param name="errorMessage">errorMessage</param>
		/// <param name="metodaVypoctu">metodaVypoctu</param>
		/// <returns>true, kdyz se spravne dopocital</returns>
		public bool DopocitatObrazec (ref String errorMessage, TrjuhMetodaVypoctu metodaVypoctu)
		{
			// The method is stored before validation, so a failed call still changes what
			// VratVlastnosti and UlozitObjekt report.
			m_metodaVypoctu = metodaVypoctu;

			switch (metodaVypoctu)
			{
				case TrjuhMetodaVypoctu.eSSS:
					if (!validacePodleSSS (ref errorMessage))
						return false;
					dopocitatPodleSSS ();
					break;
				case TrjuhMetodaVypoctu.eSSU:
					if (!validacePodleSSU (ref errorMessage))
						return false;
					dopocitatPodleSSU ();
					break;
				case TrjuhMetodaVypoctu.eSUS:
					if (!validacePodleSUS (ref errorMessage))
						return false;
					dopocitatPodleSUS ();
					break;
				case TrjuhMetodaVypoctu.eUSU:
					if (!validacePodleUSU (ref errorMessage))
						return false;
					dopocitatPodleUSU ();
						break;
				default:
					throw new Exception ("Exception: neznámá metoda výpočtu.");
			}

			// Order matters. Heights must be known before PrepocitatSouradniceObrazce, which
			// places C using m_vyskaCDelka when alfa is obtuse.
			m_obvod = SpocitatObvod ();
			m_plocha = SpocitatPlochu ();
			PrepocitatDelkyVysek ();
			PrepocitatDelkyTeznic ();
			// This places only A, B and C. Height feet, median points, centroid and both circles
			// are built only by DopocitatSouradniceOstatnichVrcholu, and Rotace, Posun and the
			// drawing methods use them.
			PrepocitatSouradniceObrazce ();
			return true;
		}


		/// <summary>
		/// Metoda dopocita ostatni parametry trojuhelniku, zadanych metodou SSS
		/// </summary>
		private void dopocitatPodleSSS ()
		{
 			// Law of cosines, with all angles in radians. Example: a = 3, b = 4, c = 5 gives alfa
 			// = acos(0.8) ≈ 0.6435, beta = acos(0.6) ≈ 0.9273 and gamma = π/2.
 			m_alfa = Math.Acos(((m_stranaB * m_stranaB) + (m_stranaC * m_stranaC) - (m_stranaA * m_stranaA)) / (2 * m_stranaB * m_stranaC));
			m_beta = Math.Acos(((m_stranaA * m_stranaA) + (m_stranaC * m_stranaC) - (m_stranaB * m_stranaB)) / (2 * m_stranaC * m_stranaA));
			m_gamma = DopocitatUhelDoPi("rad", m_alfa, m_beta);
		}


 		/// <summary>
		/// Metoda dopocita ostatni parametry trojuhelniku, zadanych metodou SUS
		/// </summary>
		private void dopocitatPodleSUS ()
		{
			// Side A by the law of cosines, then beta by the same law rearranged. Example: b = 4,
			// c = 5, alfa = acos(0.8) gives a = √(16 + 25 − 32) = 3.
			m_stranaA = Math.Sqrt(m_stranaB * m_stranaB + m_stranaC * m_stranaC - 2 * m_stranaB * m_stranaC * Math.Cos(m_alfa));
 			m_beta = Math.Acos((m_stranaB * m_stranaB - m_stranaA * m_stranaA - m_stranaC * m_stranaC) / (-2 * m_stranaA * m_stranaC));
			m_gamma = DopocitatUhelDoPi("rad", m_alfa, m_beta);
		}

		/// <summary>
		/// Metoda dopocita ostatni parametry trojuhelniku, zadanych metodou USU
		/// </summary>
		private void dopocitatPodleUSU ()
		{
			// Law of sines, with c/sin(gamma) as the common ratio. Example: alfa ≈ 0.6435, beta ≈
			// 0.9273, c = 5 give gamma = π/2, ratio 5, a = 3 and b = 4.
			m_gamma = DopocitatUhelDoPi ("rad", m_alfa, m_beta);
			double pomerStranySinu = m_stranaC / Math.Sin (m_gamma);
			m_stranaA = pomerStranySinu * Math.Sin (m_alfa);
			m_stranaB = pomerStranySinu * Math.Sin (m_beta);
		}

 		/// <summary>
		/// Metoda dopocita ostatni parametry trojuhelniku, zadanych metodou SSU
		/// </summary>
		private void dopocitatPodleSSU ()
		{
			// Gamma lies opposite side C, and side B is the other given side. Validation keeps b ≤
			// c, so the ratio stays within [−1, 1] and beta ≤ gamma. That makes the Asin result,
			// at most π/2, the only solution. Example: b = 4, c = 5, gamma = π/2 give beta ≈
			// 0.9273, alfa ≈ 0.6435 and a = 3.
			double sinusBeta = m_stranaB / m_stranaC * Math.Sin (m_gamma);
			m_beta = Math.Asin (sinusBeta);
			m_alfa = DopocitatUhelDoPi ("rad", m_beta, m_gamma);

			double sinusAlfa = Math.Sin (m_alfa);
			m_stranaA = (sinusAlfa * m_stranaB) / sinusBeta;
		}

		
		/// <summary>
		/// Metoda dopocita ostatni parametry trojuhelniku ze souradnic bodu
		/// </summary>
		private void dopocitatZBodu ()
		{
 			// The method becomes eBody. UlozitObjekt writes eBody as eSSS, and VratVlastnosti
 			// leaves it empty.
 			m_metodaVypoctu = TrjuhMetodaVypoctu.eBody;
			m_stranaA = m_B_start.VzdalenostOdBodu(m_C_start);
			m_stranaB = m_A_start.VzdalenostOdBodu(m_C_start);
			m_stranaC = m_A_start.VzdalenostOdBodu(m_B_start);
			dopocitatPodleSSS ();

			melnoTix.JednUhlu jednoU = new melnoTix.JednUhlu ();
			// Converts the radian angles into m_jednotkyUhlu for the PresneZad fields. This is the
			// opposite direction to the conversion in VytvoritInstaciZeSouboru.
			m_alfaPresneZad = jednoU.VratHodnotu (m_jednotkyUhlu, "rad", m_alfa);
			m_betaPresneZad = jednoU.VratHodnotu (m_jednotkyUhlu, "rad", m_beta);
			m_gammaPresneZad = jednoU.VratHodnotu (m_jednotkyUhlu, "rad", m_gamma);


			// The perimeter must be set before DopocitatSouradniceOstatnichVrcholu below, because
			// SpocitatKruzniciVepsanou reads m_obvod.
			m_obvod = SpocitatObvod ();
			m_plocha = SpocitatPlochu ();
			PrepocitatDelkyTeznic ();
			PrepocitatDelkyVysek ();
			// Current coordinates start as copies, so moving them never changes the start points.
			m_A_aktual = new Bod(m_A_start);
			m_B_aktual = new Bod(m_B_start);
			m_C_aktual = new Bod(m_C_start);


			// Unlike the DopocitatObrazec path, the start points here are the caller's
			// coordinates, not the A-at-origin layout.
			DopocitatSouradniceOstatnichVrcholu (false, false);
		}

		/// <summary>
		/// Metoda provede validaci zadaných parametrů pro metodu dopočtu SSS
		/// </summary>
		/// <param name="message">message</param>
		/// <returns>true, kdyz jsou parametry validni</returns>
		private bool validacePodleSSS (ref String message)
		{
			// C is the bottom side, B the left and A the right, matching the layout with A at the
			// origin and B on the X axis. Checks run in a fixed order and the first failure sets
			// the message. Equality in the triangle inequality is rejected, so degenerate
			// triangles never reach Acos.
			if (m_stranaC <= 0)
			{
				message = "Nebyla správně zadána délka dolní strany trojúhelníku.";
				return false;
			}
			else if (m_stranaB <= 0)
			{
				message = "Nebyla správně zadána délka levé strany trojúhelníku.";
				return false;
			}
			else if (m_stranaA <= 0)
			{
				message = "Nebyla správně zadána délka pravé strany trojúhelníku.";
				return false;
			}
			else if (m_stranaA + m_stranaB <= m_stranaC)
			{
				message = "Součet délek levé a pravé strany není větší než délka dolní strany trojúhelníku.";
				return false;
			}
			else if (m_stranaB + m_stranaC <= m_stranaA)
			{
				message = "Součet délek levé a dolní strany není větší než délka pravé strany trojúhelníku.";
				return false;
			}
			else if (m_stranaA + m_stranaC <= m_stranaB)
			{
				message = "Součet délek dolní a pravé strany není větší než délka levé strany trojúhelníku.";
				return false;
			}

			return true;
		}

		/// <summary>
		/// Metoda provede validaci zadaných parametrů pro metodu dopočtu SUS
		/// </summary>
		/// <param name="message">message</param>
		/// <returns>true, kdyz jsou parametry validni</returns>
		private bool validacePodleSUS (ref String message)
		{
			// Only b, alfa and c are read. Alfa must lie strictly between 0 and π.
			if (m_stranaB <= 0)
			{
				message = "Nebyla správně zadána délka levé strany trojúhelníku.";
				return false;
			}
			else if (m_alfa <= 0 || m_alfa >= Math.PI)
			{
				message = "Nebyla správně zadána velikost úhlu nebo zadaný úhel je větší než 180° (PI rad).";
				return false;
			}
			else if (m_stranaC <= 0)
			{
				message = "Nebyla správně zadána délka dolní strany trojúhelníku.";
				return false;
			}

			return true;
		}

		/// <summary>
		/// Metoda provede validaci zadaných parametrů pro metodu dopočtu USU
		/// </summary>
		/// <param name="message">message</param>
		/// <returns>true, kdyz jsou parametry validni</returns>
		private bool validacePodleUSU (ref String message)
		{
			// Requiring beta + alfa < π keeps the derived gamma strictly positive.
			if(m_alfa <= 0 || m_alfa >= Math.PI)
			{
				message = "Nebyla správně zadána velikost levého úhlu nebo zadaný úhel je větší než 180° (PI rad).";
				return false;
			}
			else if (m_stranaC <= 0)
			{
				message = "Nebyla správně zadána délka dolní strany trojúhelníku.";
				return false;
			}
			else if (m_beta <= 0 || m_beta >= Math.PI)
			{
				message = "Nebyla správně zadána velikost pravého úhlu nebo zadaný úhel je větší než 180° (PI rad).";
				return false;
			}
			else if(m_beta + m_alfa >= Math.PI)
			{
				message = "Součet zadaných úhlů musí být menší než 180°(PI rad).";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Metoda provede validaci zadaných parametrů pro metodu dopočtu SSU
		/// </summary>
		/// <param name="message">message</param>
		/// <returns>true, kdyz jsou parametry validni</returns>
		private bool validacePodleSSU (ref String message)
		{
			// c < b is rejected because the sine ratio could then exceed 1 or allow two triangles.
			// b = c with gamma ≥ π/2 is rejected because Asin then returns π − gamma or π/2, which
			// leaves alfa = 0.
			if(m_stranaB <= 0)
			{
				message = "Nebyla správně zadána délka levé strany trojúhelníku.\n";
				return false;
			}
			else if (m_stranaC <= 0)
			{
				message = "Nebyla správně zadána délka dolní strany trojúhelníku.";
				return false;
			}
			else if (m_gamma <= 0 || m_gamma >= Math.PI)
			{
				message = "Nebyla správně zadána velikost úhlu nebo zadaný úhel je větší než 180° (PI rad).";
				return false;
			}
			else if(m_stranaC < m_stranaB)
			{
				message = "Délka strany, proti které je zadáván úhel, musí být větší než délka přilehlé strany.";
				return false;
			}
			else if(m_stranaB == m_stranaC && m_gamma >= Math.PI/2)
			{
				message = "V případě zadání stejně dlouhých stran musí být zadán úhel menší než 90° (PI/2 rad), aby bylo možné sestrojit rovnoramenný trojúhelník.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Metoda pro vypočet obvodu pro trojúhelník
		/// </summary>
        /// <returns>obvod</returns>
		private double SpocitatObvod ()
		{
			// While obrazce.bO is false, perimeter and area come out as 0. The incircle radius,
			// which reads m_obvod, follows the same rule.
			if(!obrazce.bO)
				return 0;
			return m_stranaA + m_stranaB + m_stranaC;
		}

		/// <summary>
		/// Metoda pro vypočet plochy pro trojúhelník
		/// </summary>
        /// <returns>plocha</returns>
		private double SpocitatPlochu ()
		{
			if(!obrazce.bO)
				return 0;
			double polovinaObvodu = SpocitatObvod()/2;
			// Heron's formula. Example: 3, 4, 5 gives s = 6 and √(6·3·2·1) = 6.
			return Math.Sqrt(polovinaObvodu * (polovinaObvodu - m_stranaA) * (polovinaObvodu - m_stranaB) * (polovinaObvodu - m_stranaC));
		}

		/// <summary>
		/// DopocitatUhelDoPi
		/// </summary>
		/// <param name="jednotka">jednotka</param>
		/// <param name="uhel1">uhel1</param>
		/// <param name="uhel2">uhel2</param>
		/// <returns>Urceny uhel</returns>
		public static double DopocitatUhelDoPi (String jednotka, double uhel1, double uhel2)
		{
 			// Third angle of a triangle in the given unit: π rad, 200 grad or 180°. Both inputs 0,
 			// or an unknown unit, give 0. Example: "°", 30, 60 gives 90.
 			if(uhel1 == 0 && uhel2 == 0)
				return 0;

			if(jednotka == "rad")
					return Math.PI - uhel1 - uhel2;
			if(jednotka == "g")
					return 200 - uhel1 - uhel2;
			if(jednotka == "°")
					return 180 - uhel1 - uhel2;
			return 0;
		}

		/// <summary>
		/// StranaA
		/// </summary>
		public double StranaA
		{ get { if(!obrazce.bO)return 0; return m_stranaA; } }

		/// <summary>
		/// StranaB
		/// </summary>
		public double StranaB
		{ get { if(!obrazce.bO)return 0; return m_stranaB; } }

		/// <summary>
		/// StranaC
		/// </summary>
		public double StranaC
		{ get { if(!obrazce.bO)return 0; return m_stranaC; } }

		/// <summary>
		/// Alfa
		/// </summary>
		public double Alfa
		{ get { if(!obrazce.bO)return 0; return m_alfa; } }

		/// <summary>
		/// Beta
		/// </summary>
		public double Beta
		{ get { if(!obrazce.bO)return 0; return m_beta; } }

		/// <summary>
		/// Gamma
		/// </summary>
		public double Gamma
		{ get { if(!obrazce.bO)return 0; return m_gamma; } }
		


		/// <summary>
		/// AlfaPresneZad
		/// </summary>
		public double AlfaPresneZad
		{ get { if(!obrazce.bO)return 0; return m_alfaPresneZad; } }

		/// <summary>
		/// BetaPresneZad
		/// </summary>
		public double BetaPresneZad
		{ get { if(!obrazce.bO)return 0; return m_betaPresneZad; } }

		/// <summary>
		/// GammaPresneZad
		/// </summary>
		public double GammaPresneZad
		{ get { if(!obrazce.bO)return 0; return m_gammaPresneZad; } }
		

		/// <summary>
		/// nazev
		/// </summary>
		public override string Nazev
		{ get { return ("Trojúhelník"); } }

		/// <summary>
		/// m_metodaVypoctu
		/// </summary>
		/// <returns>vratPopisPouziteMetodyVypoctu</returns>
		public override string VratPopisPouziteMetodyVypoctu ()
		{
			// eBody falls through to "-".
			if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSSS)
				return "Strana, Strana, Strana";
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSSU)
				return "Strana, Strana, Úhel";
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSUS)
				return "Strana, Úhel, Strana";
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eUSU)
				return "Úhel, Strana, Úhel";
			return "-";
		}


		/// <summary>
		/// VratVlastnosti
		/// </summary>
		/// <returns>vratVlastnosti</returns>
		public override String VratVlastnosti()
		{
			// For eBody no branch matches and the result is empty. Values are rounded to 8 places
			// for display only. In SSS, S1 is side C, S2 side A and S3 side B.
			String vratVlastnosti = "";
			if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSSS)
			{
				vratVlastnosti +=  "" + "SSS: S1 = " + Math.Round(m_stranaC, 8) + " " + m_jednotkyDelky + ", " 
				                      + "S2 = " + Math.Round(m_stranaA, 8) + " " + m_jednotkyDelky + ", "
				                      + "S3 = " + Math.Round(m_stranaB, 8) + " " + m_jednotkyDelky;
			}
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSSU)
			{
				vratVlastnosti +=  "" + "SSU: S1 = " + Math.Round(m_stranaB, 8) + " " + m_jednotkyDelky + ", "
				                      + "S2 = " + Math.Round(m_stranaC, 8) + " " + m_jednotkyDelky + ", "
				                      + " Ú = " + Math.Round(m_gammaPresneZad, 8) + " " + m_jednotkyUhlu;
			}
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSUS)
			{

				vratVlastnosti +=  "" + "SUS: S1 = " + Math.Round(m_stranaB, 8) + " " + m_jednotkyDelky + ", "
				                      + " Ú = " + Math.Round(m_alfaPresneZad, 8) + " " + m_jednotkyUhlu + ", "
				                      + "S2 = " + Math.Round(m_stranaC, 8) + " " + m_jednotkyDelky;
			}
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eUSU)
			{

				vratVlastnosti +=  "" + "USU: Ú1 = " + Math.Round(m_alfaPresneZad, 8) + " " + m_jednotkyUhlu + ", "
				                      + "S = " + Math.Round(m_stranaC, 8) + " " + m_jednotkyDelky + ", "
				                      + " Ú2 = " + Math.Round(m_betaPresneZad, 8) + " " + m_jednotkyUhlu;
			}

			return vratVlastnosti;
		}
		
		/// <summary>
		/// m_metodaVypoctu
		/// </summary>
		public TrjuhMetodaVypoctu MetodaVypoctu
		{
			get { return m_metodaVypoctu; }
		}


		/// <summary>
		/// UlozitObjekt
		/// </summary>
		/// <returns>uloženydatagram</returns>
		public override String UlozitObjekt ()
		{
			// Record layout is type;method;length units;angle units followed by three values,
			// seven fields in all. eBody is written as eSSS with its three sides, so a reloaded
			// triangle keeps its shape but not the original point positions. Angles are written in
			// m_jednotkyUhlu. The value order per method must match VytvoritInstaciZeSouboru: SSS
			// a,b,c; SSU b,c,gamma; SUS b,c,alfa; USU c,alfa,beta.
			String ulozit = GetType().Name + ";" + (m_metodaVypoctu == TrjuhMetodaVypoctu.eBody ? TrjuhMetodaVypoctu.eSSS : m_metodaVypoctu).ToString()
		                    + ";" + m_jednotkyDelky + ";" + m_jednotkyUhlu + ";";

			if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSSS || m_metodaVypoctu == TrjuhMetodaVypoctu.eBody)
			{
				ulozit = ulozit + m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" + m_stranaC.ToString();
			}
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSSU)
			{
				ulozit = ulozit + m_stranaB.ToString() + ";" + m_stranaC.ToString() + ";" + m_gammaPresneZad;
			}
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eSUS)
			{
				ulozit = ulozit + m_stranaB.ToString() + ";" + m_stranaC.ToString() + ";" + m_alfaPresneZad;
			}
			else if (m_metodaVypoctu == TrjuhMetodaVypoctu.eUSU)
			{
				ulozit = ulozit + m_stranaC.ToString() + ";" + m_alfaPresneZad + ";" + m_betaPresneZad;
			}
			else
			{
				throw new Exception ("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
			}

			return ulozit;
		}

		/// <summary>
		/// VytvoritInstaciZeSouboru
		/// </summary>
		/// <param name="casti">casti</param>
		/// <returns>vytvorInstanci</returns>
		public static Trojuhelnik VytvoritInstaciZeSouboru (String []casti)
		{
			// Seven fields: type, method, two unit names and three values.
			if (casti.Length != 7)
			{
				return null;
			}

			String nazev = casti [1];
			String jednotkyDelek = casti [2];
			String jednotkyUhlu = casti [3];
			TrjuhMetodaVypoctu metodaVypoctu;


			// UlozitObjekt never writes eBody, so records it produced carry one of the four
			// methods read below.
			if (Enum.IsDefined (typeof (TrjuhMetodaVypoctu), nazev))
			{
				metodaVypoctu = (TrjuhMetodaVypoctu) Enum.Parse (typeof (TrjuhMetodaVypoctu), nazev);
			}
			else
			{
				return null;
			}

			double stranaA = 0;
			double stranaB = 0;
			double stranaC = 0;
			double alfa = 0;
			double beta = 0;
			double gamma = 0;
			double alfaPresneZad = 0;
			double betaPresneZad = 0;
			double gammaPresneZad = 0;


			if (metodaVypoctu == TrjuhMetodaVypoctu.eSSS)
			{
				stranaA = Global.ToDouble (casti [4]);
				stranaB = Global.ToDouble (casti [5]);
				stranaC = Global.ToDouble (casti [6]);
			}
			else if (metodaVypoctu == TrjuhMetodaVypoctu.eSSU)
			{
				stranaB = Global.ToDouble (casti [4]);
				stranaC = Global.ToDouble (casti [5]);
				gammaPresneZad = Global.ToDouble (casti [6]);
			}
			else if (metodaVypoctu == TrjuhMetodaVypoctu.eSUS)
			{
				stranaB = Global.ToDouble (casti [4]);
				stranaC = Global.ToDouble (casti [5]);
				alfaPresneZad = Global.ToDouble (casti [6]);
			}
			else if (metodaVypoctu == TrjuhMetodaVypoctu.eUSU)
			{
				stranaC = Global.ToDouble (casti [4]);

				alfaPresneZad = Global.ToDouble (casti [5]);
				betaPresneZad = Global.ToDouble (casti [6]);
			}

			melnoTix.JednUhlu jednoU = new melnoTix.JednUhlu ();
			// All three angles are converted to radians. Angles the method does not read stay 0.
			alfa = jednoU.VratHodnotu ("rad", jednotkyUhlu, alfaPresneZad);
			beta = jednoU.VratHodnotu ("rad", jednotkyUhlu, betaPresneZad);
			gamma = jednoU.VratHodnotu ("rad", jednotkyUhlu, gammaPresneZad);
		

			Trojuhelnik trojuhelnik = new Trojuhelnik (stranaA, stranaB, stranaC,
										alfa, beta, gamma,
										alfaPresneZad, betaPresneZad, gammaPresneZad,
										jednotkyDelek, jednotkyUhlu);
			String duvodChyby = "";
			// Success is judged by the message, not the return value.
			trojuhelnik.DopocitatObrazec (ref duvodChyby, metodaVypoctu);
	
			if (duvodChyby != "")
			{
				return null;
			}
			return trojuhelnik;
		}

		/// <summary>
		/// PrepocitatDelkyVysek
		/// </summary>
		private void PrepocitatDelkyVysek ()
		{
			// Each height is a side times the sine of the angle at its far end. For example, the
			// height from A is b·sin(gamma). Example: 3, 4, 5 gives 4, 3 and 2.4, and 5·2.4/2
			// matches the area 6.
			m_vyskaADelka = m_stranaB * Math.Sin(m_gamma);
			m_vyskaBDelka = m_stranaA * Math.Sin(m_gamma);
			m_vyskaCDelka = m_stranaA * Math.Sin(m_beta);
		}

		/// <summary>
		/// PrepocitatDelkyTeznic
		/// </summary>
		private void PrepocitatDelkyTeznic ()
		{
			// Median length from the three sides. Example: 3, 4, 5 gives the median to side C as
			// 0.5·√(2·25 − 25) = 2.5.
			m_tezniceADelka = 0.5 * Math.Sqrt (2 * (m_stranaB * m_stranaB + m_stranaC * m_stranaC) - m_stranaA * m_stranaA);
			m_tezniceBDelka = 0.5 * Math.Sqrt (2 * (m_stranaA * m_stranaA + m_stranaC * m_stranaC) - m_stranaB * m_stranaB);
			m_tezniceCDelka = 0.5 * Math.Sqrt (2 * (m_stranaA * m_stranaA + m_stranaB * m_stranaB) - m_stranaC * m_stranaC);
		}

		/// <summary>
		/// VyskaA
		/// </summary>
		public double VyskaA { get { return m_vyskaADelka; } }
		/// <summary>
		/// VyskaB
		/// </summary>
		public double VyskaB { get { return m_vyskaBDelka; } }
		/// <summary>
		/// VyskaC
		/// </summary>
		public double VyskaC { get { return m_vyskaCDelka; } }

		/// <summary>
		/// TezniceA
		/// </summary>
		public double TezniceA { get { return m_tezniceADelka; } }
		/// <summary>
		/// TezniceB
		/// </summary>
		public double TezniceB { get { return m_tezniceBDelka; } }
		/// <summary>
		/// TezniceC
		/// </summary>
		public double TezniceC { get { return m_tezniceCDelka; } }

		/// <summary>
		/// Metoda udela rotaci obrazce
		/// </summary>
		/// <param name="bVychazetZeZakladu">bVychazetZeZakladu</param>
		/// <param name="uhel">uhel</param>
		public void Rotace (bool bVychazetZeZakladu, double uhel)
		{
			// With bVychazetZeZakladu set, every current point is first reset to its start point,
			// so the angle is absolute. Otherwise it adds to earlier rotations. The circles get
			// the same flag and handle their own reset.
			if (bVychazetZeZakladu)
			{
				// Aktualni souradny system se nastavi do pocatecni pozice
				m_A_aktual.NastavitSouradnice (m_A_start);
				m_B_aktual.NastavitSouradnice (m_B_start);
				m_C_aktual.NastavitSouradnice (m_C_start);
				m_VyskaA_aktual.NastavitSouradnice (m_VyskaA_start);
				m_VyskaB_aktual.NastavitSouradnice (m_VyskaB_start);
				m_VyskaC_aktual.NastavitSouradnice (m_VyskaC_start);
				m_TezniceA_aktual.NastavitSouradnice (m_TezniceA_start);
				m_TezniceB_aktual.NastavitSouradnice (m_TezniceB_start);
				m_TezniceC_aktual.NastavitSouradnice (m_TezniceC_start);
				m_Teziste_aktual.NastavitSouradnice (m_Teziste_start);
			}

			// rotace jednotlivych objektu
			m_A_aktual.Rotace (uhel);
			m_B_aktual.Rotace (uhel);
			m_C_aktual.Rotace (uhel);
			m_VyskaA_aktual.Rotace (uhel);
			m_VyskaB_aktual.Rotace (uhel);
			m_VyskaC_aktual.Rotace (uhel);
			m_TezniceA_aktual.Rotace (uhel);
			m_TezniceB_aktual.Rotace (uhel);
			m_TezniceC_aktual.Rotace (uhel);
			m_Teziste_aktual.Rotace (uhel);
			m_kruzniceOpsana.Rotace (bVychazetZeZakladu, uhel);
			m_kruzniceVepsana.Rotace (bVychazetZeZakladu, uhel);

			// prepocitani parametru platna pro nakresleni
			PrepocitatParametryPlatnaProNakresleni ();
		}

		/// <summary>
		/// Metoda udela posun obrazce
		/// </summary>
		/// <param name="bVychazetZeZakladu">bVychazetZeZakladu</param>
		/// <param name="x">x</param>
		/// <param name="y">y</param>
		public void Posun (bool bVychazetZeZakladu, float x, float y)
		{
			// Same reset rule as Rotace: with the flag the shift is measured from the start
			// points, otherwise it accumulates.
			if (bVychazetZeZakladu)
			{
				// Aktualni souradny system se nastavi do pocatecni pozice
				m_A_aktual.NastavitSouradnice (m_A_start);
				m_B_aktual.NastavitSouradnice (m_B_start);
				m_C_aktual.NastavitSouradnice (m_C_start);
				m_VyskaA_aktual.NastavitSouradnice (m_VyskaA_start);
				m_VyskaB_aktual.NastavitSouradnice (m_VyskaB_start);
				m_VyskaC_aktual.NastavitSouradnice (m_VyskaC_start);
				m_TezniceA_aktual.NastavitSouradnice (m_TezniceA_start);
				m_TezniceB_aktual.NastavitSouradnice (m_TezniceB_start);
				m_TezniceC_aktual.NastavitSouradnice (m_TezniceC_start);
				m_Teziste_aktual.NastavitSouradnice (m_Teziste_start);
			}
			// posun jednotlivych objektu
			m_A_aktual.Posun (x, y);
			m_B_aktual.Posun (x, y);
			m_C_aktual.Posun (x, y);
			m_VyskaA_aktual.Posun (x, y);
			m_VyskaB_aktual.Posun (x, y);
			m_VyskaC_aktual.Posun (x, y);
			m_TezniceA_aktual.Posun (x, y);
			m_TezniceB_aktual.Posun (x, y);
			m_TezniceC_aktual.Posun (x, y);
			m_Teziste_aktual.Posun (x, y);
			m_kruzniceOpsana.Posun (bVychazetZeZakladu, x, y);
			m_kruzniceVepsana.Posun (bVychazetZeZakladu, x, y);

			// prepocitani parametru platna pro nakresleni
			PrepocitatParametryPlatnaProNakresleni ();
		}

		/// <summary>
		/// PrepocitatSouradniceObrazce
		/// </summary>
		private void PrepocitatSouradniceObrazce ()
		{
			// Normalised layout: A at the origin, B on the positive X axis at distance c, C above
			// the axis. Example: 3, 4, 5 gives C = (4·0.8, 4·0.6) = (3.2, 2.4), which is 3 from B
			// = (5, 0).
			m_A_start = new Bod (0, 0);
			m_B_start = new Bod (Global.ToFloat (m_stranaC), 0);
			if (m_alfa < Math.PI / 2)
			{
				m_C_start = new Bod (Global.ToFloat (Math.Cos(m_alfa) * m_stranaB), Global.ToFloat (Math.Sin(m_alfa) * m_stranaB));
			}
			else if (m_alfa > Math.PI / 2)
			{
				// For an obtuse alfa, C's X is measured back from B, and its Y is the height on
				// side C.
				m_C_start = new Bod (Global.ToFloat (m_stranaC - (Math.Cos (m_beta) * m_stranaA)), Global.ToFloat (m_vyskaCDelka));
			}
			else
			{
				m_C_start = new Bod (0, Global.ToFloat (m_stranaB));
			}

			// The start points were replaced by new objects above. The current points are fresh
			// copies of them, and the bounding list holds only the three vertices.
			m_A_aktual = new Bod(m_A_start);
			m_B_aktual = new Bod(m_B_start);
			m_C_aktual = new Bod(m_C_start);

			// prepocitani dostupneho prostoru pro vykresleni
			m_poleVymezujicichBodu.Clear ();
			m_poleVymezujicichBodu.Add (m_A_aktual);
			m_poleVymezujicichBodu.Add (m_B_aktual);
			m_poleVymezujicichBodu.Add (m_C_aktual);
		}

		/// <summary>
		/// DopocitatSouradniceOstatnichVrcholu
		/// </summary>
		/// <param name="bVcetneOpsaneKruznice">bVcetneOpsaneKruznice</param>
		/// <param name="bVcetneBoduVysek">bVcetneBoduVysek</param>
		public void DopocitatSouradniceOstatnichVrcholu (bool bVcetneOpsaneKruznice, bool bVcetneBoduVysek)
		{
			// A is moved to the origin and AB turned onto the positive X axis. The feet, centroid
			// and circles are computed in that frame, then everything is turned and moved back.
			// Their start points therefore stay in the normalised frame.
			float posunX = m_A_start.X;
			float posunY = m_A_start.Y;

			// posun bodu A do pocatku souradneho systemu
			m_A_aktual.Posun (-posunX, -posunY);
			m_B_aktual.Posun (-posunX, -posunY);
			m_C_aktual.Posun (-posunX, -posunY);

			// zjisteni uhlu na ose X mezi prvnim bodem a druhym
			// tento uhel usmernuje prvni bod A na stranu B
			// pouziva se jak pro druhy bod B, tak i pro vysku A, tezniky atd
 			float uhelToceni = Global.ToFloat(m_A_aktual.UhelSpojniceMeziBodyOdKladneOsyX (m_B_aktual));

			//souradnice bodu A je pocatek souradneho systemu (0;0)
			//proto se muze bod A rotovat s jakymkoliv uhlem a tim se body usmerni
			m_A_aktual.Rotace (-uhelToceni);
			m_B_aktual.Rotace (-uhelToceni);
			m_C_aktual.Rotace (-uhelToceni);


			// dopocitani vrcholu vysek
			m_VyskaA_start = SpocitatPolohuVyskyA ();
			m_VyskaB_start = SpocitatPolohuVyskyB ();
			m_VyskaC_start = SpocitatPolohuVyskyC ();
			m_VyskaA_aktual = new Bod(m_VyskaA_start);
			m_VyskaB_aktual = new Bod(m_VyskaB_start);
			m_VyskaC_aktual = new Bod(m_VyskaC_start);

			// dopocitani vrcholu teznic
			m_Teziste_start = SpocitatSouradniceTeziste ();
			m_TezniceA_start = SpocitatBodTezniceA ();
			m_TezniceB_start = SpocitatBodTezniceB ();
			m_TezniceC_start = SpocitatBodTezniceC ();
			m_Teziste_aktual = new Bod(m_Teziste_start);
			m_TezniceA_aktual = new Bod(m_TezniceA_start);
			m_TezniceB_aktual = new Bod(m_TezniceB_start);
			m_TezniceC_aktual = new Bod(m_TezniceC_start);

			// The incircle reads m_obvod, which the caller must already have set. The circumcircle
			// uses its X offset as a coordinate, which holds only with A at the origin.
			m_kruzniceVepsana = SpocitatKruzniciVepsanou ();
			m_kruzniceOpsana = SpocitatKruzniciOpsanou ();

			// prepocitani dostupneho prostoru pro vykresleni
			m_poleVymezujicichBodu.Clear ();
			m_poleVymezujicichBodu.Add (m_A_aktual);
			m_poleVymezujicichBodu.Add (m_B_aktual);
			m_poleVymezujicichBodu.Add (m_C_aktual);

			// pro lepsi preskladani prizpusobeni okna
			if (bVcetneBoduVysek == true)
			{
				m_poleVymezujicichBodu.Add (m_VyskaA_start);
				m_poleVymezujicichBodu.Add (m_VyskaB_start);
				m_poleVymezujicichBodu.Add (m_VyskaC_start);
			}
			// pro lepsi preskladani prizpusobeni okna
			if (bVcetneOpsaneKruznice == true)
			{
				m_poleVymezujicichBodu.Add (m_kruzniceOpsana.S_aktual);
				m_poleVymezujicichBodu.Add (new Bod (
												m_kruzniceOpsana.S_aktual.X - Global.ToFloat (m_kruzniceOpsana.Polomer),
												m_kruzniceOpsana.S_aktual.Y + Global.ToFloat (m_kruzniceOpsana.Polomer)));
				m_poleVymezujicichBodu.Add (new Bod (
												m_kruzniceOpsana.S_aktual.X - Global.ToFloat (m_kruzniceOpsana.Polomer),
												m_kruzniceOpsana.S_aktual.Y - Global.ToFloat (m_kruzniceOpsana.Polomer)));
				m_poleVymezujicichBodu.Add (new Bod (
												m_kruzniceOpsana.S_aktual.X + Global.ToFloat (m_kruzniceOpsana.Polomer),
												m_kruzniceOpsana.S_aktual.Y + Global.ToFloat (m_kruzniceOpsana.Polomer)));
				m_poleVymezujicichBodu.Add (new Bod (
												m_kruzniceOpsana.S_aktual.X + Global.ToFloat (m_kruzniceOpsana.Polomer),
												m_kruzniceOpsana.S_aktual.Y - Global.ToFloat (m_kruzniceOpsana.Polomer)));
			}

			// vratim vsem bodum uhel
			Rotace (false, uhelToceni);

			// vsem bodum se vrati puvodni posun bodu A
			Posun (false, posunX, posunY);


			// The vertices are reset from their start points rather than kept, so rounding from
			// the round trip does not stay in them.
			m_A_aktual.NastavitSouradnice(m_A_start);
			m_B_aktual.NastavitSouradnice(m_B_start);
			m_C_aktual.NastavitSouradnice(m_C_start);

			// Bounds come last so they reflect the final positions.
			PrepocitatParametryPlatnaProNakresleni ();
		}

		/// <summary>
		/// SpocitatKruzniciOpsanou
		/// </summary>
		/// <returns>kruzniceOpsana</returns>
		private Kruh SpocitatKruzniciOpsanou ()
		{
			// The law of sines gives R, and the centre lies on the perpendicular bisector of AB.
			// Of the two candidates above and below AB, the one whose distance to C is closer to R
			// is kept. Example: 3, 4, 5 gives R = 2.5 and centre (2.5, 0), the midpoint of the
			// hypotenuse.
			double r = m_stranaA / (2 * Math.Sin (m_alfa));
			float xp = m_A_aktual.X + Global.ToFloat (m_stranaC / 2);
			Bod vypoctenyStred = new Bod(xp, m_A_aktual.Y + Global.ToFloat (Math.Sqrt (r*r - xp*xp)));
			Bod alterBod = new Bod(xp, m_A_aktual.Y - Global.ToFloat (Math.Sqrt (r*r - xp*xp)));

			double delkaVstupni = m_C_aktual.VzdalenostOdBodu (vypoctenyStred);
			double delkaVedlejsi = m_C_aktual.VzdalenostOdBodu (alterBod);
			Bod stred;
			if (Math.Abs (delkaVstupni - r) < Math.Abs (delkaVedlejsi - r))
			{
				stred = vypoctenyStred;
			}
			else
			{
				stred = alterBod;
			}

			Kruh kruh = new Kruh (r, 0, m_jednotkyDelky, m_jednotkyUhlu);
			String err = "";
			kruh.DopocitatObrazec (ref err, KruhMetodaVypoctu.eR);
			// The circle is moved by the difference between the target and its current centre.
			kruh.Posun (false, stred.X - kruh.S_aktual.X, stred.Y - kruh.S_aktual.Y);
			return kruh;
		}

		/// <summary>
		/// SpocitatKruzniciVepsanou
		/// </summary>
		/// <returns>kruzniceVepsana</returns>
		private Kruh SpocitatKruzniciVepsanou ()
		{
			// The tangent length from A is s − a, and r = (s − a)·tan(alfa/2). The centre sits
			// that far along AB and r above it. Example: 3, 4, 5 gives s − a = 3, r = 1 and centre
			// (3, 1).
			double r = (m_obvod / 2 - m_stranaA) * Math.Tan (m_alfa / 2);
			float posX = Global.ToFloat (m_A_aktual.X + (r / Math.Tan (m_alfa / 2)));
			float posY = Global.ToFloat (m_A_aktual.Y + r);
			Kruh kruh = new Kruh (r, 0, m_jednotkyDelky, m_jednotkyUhlu);
			String err = "";
			kruh.DopocitatObrazec (ref err, KruhMetodaVypoctu.eR);
			kruh.Posun (false, posX - kruh.S_aktual.X, posY - kruh.S_aktual.Y);
			return kruh;
		}

		/// <summary>
		/// SpocitatSouradniceTeziste
		/// </summary>
		/// <returns>xTeziste, yTeziste</returns>
		private Bod SpocitatSouradniceTeziste ()
		{
			// Helper triangle of A, the midpoint of AB and the centroid. Its sides are m_c/3,
			// 2·m_a/3 and c/2, so its C is the centroid. No offset is added, so A must be at the
			// origin. Example: 3, 4, 5 gives sides ≈ 0.833, 2.848 and 2.5, and centroid ≈ (2.733,
			// 0.8). The helper is only run through DopocitatObrazec, which does not call back into
			// this method.
			Trojuhelnik trj2 = new Trojuhelnik (m_tezniceCDelka / 3.0,
				(2 * m_tezniceADelka) / 3.0, m_stranaC / 2.0, 0, 0, 0, 0, 0, 0, "", "");
			String err2 = "";
			trj2.DopocitatObrazec (ref err2, TrjuhMetodaVypoctu.eSSS);
			return new Bod (trj2.C_aktual);
		}

		/// <summary>
		/// SpocitatBodTezniceA
		/// </summary>
		/// <returns>xA, yA</returns>
		private Bod SpocitatBodTezniceA ()
		{
			// Helper triangle of A, B and the midpoint of BC, with sides a/2, m_a and c. Its C is
			// the foot of the median from A.
			Trojuhelnik tr = new Trojuhelnik (m_stranaA / 2.0, m_tezniceADelka, m_stranaC, 0, 0, 0, 0, 0, 0, "", "");
			String err = "";
			tr.DopocitatObrazec (ref err, TrjuhMetodaVypoctu.eSSS);
			Bod bod = new Bod (tr.C_aktual.X + this.m_A_aktual.X, tr.C_aktual.Y + this.m_A_aktual.Y);
			return bod;
		}

		/// <summary>
		/// SpocitatBodTezniceB
		/// </summary>
		/// <returns>xB, yB</returns>
		private Bod SpocitatBodTezniceB ()
		{
			// Helper triangle of A, B and the midpoint of AC, with sides m_b, b/2 and c.
			Trojuhelnik tr = new Trojuhelnik (m_tezniceBDelka, m_stranaB / 2.0, m_stranaC, 0, 0, 0, 0, 0, 0, "", "");
			String err = "";
			tr.DopocitatObrazec (ref err, TrjuhMetodaVypoctu.eSSS);
			Bod bod = new Bod (tr.C_aktual.X + this.m_A_aktual.X, tr.C_aktual.Y + this.m_A_aktual.Y);
			return bod;
		}

		/// <summary>
		/// SpocitatBodTezniceC
		/// </summary>
		/// <returns>xC, yC</returns>
		private Bod SpocitatBodTezniceC ()
		{
			// Helper triangle of A, the midpoint of AB and C, with sides m_c, b and c/2. Its B is
			// the foot of the median from C.
			Trojuhelnik tr = new Trojuhelnik (m_tezniceCDelka, m_stranaB, m_stranaC / 2.0, 0, 0, 0, 0, 0, 0, "", "");
			String err = "";
			tr.DopocitatObrazec (ref err, TrjuhMetodaVypoctu.eSSS);
			Bod bod = new Bod (tr.B_aktual.X + this.m_A_aktual.X, tr.B_aktual.Y + this.m_A_aktual.Y);
			return bod;
		}

		/// <summary>
		/// SpocitatPolohuVyskyA
		/// </summary>
		/// <returns>paty bod na vysce</returns>
		private Bod SpocitatPolohuVyskyA ()
		{
			// Distance from B to the foot of the height from A. The helper has a right angle at
			// its C, which is that foot. The helper always puts C above AB. With an obtuse beta
			// the foot lies on BC extended past B, below AB, so Y is mirrored.
			double stranaPomocna = Math.Sqrt (m_stranaC * m_stranaC - m_vyskaADelka * m_vyskaADelka);

			if (stranaPomocna > 0)
			{
				// pomocny pravouhly trojuhelnik
				Trojuhelnik tr1 = new Trojuhelnik (stranaPomocna, m_vyskaADelka, m_stranaC, 0, 0, 0, 0, 0, 0, "", "");
				String err1 = "";
				tr1.DopocitatObrazec (ref err1, TrjuhMetodaVypoctu.eSSS);

				Bod bod1 = new Bod ();
				bod1.X = m_A_aktual.X + (tr1.m_C_aktual.X);
				if (m_beta > Math.PI / 2)
				{
					bod1.Y = m_A_aktual.Y - (tr1.C_aktual.Y);
				}
				else
				{
					bod1.Y = m_A_aktual.Y + (tr1.C_aktual.Y);
				}
				return bod1;
			}
			else
			{
				// Zero distance means beta is a right angle and the foot is B. The sum equals B
				// only while A is at the origin.
				return new Bod (m_A_aktual.X + m_B_aktual.X, m_A_aktual.Y);
			}
		}

		/// <summary>
		/// SpocitatPolohuVyskyB
		/// </summary>
		/// <returns>paty bod na vysce</returns>
		private Bod SpocitatPolohuVyskyB ()
		{
			// Distance from A to the foot of the height from B. With an obtuse alfa the foot lies
			// on CA extended past A, below AB. At zero, alfa is right and the foot is A.
			double stranaPomocna = Math.Sqrt (m_stranaC * m_stranaC - m_vyskaBDelka * m_vyskaBDelka);

			if (stranaPomocna > 0)
			{
				// pomocny pravouhly trojuhelnik
				Trojuhelnik tr1 = new Trojuhelnik (m_vyskaBDelka, stranaPomocna, m_stranaC, 0, 0, 0, 0, 0, 0, "", "");
				String err1 = "";
				tr1.DopocitatObrazec (ref err1, TrjuhMetodaVypoctu.eSSS);

				Bod bod1 = new Bod ();
				bod1.X = m_A_aktual.X + (tr1.C_aktual.X);
				if (m_alfa > Math.PI / 2)
				{
					bod1.Y = m_A_aktual.Y - (tr1.C_aktual.Y);
				}
				else
				{
					bod1.Y = m_A_aktual.Y + (tr1.C_aktual.Y);
				}
				return bod1;
			}
			else
			{
				return new Bod (m_A_aktual.X, m_A_aktual.Y);
			}
		}

		/// <summary>
		/// SpocitatPolohuVyskyC
		/// </summary>
		/// <returns>paty bod na vysce</returns>
		private Bod SpocitatPolohuVyskyC ()
		{
			// Distance along AB from A to the foot of the height from C. The helper has its right
			// angle at B, which is the foot. With an obtuse alfa the foot lies left of A. At zero
			// the foot is A.
			double stranaPomocna = Math.Sqrt (m_stranaB * m_stranaB - m_vyskaCDelka * m_vyskaCDelka);

			if (stranaPomocna > 0)
			{
				// pomocny pravouhly trojuhelnik
				Trojuhelnik tr1 = new Trojuhelnik (m_vyskaCDelka, m_stranaB, stranaPomocna, 0, 0, 0, 0, 0, 0, "", "");
				String err1 = "";
				tr1.DopocitatObrazec (ref err1, TrjuhMetodaVypoctu.eSSS);

				Bod bod1 = new Bod ();
				if (m_alfa > Math.PI / 2)
				{
					bod1.X = m_A_aktual.X - (tr1.B_aktual.X);
				}
				else
				{
					bod1.X = m_A_aktual.X + (tr1.B_aktual.X);
				}
				bod1.Y = m_A_aktual.Y + (tr1.A_aktual.Y);

				return bod1;
			}
			else
			{
				return new Bod (m_A_aktual.X, m_A_aktual.Y);
			}
		}

		/// <summary>
		/// SpocitatNejmensiObdelnik
		/// </summary>
		/// <param name="stranaA">stranaA</param>
		/// <param name="stranaB">stranaB</param>
		/// <param name="uhelNatoceni">uhelNatoceni</param>
		public void SpocitatNejmensiObdelnik (ref double stranaA, ref double stranaB, ref double uhelNatoceni)
		{
			// ulozeni bodu
			float Ax = m_A_aktual.X;
			float Ay = m_A_aktual.Y;
			float Bx = m_B_aktual.X;
			float By = m_B_aktual.Y;
			float Cx = m_C_aktual.X;
			float Cy = m_C_aktual.Y;

			double minPlocha = Double.MaxValue;

			// 360 steps, each measuring the axis-aligned box of the three vertices. The strict
			// comparison keeps the first step on ties, and uhelNatoceni reports that step count.
			for (double i = 0.0; i < 360.0; i += 1.0)
			{
				double sirkaAktual = SpocitatMinimalniSirkuOpsanehoObdlnk ();
				double vyskaAktual = SpocitatMinimalniVyskuOpsanehoObdlnk ();

				double plochaAktual = sirkaAktual * vyskaAktual;

				if(minPlocha > plochaAktual )
				{
					stranaA = sirkaAktual;
					stranaB = vyskaAktual;

					minPlocha = plochaAktual;
					uhelNatoceni = i;
				}
				
				// Each step rotates every current point, circles included, and recomputes the
				// drawing bounds.
				this.Rotace (false, 1);
			}

			// obnovi se aktualni body
			m_A_aktual.X = Ax;
			m_A_aktual.Y = Ay;
			m_B_aktual.X = Bx;
			m_B_aktual.Y = By;
			m_C_aktual.X = Cx;
			m_C_aktual.Y = Cy;
		}

		/// <summary>
		/// SpocitatMinimalniSirkuOpsanehoObdlnk
		/// </summary>
		/// <returns>minimalni sirka</returns>
		private float SpocitatMinimalniSirkuOpsanehoObdlnk ()
		{
			float maxX = Max (m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);
			float minX = Min (m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);

			return maxX - minX;
		}

		/// <summary>
		/// SpocitatMinimalniVyskuOpsanehoObdlnk
		/// </summary>
		/// <returns>minimalni vyska</returns>
		private float SpocitatMinimalniVyskuOpsanehoObdlnk ()
		{
			float maxY = Max(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);
			float minY = Min(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);

			return maxY - minY;
		}

		/// <summary>
		/// Max
		/// </summary>
		/// <param name="c1">c1</param>
		/// <param name="c2">c2</param>
		/// <param name="c3">c3</param>
		/// <returns>float</returns>
		private float Max (float c1, float c2, float c3)
		{
			if(c1 >= c2)
			{
				if(c1 >= c3)
					return c1;
				return c3;
			}
			else
			{
				if(c2 >= c3)
					return c2;
				return c3;
			}
		}

		/// <summary>
		/// Min
		/// </summary>
		/// <param name="c1">c1</param>
		/// <param name="c2">c2</param>
		/// <param name="c3">c3</param>
		/// <returns>float</returns>
		private float Min (float c1, float c2, float c3)
		{
			if(c1 <= c2)
			{
				if(c1 <= c3)
					return c1;
				return c3;
			}
			else
			{
				if(c2 <= c3)
					return c2;
				return c3;
			}
		}

		/// <summary>
		/// Metoda na prepocitani parametru platna pro nakresleni obrazce
		/// </summary>
		private void PrepocitatParametryPlatnaProNakresleni ()
		{
			// Bounds over m_poleVymezujicichBodu. m_minX and m_minY are kept as the drawing start.
			float finalMaxY = float.MinValue;
			m_minY = float.MaxValue;
			float finalMaxX = float.MinValue;
			m_minX = float.MaxValue;

			foreach (Bod bod in m_poleVymezujicichBodu)
			{
				if (finalMaxY < bod.Y)
				{
					finalMaxY = bod.Y;
				}
				if (m_minY > bod.Y)
				{
					m_minY = bod.Y;
				}
				if (finalMaxX < bod.X)
				{
					finalMaxX = bod.X;
				}
				if (m_minX > bod.X)
				{
					m_minX = bod.X;
				}
			}

			float finalSizeX = 0;
			float finalSizeY = 0;

			// When all points lie on one side of the origin, size is measured from the origin, so
			// the area always includes (0, 0). Example: X in [2, 5] gives 5, [−3, 4] gives 7, and
			// [−5, −2] gives 5.
			if (m_minX < 0 && finalMaxX <= 0)
			{
				// v zaporu
				finalSizeX = Math.Abs (m_minX);
			}
			else if (m_minX >= 0 && finalMaxX > 0)
			{
				// v plusu
				finalSizeX = finalMaxX;
			}
			else
			{
				// pres nulu
				finalSizeX = Math.Abs (finalMaxX - m_minX);
			}


			if (m_minY < 0 && finalMaxY <= 0)
			{
				// v zaporu
				finalSizeY = Math.Abs (m_minY);
			}
			else if (m_minY >= 0 && finalMaxY > 0)
			{
				// v plusu
				finalSizeY = finalMaxY;
			}
			else
			{
				// pres nulu
				finalSizeY = Math.Abs (finalMaxY - m_minY);
			}

			m_rozmeryPlatnaProNakresleni = new SizeF (finalSizeX, finalSizeY);
		}

		/// <summary>
		/// Return of MinX
		/// </summary>
		public float MinX
		{
			get { return m_minX; }
		}

		/// <summary>
		/// Return of MinY
		/// </summary>
		public float MinY
		{
			get { return m_minY; }
		}

		/// <summary>
		/// Return of MinRozmeryPlatnaProNakresleni
		/// </summary>
		public SizeF MinRozmeryPlatnaProNakresleni
		{
			get { return m_rozmeryPlatnaProNakresleni; }
		}

        /// <summary>
        /// Metoda vykresli obrazec
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void Kresli (Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)
		{
			// prepocitani souradnic
			PointF bodA = m_A_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodB = m_B_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodC = m_C_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni
			graphics.DrawLine (pen, bodA, bodB);
			graphics.DrawLine (pen, bodB, bodC);
			graphics.DrawLine (pen, bodC, bodA);
		}

        /// <summary>
        /// Metoda vykresli vysku A
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliVyskuA (Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)

		{
			// prepocitani souradnic
			PointF patyBodVysky = m_VyskaA_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF odBodu = m_A_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni
			graphics.DrawLine (pen, odBodu, patyBodVysky);

			// Vysky mohou lezet i mimo trojuhelnik, vypocita se, kde nakonec skonci
			Pen tecka = new Pen (pen.Brush, 1);
			tecka.DashStyle = DashStyle.Dash;

			// The foot lies outside BC when its distance from one end exceeds a. The dashed
			// extension then runs from the nearer end. Distances do not change under rotation or
			// shift, so stored side lengths can be compared with current points.
			if ((m_C_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA && m_B_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA))
			{
				// za obema body
				if (m_C_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_B_aktual.VzdalenostOdBodu (m_VyskaA_aktual))
				{
					graphics.DrawLine (tecka, m_B_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
					return;
				}
				else
				{
					graphics.DrawLine (tecka, m_C_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
					return;
				}
			}
			else if (m_C_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA)
			{
				// za bodem B
				graphics.DrawLine (tecka, m_B_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
				return;
			}
			else if (m_B_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA)
			{
				// za bodem C
				graphics.DrawLine (tecka, m_C_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
				return;
			}
		}

        /// <summary>
        /// Metoda vykresli vysku B
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliVyskuB (Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)
		{
			// prepocitani souradnic
			PointF patyBodVysky = m_VyskaB_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF odBodu = m_B_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni
			graphics.DrawLine (pen, odBodu, patyBodVysky);

			// Vysky mohou lezet i mimo trojuhelnik, vypocita se, kde nakonec skonci
			Pen tecka = new Pen (pen.Brush, 1);
			tecka.DashStyle = DashStyle.Dash;

			// Same rule as for the height from A, here with side B and ends A and C.
			if ((m_C_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB && m_A_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB))
			{
				if (m_C_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_A_aktual.VzdalenostOdBodu (m_VyskaB_aktual))
				{
					graphics.DrawLine (tecka, m_A_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
					return;
				}
				else
				{
					graphics.DrawLine (tecka, m_C_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
					return;
				}
			}
			else if (m_C_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB)
			{
				graphics.DrawLine (tecka, m_A_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
				return;
			}
			else if (m_A_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB)
			{
				graphics.DrawLine (tecka, m_C_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
				return;
			}
		}

        /// <summary>
        /// Metoda vykresli vysku C
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliVyskuC (Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)
		{
			// prepocitani souradnic
			PointF patyBodVysky = m_VyskaC_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF odBodu = m_C_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni
			graphics.DrawLine (pen, odBodu, patyBodVysky);

			// Vysky mohou lezet i mimo trojuhelnik, vypocita se, kde nakonec skonci
			Pen tecka = new Pen (pen.Brush, 1);
			tecka.DashStyle = DashStyle.Dash;

			// Same rule, here with side C and ends A and B.
			if (m_A_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC && m_B_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC)
			{
				if (m_A_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_B_aktual.VzdalenostOdBodu (m_VyskaC_aktual))
				{
					graphics.DrawLine (tecka, m_B_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
					return;
				}
				else
				{
					graphics.DrawLine (tecka, m_A_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
					return;
				}
			}
			else if (m_A_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC)
			{
				graphics.DrawLine (tecka, m_B_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
				return;
			}
			else if (m_B_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC)
			{
				graphics.DrawLine (tecka, m_A_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY), patyBodVysky);
				return;
			}
		}

        /// <summary>
        /// Metoda vykresli teznici A
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliTezniciA (Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)
		{
			// prepocitani souradnic
			PointF bodA = m_A_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodTezniceA = m_TezniceA_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni
			graphics.DrawLine (pen, bodA, bodTezniceA);
		}

        /// <summary>
        /// Metoda vykresli teznici B
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliTezniciB (Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)
		{
			// prepocitani souradnic
			PointF bodB = m_B_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodTezniceB = m_TezniceB_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni
			graphics.DrawLine (pen, bodB, bodTezniceB);
		}

        /// <summary>
        /// Metoda vykresli teznici C
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliTezniciC (Graphics graphics, Pen pen, float scaleX, float scaleY, int pocatekX, int pocatekY)
		{
			// prepocitani souradnic
			PointF bodC = m_C_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodTezniceC = m_TezniceC_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni
			graphics.DrawLine (pen, bodC, bodTezniceC);
		}

        /// <summary>
        /// Metoda vykresli teziste
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliTeziste (Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF bodTeziste = m_Teziste_aktual.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			// The dot diameter is the pen width rounded to whole units, with an integer half as
			// radius. Example: width 3 gives radius 1, so odd widths sit half a unit off centre.
			int tloustka = Global.ToInt(Math.Round((double)pen.Width));
			int polomerKruzku = tloustka / 2;

			// vykresleni
			RectangleF ellipse = new RectangleF (
				                     bodTeziste.X - (float)polomerKruzku,
				                     bodTeziste.Y - (float)polomerKruzku,
				                     tloustka,
				                     tloustka);
			graphics.FillEllipse (pen.Brush, ellipse);
		}

        /// <summary>
        /// Metoda vykresli kruzniciVepsana
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliKruzniciVepsanou (Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			m_kruzniceVepsana.Kresli (graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
			m_kruzniceVepsana.KresliStredovyBod (graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
		}

        /// <summary>
        /// Metoda vykresli kruzniciOpsanou
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliKruzniciOpsanou (Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			m_kruzniceOpsana.Kresli (graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
			m_kruzniceOpsana.KresliStredovyBod (graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
		}

        /// <summary>
        /// Metoda vykresli nejmensiObdelnik
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliNejmensiObdelnik (Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// The box is the current axis-aligned one, not the minimum from
			// SpocitatNejmensiObdelnik. It is shifted by the lowest X and Y of the vertices.
			Obdelnik ob = new Obdelnik (SpocitatMinimalniSirkuOpsanehoObdlnk (), SpocitatMinimalniVyskuOpsanehoObdlnk (), 0, m_jednotkyDelky, m_jednotkyUhlu);
			String err = "";
			ob.DopocitatObrazec (ref err, ObdlnMetodaVypoctu.eSS);
			float posX = Min(m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);
			float posY = Min(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);
			ob.Posun (false, posX, posY);
			ob.Kresli (graphics, pen, scaleX, scaleY, pocatekX, pocatekY);
		}

        /// <summary>
        /// Metoda vykresli SouradnySystemVTezisti
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="font">Použitý font</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="bPozadiTextu">true, pokud se ma text kryt pozadim</param>
        public void KresliSouradnySystemVTezisti (Graphics graphics, Pen pen, Font font, float scaleX, float scaleY, float pocatekX, float pocatekY, bool bPozadiTextu)
		{
			// Nothing is drawn until SpocitejKvadratickeMomenty has set m_TezisteNum. The axes
			// cross at the numerical centroid, span the drawing bounds and reach 10 units further
			// on screen. "z" labels the horizontal axis and "y" the vertical one.
			if (m_TezisteNum == null)
				return;

			float sirkaAktualni = SpocitatMinimalniSirkuOpsanehoObdlnk ();
			float vyskaAktualni = SpocitatMinimalniVyskuOpsanehoObdlnk ();


			PointF bodX1 = (new Bod (m_minX, m_TezisteNum.Y)).BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			bodX1.X-=10;
			PointF bodX2 = (new Bod (m_minX + sirkaAktualni, m_TezisteNum.Y)).BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			bodX2.X += 10;

			PointF bodY1 = (new Bod (m_TezisteNum.X, m_minY)).BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodY2 = (new Bod(m_TezisteNum.X, m_minY + vyskaAktualni)).BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			bodY2.Y -= 10;
			graphics.DrawLine (pen, bodX1, bodX2);
			graphics.DrawLine (pen, bodY1, bodY2);

			// text u pocatku (0,0)
			PointF textPocatek = (new Bod (0, 0)).BodProKresleniDoGraphics (scaleX, scaleY,
				                     pocatekX, pocatekY);
			textPocatek.X -= graphics.MeasureString ("[0,0]", font).Width / 2;

			PointF textPosunX = bodX2;
			PointF textPosunY = bodY2;
			textPosunY.Y -= 1.5f * font.SizeInPoints;
			textPosunY.X += 2;

			PointF textTeziste = m_TezisteNum.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);
			textTeziste.X += 4;
			textTeziste.Y -= 2 * font.SizeInPoints;
			// The centroid label moves left when the origin label would overlap the vertical axis,
			// and down when the origin lies below the horizontal axis on screen.
			if (textPocatek.X > bodY1.X || textPocatek.X + graphics.MeasureString ("[xt;yt]", font).Width > bodY1.X)
				textTeziste.X -= 8 + graphics.MeasureString ("[xt;yt]", font).Width;
			if (textPocatek.Y > bodX1.Y)
				textTeziste.Y += 2 * font.SizeInPoints;

			if (bPozadiTextu)
			{
				graphics.FillRectangle (new SolidBrush (Color.White), new RectangleF (textPocatek, graphics.MeasureString ("[0,0]", font)));
			}
			// vykresleni
			graphics.DrawString ("[0,0]", font, pen.Brush, textPocatek);

			if (bPozadiTextu)
			{
				graphics.FillRectangle (new SolidBrush (Color.White), new RectangleF (textPosunX, graphics.MeasureString ("z", font)));
			}
			// vykresleni
			graphics.DrawString ("z", font, pen.Brush, textPosunX);
			
			if (bPozadiTextu)
			{
				graphics.FillRectangle (new SolidBrush (Color.White), new RectangleF (textPosunY, graphics.MeasureString ("y", font)));
			}
			// vykresleni
			graphics.DrawString ("y", font, pen.Brush, textPosunY);
			
			if (bPozadiTextu)
			{
				graphics.FillRectangle (new SolidBrush (Color.White), new RectangleF (textTeziste, graphics.MeasureString ("[xt;yt]", font)));
			}
			// vykresleni
			graphics.DrawString ("[xt;yt]", font, pen.Brush, textTeziste);
		}

        /// <summary>
        /// Metoda vykresli TezisteNum
        /// </summary>
        /// <param name="graphics">Graphics do ktereho se ma kreslit</param>
        /// <param name="pen">Použité pero</param>
        /// <param name="scaleX">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="scaleY">Měřítko grafu do kterého se vykresluje</param>
        /// <param name="pocatekX">Posunutí počátku grafu do kterého se má vykreslit</param>
        /// <param name="pocatekY">Posunutí počátku grafu do kterého se má vykreslit</param>
        public void KresliTezisteNum (Graphics graphics, Pen pen, float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			if (m_TezisteNum == null)
				return;

			// prepocitani souradnic
			PointF bodTeziste = m_TezisteNum.BodProKresleniDoGraphics (scaleX, scaleY, pocatekX, pocatekY);

			int tloustka = Global.ToInt((Math.Round((double) pen.Width)));
			int polomerKruzku = tloustka / 2;

			// vykresleni
			RectangleF ellipse = new RectangleF (
				                     bodTeziste.X - (float)polomerKruzku,
				                     bodTeziste.Y - (float)polomerKruzku,
				                     tloustka,
				                     tloustka);
			graphics.FillEllipse (pen.Brush, ellipse);
		}




		/// <summary>
		/// Return of A_aktual
		/// </summary>
		public Bod A_aktual
		{
			get { return m_A_aktual; }
		}

		/// <summary>
		/// Return of B_aktual
		/// </summary>
		public Bod B_aktual
		{
			get { return m_B_aktual; }
		}

		/// <summary>
		/// Return of C_aktual
		/// </summary>
		public Bod C_aktual
		{
			get { return m_C_aktual; }
		}

		/// <summary>
		/// Return of Teziste
		/// </summary>
		public Bod Teziste_aktual
		{
			get { return m_Teziste_aktual; }
		}

		/// <summary>
		/// Return of PolomerKruzniceOpsane
		/// </summary>
		public double PolomerKruzniceOpsane
		{
			// Both circle properties need the circles built by
			// DopocitatSouradniceOstatnichVrcholu.
			get { return m_kruzniceOpsana.Polomer; }
		}

		/// <summary>
		/// Return of PolomerKruzniceVepsane
		/// </summary>
		public double PolomerKruzniceVepsane
		{
			get { return m_kruzniceVepsana.Polomer; }
		}

		/// <summary>
		/// Return of KruzniceOpsana
		/// </summary>
		public Kruh KruzniceOpsana
		{
			get { return m_kruzniceOpsana; }
		}

        /// <summary>
        /// Vrati plochu trojuhelniku ve ctverci
        /// </summary>
        /// <param name="x1">X souradnice</param>
        /// <param name="x2">X souradnice</param>
        /// <param name="y1">Y souradnice</param>
        /// <param name="y2">Y souradnice</param>
        /// <param name="plocha">plocha</param>
        /// <param name="tezisteXplochy">X souradnice teziste</param>
        /// <param name="tezisteYplochy">Y souradnice teziste</param>
        /// <param name="procentObsahuCt">procent pokryti</param>
        /// <param name="prusecikySeCtvercem">pruseciky se ctvercem</param>
        public void PlochaVeCtverci (float x1, float x2, float y1, float y2,
			out double plocha, out double tezisteXplochy, out double tezisteYplochy,
			out double procentObsahuCt, out ArrayList prusecikySeCtvercem)
		{
			// Outputs are zeroed first, so a cell matching neither case below reports no area.
			// Cell bounds must satisfy x1 ≤ x2 and y1 ≤ y2, as SpocitejKvadratickeMomenty supplies
			// them.
			plocha = 0;
			tezisteXplochy = 0;
			tezisteYplochy = 0;
			procentObsahuCt = 0;
			prusecikySeCtvercem = new ArrayList ();

			// cely trojuhelnik lezi ve ctverci
			if (TestLeziTrjUvnitrCtverce (x1, x2, y1, y2))
			{
				tezisteXplochy = m_Teziste_aktual.X;
				tezisteYplochy = m_Teziste_aktual.Y;
				plocha = m_plocha;
				procentObsahuCt = (Math.Abs (x2-x1) * Math.Abs (y2-y1)) / m_plocha;
			}

			// test rohu ctverce
			Bod b1 = new Bod (x1, y1);
			Bod b2 = new Bod (x2, y1);
			Bod b3 = new Bod (x2, y2);
			Bod b4 = new Bod (x1, y2);
			bool b1EQ = false;
			bool b2EQ = false;
			bool b3EQ = false;
			bool b4EQ = false;

			ObecnaRovnicePrimky primkaAB = new ObecnaRovnicePrimky (m_A_aktual, m_B_aktual);
			ObecnaRovnicePrimky primkaAC = new ObecnaRovnicePrimky (m_A_aktual, m_C_aktual);
			ObecnaRovnicePrimky primkaBC = new ObecnaRovnicePrimky (m_B_aktual, m_C_aktual);

			// A corner counts as inside when, for each edge, it lies in the same half-plane as the
			// opposite vertex.
			if (primkaAB.TestPolohy2Bodu (m_C_aktual, b1) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaAC.TestPolohy2Bodu (m_B_aktual, b1) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaBC.TestPolohy2Bodu (m_A_aktual, b1) == VzajemnaPolohaViceBodu.eStejnaPolorovina)
			{
				b1EQ = true;
			}
			if (primkaAB.TestPolohy2Bodu (m_C_aktual, b2) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaAC.TestPolohy2Bodu (m_B_aktual, b2) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaBC.TestPolohy2Bodu (m_A_aktual, b2) == VzajemnaPolohaViceBodu.eStejnaPolorovina)
			{
				b2EQ = true;
			}
			if (primkaAB.TestPolohy2Bodu (m_C_aktual, b3) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaAC.TestPolohy2Bodu (m_B_aktual, b3) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaBC.TestPolohy2Bodu (m_A_aktual, b3) == VzajemnaPolohaViceBodu.eStejnaPolorovina)
			{
				b3EQ = true;
			}
			if (primkaAB.TestPolohy2Bodu (m_C_aktual, b4) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaAC.TestPolohy2Bodu (m_B_aktual, b4) == VzajemnaPolohaViceBodu.eStejnaPolorovina &&
			    primkaBC.TestPolohy2Bodu (m_A_aktual, b4) == VzajemnaPolohaViceBodu.eStejnaPolorovina)
			{
				b4EQ = true;
			}
			if (b1EQ && b2EQ && b3EQ && b4EQ)
			{
				// ctverec lezi v trojuhelniku
				float dx = Math.Abs (x2 - x1);
				float dy = Math.Abs (y2 - y1);
				plocha = dx * dy;
				tezisteXplochy = x1 + dx/2;
				tezisteYplochy = y1 + dy/2;
				return;
			}
		}

        /// <summary>
        /// Test zda trojuhelnik lezi ve ctverci
        /// </summary>
        /// <param name="x1">X souradnice</param>
        /// <param name="x2">X souradnice</param>
        /// <param name="y1">Y souradnice</param>
        /// <param name="y2">Y souradnice</param>
        /// <returns>True, trojuhelnik je uvnitr ctverce</returns>
        private bool TestLeziTrjUvnitrCtverce (float x1, float x2, float y1, float y2)
		{
			float minX = Min (m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);
			float maxX = Max (m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);
			float minY = Min (m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);
			float maxY = Max (m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);
			// The triangle lies in the cell when its bounding box does.
			if (x1 <= minX && y1 <= minY && x2 >= maxX && y2 >= maxY)
			{
				return true;
			}
			return false;
		} 

		/// <summary>
		/// JyCelkove
		/// </summary>
		public double Jy
		{
			get { return m_Jy; }
		}

		/// <summary>
		/// JzCelkove
		/// </summary>
		public double Jz
		{
			get { return m_Jz; }
		}

		/// <summary>
		/// Dyz
		/// </summary>
		public double Dyz
		{
			get { return m_Dyz; }
		}

        /// <summary>
        /// Numericky vypoctene teziste
        /// </summary>
        public Bod TezisteNum
        {
            get { return m_TezisteNum; }
        }

        /// <summary>
        /// Metoda spocita kvadraticke momenty
        /// </summary>
        /// <param name = "pocetDilku">pocet celku, na kolik se to ma vydelit</param>
        public void SpocitejKvadratickeMomenty (int pocetDilku)
		{
			// vypocet hranic obrazce
			float minX = Min (m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);
			float minY = Min (m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);
			float maxX = Max (m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);
			float maxY = Max (m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);

			// rozmery ctverce
			float dx = Math.Abs (maxX - minX)/pocetDilku;
			float dy = Math.Abs (maxY - minY)/pocetDilku;
			float x1, x2, y1, y2;
			y1 = minY;
			y2 = y1 + dy;

			// vypocet
			double plochaCelkove = 0;
			double momentYPlochy = 0;
			double momentXPlochy = 0;
			m_Jy = 0;
			m_Jz = 0;
			m_Dyz = 0;
			while (y1 < maxY)
			{
				x1 = minX;
				x2 = x1 + dx;
				while (x1 < maxX)
				{
					double plocha;
					double tezisteXplochy;
					double tezisteYplochy;
					double procentObsahuCt;
					ArrayList prusecikySeCtvercem;

					PlochaVeCtverci (x1, x2, y1, y2,
						out plocha, out tezisteXplochy, out tezisteYplochy,
						out procentObsahuCt, out prusecikySeCtvercem);

					plochaCelkove += plocha;
					momentYPlochy += tezisteYplochy * plocha;
					momentXPlochy += tezisteXplochy * plocha;
					// Jy sums x²·A, Jz sums y²·A and Dyz sums x·y·A, all about the coordinate
					// origin, not about the centroid.
					m_Jy += (tezisteXplochy * tezisteXplochy) * plocha;
					m_Jz  += (tezisteYplochy * tezisteYplochy) * plocha;
					m_Dyz += (tezisteYplochy * tezisteXplochy) * plocha;

					x1 += dx;
					x2 += dx;
				}
				y1 += dy;
				y2 += dy;
			}

			// teziste vypocitano numericky
			m_TezisteNum = new Bod (Global.ToFloat (momentXPlochy/plochaCelkove), Global.ToFloat (momentYPlochy/plochaCelkove));
		} 


		/// <summary>
		/// Metoda vlozi strany trojuhelniku do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF bodA = m_A_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodB = m_B_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodC = m_C_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodA.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodB.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodA.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodB.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);

			nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodB.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodC.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodB.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodC.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);

			nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodC.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodA.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodC.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodA.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// Metoda vlozi vysku A do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliVyskuADXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF patyBodVysky = m_VyskaA_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF odBodu = m_A_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (odBodu.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (patyBodVysky.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (odBodu.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (patyBodVysky.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);

			// The solid part goes on the given layer and the dashed extension on
			// DxfTexty.CaraNevid. When the foot lies on BC, only the solid part is added.
			PointF konec = new PointF (0, 0);

			// Vysky mohou lezet i mimo trojuhelnik, vypocita se, kde nakonec skonci
			if ((m_C_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA && m_B_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA))
			{
				// za obema body
				
				if (m_C_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_B_aktual.VzdalenostOdBodu (m_VyskaA_aktual))
				{
					konec = m_B_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
				}
				else
				{
					konec = m_C_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
				}
			}
			else if (m_C_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA)
			{
				// za bodem B
				konec = m_B_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			}
			else if (m_B_aktual.VzdalenostOdBodu (m_VyskaA_aktual) > m_stranaA)
			{
				// za bodem C
				konec = m_C_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			}
			else
			{
				return;
			}

			nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (konec.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (patyBodVysky.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (konec.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (patyBodVysky.X));
			nameDXF = nameDXF.Replace ("@HLADINA", DxfTexty.CaraNevid);
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// Metoda vlozi vysku B do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliVyskuBDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF patyBodVysky = m_VyskaB_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF odBodu = m_B_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (odBodu.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (patyBodVysky.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (odBodu.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (patyBodVysky.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);

			// Same rule as for the height from A, with side B and ends A and C.
			PointF konec = new PointF (0, 0);

			// Vysky mohou lezet i mimo trojuhelnik, vypocita se, kde nakonec skonci
			if ((m_C_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB && m_A_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB))
			{
				// za obema body
				if (m_C_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_A_aktual.VzdalenostOdBodu (m_VyskaB_aktual))
				{
					konec = m_A_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
				}
				else
				{
					konec = m_C_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
				}
			}
			else if (m_C_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB)
			{
				konec = m_A_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			}
			else if (m_A_aktual.VzdalenostOdBodu (m_VyskaB_aktual) > m_stranaB)
			{
				konec = m_C_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			}
			else
			{
				return;
			}

			nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (konec.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (patyBodVysky.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (konec.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (patyBodVysky.X));
			nameDXF = nameDXF.Replace ("@HLADINA", DxfTexty.CaraNevid);
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// KresliVyskuCDXF
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliVyskuCDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF patyBodVysky = m_VyskaC_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF odBodu = m_C_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (odBodu.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (patyBodVysky.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (odBodu.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (patyBodVysky.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);

			// Same rule, with side C and ends A and B.
			PointF konec = new PointF (0, 0);

			// Vysky mohou lezet i mimo trojuhelnik, vypocita se, kde nakonec skonci
			if ((m_A_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC && m_B_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC))
			{
				// za obema body
				if (m_A_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_B_aktual.VzdalenostOdBodu (m_VyskaC_aktual))
				{
					konec = m_B_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
				}
				else
				{
					konec = m_A_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
				}
			}
			else if (m_A_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC)
			{
				konec = m_B_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			}
			else if (m_B_aktual.VzdalenostOdBodu (m_VyskaC_aktual) > m_stranaC)
			{
				konec = m_A_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			}
			else
			{
				return;
			}

			nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (konec.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (patyBodVysky.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (konec.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (patyBodVysky.X));
			nameDXF = nameDXF.Replace ("@HLADINA", DxfTexty.CaraNevid);
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// Metoda vlozi teznici A do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliTezniciADXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF bodA = m_A_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodTezniceA = m_TezniceA_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodA.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodTezniceA.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodA.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodTezniceA.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// Metoda vlozi teznici B do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliTezniciBDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF bodB = m_B_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodTezniceB = m_TezniceB_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodB.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodTezniceB.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodB.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodTezniceB.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// Metoda vlozi teznici C do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliTezniciCDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			// prepocitani souradnic
			PointF bodC = m_C_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodTezniceC = m_TezniceC_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodC.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodTezniceC.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodC.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodTezniceC.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// Metoda vlozi teziste jako malou kruznici do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliTezisteDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			String nameDxF;

			// prepocitani souradnic
			PointF bodTeziste = m_Teziste_aktual.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			nameDxF = DxfTexty.ZakladKruznice.Replace ("@XSTRED", Global.FormatovaniCislaDXF (bodTeziste.X));
			nameDxF = nameDxF.Replace ("@YSTRED", Global.FormatovaniCislaDXF (bodTeziste.Y));
			// The radius 0.5 is written as it is, not scaled.
			nameDxF = nameDxF.Replace ("@RADIUS", Global.FormatovaniCislaDXF (0.5));
			nameDxF = nameDxF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDxF);
		}

		/// <summary>
		/// Metoda vlozi kruznici vepsanou do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliKruzniciVepsanouDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			m_kruzniceVepsana.KresliDXF (ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
			m_kruzniceVepsana.KresliStredovyBodDXF (ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
		}

		/// <summary>
		/// Metoda vlozi kruznici opsanou do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliKruzniciOpsanouDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			m_kruzniceOpsana.KresliDXF (ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
			m_kruzniceOpsana.KresliStredovyBodDXF (ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
		}

		/// <summary>
		/// Metoda vlozi opsany obdelnik do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliNejmensiObdelnikDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			Obdelnik ob = new Obdelnik (SpocitatMinimalniSirkuOpsanehoObdlnk (), SpocitatMinimalniVyskuOpsanehoObdlnk (), 0, m_jednotkyDelky, m_jednotkyUhlu);
			String err = "";
			ob.DopocitatObrazec (ref err, ObdlnMetodaVypoctu.eSS);
			float posX = Min(m_A_aktual.X, m_B_aktual.X, m_C_aktual.X);
			float posY = Min(m_A_aktual.Y, m_B_aktual.Y, m_C_aktual.Y);
			ob.Posun (false, posX, posY);
			ob.KresliDXF (ref poleDxfEntit, hladina, scaleX, scaleY, pocatekX, pocatekY);
		}

		/// <summary>
		/// Metoda vlozi souradny system v tezisti do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="velikostFontu">velikostFontu</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliSouradnySystemVTezistiDXF (ref ArrayList poleDxfEntit, String hladina,
			float velikostFontu, float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			if (m_TezisteNum == null)
				return;

			float sirkaAktualni = SpocitatMinimalniSirkuOpsanehoObdlnk ();
			float vyskaAktualni = SpocitatMinimalniVyskuOpsanehoObdlnk ();


			// Unlike the screen version, the axes are not extended, and the labels sit exactly at
			// the axis ends and at the centroid.
			PointF bodX1 = (new Bod (m_minX, m_TezisteNum.Y)).BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodX2 = (new Bod (m_minX + sirkaAktualni, m_TezisteNum.Y)).BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);

			PointF bodY1 = (new Bod (m_TezisteNum.X, m_minY)).BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			PointF bodY2 = (new Bod (m_TezisteNum.X, m_minY + vyskaAktualni)).BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			
			// vykresleni a vlozeni do pole
			String nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodX1.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodX2.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodX1.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodX2.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);

			nameDXF = DxfTexty.ZakladPrimka.Replace ("@LYstart", Global.FormatovaniCislaDXF (bodY1.Y));
			nameDXF = nameDXF.Replace ("@LYend", Global.FormatovaniCislaDXF (bodY2.Y));
			nameDXF = nameDXF.Replace ("@LXstart", Global.FormatovaniCislaDXF (bodY1.X));
			nameDXF = nameDXF.Replace ("@LXend", Global.FormatovaniCislaDXF (bodY2.X));
			nameDXF = nameDXF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDXF);

			// text u pocatku (0,0)
			PointF textPocatek = (new Bod (0, 0)).BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			
			nameDXF = DxfTexty.ZakladText.Replace ("@HLADINA", hladina);
			nameDXF = nameDXF.Replace ("@xText", Global.FormatovaniCislaDXF (textPocatek.X));
			nameDXF = nameDXF.Replace ("@yText", Global.FormatovaniCislaDXF (textPocatek.Y));
			nameDXF = nameDXF.Replace ("@VELIKOST", Global.FormatovaniCislaDXF (velikostFontu));
			nameDXF = nameDXF.Replace ("@POPIS", "[0,0]");
			poleDxfEntit.Add (nameDXF);

			PointF textPosunX = bodX2;
			nameDXF = DxfTexty.ZakladText.Replace ("@HLADINA", hladina);
			nameDXF = nameDXF.Replace ("@xText", Global.FormatovaniCislaDXF (textPosunX.X));
			nameDXF = nameDXF.Replace ("@yText", Global.FormatovaniCislaDXF (textPosunX.Y));
			nameDXF = nameDXF.Replace ("@VELIKOST", Global.FormatovaniCislaDXF (velikostFontu));
			nameDXF = nameDXF.Replace ("@POPIS", "z");
			poleDxfEntit.Add (nameDXF);
			
			PointF textPosunY = bodY2;
			nameDXF = DxfTexty.ZakladText.Replace ("@HLADINA", hladina);
			nameDXF = nameDXF.Replace ("@xText", Global.FormatovaniCislaDXF (textPosunY.X));
			nameDXF = nameDXF.Replace ("@yText", Global.FormatovaniCislaDXF (textPosunY.Y));
			nameDXF = nameDXF.Replace ("@VELIKOST", Global.FormatovaniCislaDXF (velikostFontu));
			nameDXF = nameDXF.Replace ("@POPIS", "y");
			poleDxfEntit.Add (nameDXF);
			
			PointF textTeziste = m_TezisteNum.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			nameDXF = DxfTexty.ZakladText.Replace ("@HLADINA", hladina);
			nameDXF = nameDXF.Replace ("@xText", Global.FormatovaniCislaDXF (textTeziste.X));
			nameDXF = nameDXF.Replace ("@yText", Global.FormatovaniCislaDXF (textTeziste.Y));
			nameDXF = nameDXF.Replace ("@VELIKOST", Global.FormatovaniCislaDXF (velikostFontu));
			nameDXF = nameDXF.Replace ("@POPIS", "[xt;yt]");
			poleDxfEntit.Add (nameDXF);
		}

		/// <summary>
		/// Metoda vlozi numericky vypoctene teziste jako malou kruznici do pole DXF entit
		/// </summary>
		/// <param name="poleDxfEntit">poleDxfEntit</param>
		/// <param name="hladina">hladina</param>
		/// <param name="scaleX">scaleX</param>
		/// <param name="scaleY">scaleY</param>
		/// <param name="pocatekX">pocatekX</param>
		/// <param name="pocatekY">pocatekY</param>
		public void KresliTezisteNumDXF (ref ArrayList poleDxfEntit, String hladina,
			float scaleX, float scaleY, float pocatekX, float pocatekY)
		{
			if (m_TezisteNum == null)
				return;

			String nameDxF;

			// prepocitani souradnic
			PointF bodTeziste = m_TezisteNum.BodProKresleniDxf (scaleX, scaleY, pocatekX, pocatekY);
			nameDxF = DxfTexty.ZakladKruznice.Replace ("@XSTRED", Global.FormatovaniCislaDXF (bodTeziste.X));
			nameDxF = nameDxF.Replace ("@YSTRED", Global.FormatovaniCislaDXF (bodTeziste.Y));
			nameDxF = nameDxF.Replace ("@RADIUS", Global.FormatovaniCislaDXF (0.5));
			nameDxF = nameDxF.Replace ("@HLADINA", hladina);
			poleDxfEntit.Add (nameDxF);
		}

	}
}
