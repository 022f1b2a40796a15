/*
 * Solves simple physics formulas in chosen units, where each formula has three slots. Fyzika keeps
 * a catalogue of formula names mapped to FyzikalniVelicina values and to their formula text. For
 * each formula it tells a caller which labels and TypJednotek kinds belong to slots 1 to 3, and in
 * Vypocitej it solves for one slot from the other two. Each input is first converted from the
 * caller's unit into one fixed base unit by a per-quantity converter, the formula is evaluated in
 * those base units, and the result is converted back into the unit of the solved slot. JednCasu is
 * the converter for time, routing every conversion between seconds, minutes and hours through
 * seconds. All public Fyzika members and JednCasu.VratHodnotu check jednotky.bO first and do no
 * work when it is false.
 */
using System;
using System.Collections;

namespace melnoTix
{
    /// <summary>
    /// Besides the two lookup tables filled by the constructor, an instance holds no state, so one
    /// object can answer any number of Vypocitej and VratVeciProAktualizaci calls in any order.
    /// </summary>
    public class Fyzika
    {
        /// <summary>
        /// Maps the display name of each formula (the Czech text used as key) to its
        /// FyzikalniVelicina value; a caller can read it through Veliciny to offer a choice and
        /// then pass the value to VratVeciProAktualizaci and Vypocitej.
        /// </summary>
        private Hashtable m_mapaVelicin = new Hashtable();
        /// <summary>
        /// Maps the same display names to the formula written as text, e.g. "P = U * I"; its keys
        /// are kept identical to those of m_mapaVelicin so one name looks up both the value and its
        /// formula.
        /// </summary>
        private Hashtable m_mapaComentVelicin = new Hashtable();
        /// <summary>
        /// Filling the tables here means both properties have their entries ready as soon as
        /// construction ends.
        /// </summary>
        public Fyzika()
        {
            // When jednotky.bO is false both tables stay empty rather than null, although Veliciny
            // and KomentareVelicin then return null anyway.
            if (!jednotky.bO)
                return;

            // Called only from here, so the tables are filled exactly once per instance.
            NaplnVeliciny();
        }
        /// <summary>
        /// Adds one entry per formula to both tables, always under the same key, so the two tables
        /// end up with the same set of keys.
        /// </summary>
        private void NaplnVeliciny()
        {
            // Clearing first lets this run again without Hashtable.Add throwing ArgumentException
            // on a key that is already present; for the same reason every key added below must
            // stay distinct.
            m_mapaVelicin.Clear();
            m_mapaComentVelicin.Clear();
            
            // s is reused as the key for the pair of Add calls that follows each assignment.
            String s;

            // Rotational power takes n in revolutions per minute, which is why Vypocitej divides
            // by 60 in that case to work per second.
            s = "Výkon mechanický (rotace)";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eVykonMechRotPohyb);
            m_mapaComentVelicin.Add(s, "P = M * 2 * PI * n");

            s = "Výkon mech. (přímočarý pohyb)";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eVykonMechPrimPohyb);
            m_mapaComentVelicin.Add(s, "P = F * v");

            s = "Výkon elektrický (stejnosměrný)";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eVykonEl);
            m_mapaComentVelicin.Add(s, "P = U * I");

            s = "Rychlost obvodová";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eRychlostRot);
            m_mapaComentVelicin.Add(s, "v = r * (2 * PI * n)");

            s = "Rychlost (přímočarý pohyb)";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eRychlostPrim);
            m_mapaComentVelicin.Add(s, "v = s / t");

            s = "Síla";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eSila);
            m_mapaComentVelicin.Add(s, "F = m * a");

            // Gravitational force keeps g as a slot the user fills in, whereas potential energy
            // below uses a fixed g inside Vypocitej.
            s = "Síla gravitační";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eSilaGravitacni);
            m_mapaComentVelicin.Add(s, "F = m * g");
            
            s = "Moment síly";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eMomentSily);
            m_mapaComentVelicin.Add(s, "M = F * r");

            s = "Průtok (z objemu a času)";
            m_mapaVelicin.Add(s, FyzikalniVelicina.ePrutokZobjemuAcasu);
            m_mapaComentVelicin.Add(s, "Q = V / t");

            s = "Průtok (z plochy a rychlosti)";
            m_mapaVelicin.Add(s, FyzikalniVelicina.ePrutokZplochyArychlosti);
            m_mapaComentVelicin.Add(s, "Q = S * v");

            s = "Tlak";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eTlak);
            m_mapaComentVelicin.Add(s, "p = F / S");

            s = "Energie elektrická";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eEnergieElektr);
            m_mapaComentVelicin.Add(s, "E = P * t");

            s = "Energie kinetická";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eEnergieKineticka);
            m_mapaComentVelicin.Add(s, "E = 0.5 * m * v^2");
            
            s = "Energie potenciální - polohová";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eEnergiePotencialni);
            m_mapaComentVelicin.Add(s, "E = m * g * h");

            s = "Energie potenciální - pružnosti";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eEnergiePruznosti);
            m_mapaComentVelicin.Add(s, "E = 0.5 * k * y^2");

            s = "Energie potenciální - tlaková";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eEnergieTlakova);
            m_mapaComentVelicin.Add(s, "E = p * V");

            s = "Ohmův zákon";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eOhmuvZakon);
            m_mapaComentVelicin.Add(s, "U = R * I");

            s = "Hustota";
            m_mapaVelicin.Add(s, FyzikalniVelicina.eHustota);
            m_mapaComentVelicin.Add(s, "ρ = m / V");

        }
        /// <summary>
        /// Fills the three label strings and three unit kinds for the slots of one formula. Slots 1
        /// and 2 are the right-hand operands and slot 3 is the left-hand result, the same order
        /// Vypocitej uses for jedn1..3, hodn1..3 and poradiVypoctu. The arguments are ref, so a
        /// velicina not covered by any branch, or a false jednotky.bO, leaves the caller's values
        /// unchanged.
        /// </summary>
        public void VratVeciProAktualizaci( FyzikalniVelicina velicina, ref String popis1, ref String popis2, ref String popis3,
            ref TypJednotek typJedn1, ref TypJednotek typJedn2, ref TypJednotek typJedn3 )
        {
            if ( !jednotky.bO)
                return;

            // Each label starts with the symbol used in the formula text from NaplnVeliciny, e.g.
            // "M: Moment síly" for M in P = M * 2 * PI * n, so the label and the formula can be
            // shown side by side.
            if ( velicina == FyzikalniVelicina.eVykonMechRotPohyb)
            {
                popis1 = "M: Moment síly";
                popis2 = "n: Otáčky";
                popis3 = "P: Výkon";
                typJedn1 = TypJednotek.eMomentSily;
                typJedn2 = TypJednotek.eOtacky;
                typJedn3 = TypJednotek.eVykon;
            }
            else if (velicina == FyzikalniVelicina.eVykonMechPrimPohyb)
            {
                popis1 = "F: Síla";
                popis2 = "v: Rychlost";
                popis3 = "P: Výkon";
                typJedn1 = TypJednotek.eSila;
                typJedn2 = TypJednotek.eRychlost;
                typJedn3 = TypJednotek.eVykon;
            }
            else if (velicina == FyzikalniVelicina.eVykonEl)
            {
                popis1 = "U: Elektrické napětí";
                popis2 = "I: Elektrický proud";
                popis3 = "P: Výkon";
                typJedn1 = TypJednotek.eElNapeti;
                typJedn2 = TypJednotek.eElProud;
                typJedn3 = TypJednotek.eVykon;
            }
            else if (velicina == FyzikalniVelicina.eRychlostRot)
            {
                // The radius uses the general length unit kind, the same as a distance or a
                // height.
                popis1 = "r: Poloměr rotace";
                popis2 = "n: Otáčky";
                popis3 = "v: Obvod. rychlost";
                typJedn1 = TypJednotek.eDelka;
                typJedn2 = TypJednotek.eOtacky;
                typJedn3 = TypJednotek.eRychlost;
            }
            else if (velicina == FyzikalniVelicina.eRychlostPrim)
            {
                popis1 = "s: Dráha";
                popis2 = "t: Čas";
                popis3 = "v: Rychlost";
                typJedn1 = TypJednotek.eDelka;
                typJedn2 = TypJednotek.eCas;
                typJedn3 = TypJednotek.eRychlost;
            }
            else if (velicina == FyzikalniVelicina.eSila)
            {
                popis1 = "m: Hmotnost";
                popis2 = "a: Zrychlení";
                popis3 = "F: Síla";
                typJedn1 = TypJednotek.eHmotnost;
                typJedn2 = TypJednotek.eZrychleni;
                typJedn3 = TypJednotek.eSila;
            }
            else if (velicina == FyzikalniVelicina.eSilaGravitacni)
            {
                // Same unit kinds as eSila; only the label of slot 2 differs, naming the
                // acceleration as gravitational.
                popis1 = "m: Hmotnost";
                popis2 = "g: Tíhové zrychlení";
                popis3 = "F: Síla";
                typJedn1 = TypJednotek.eHmotnost;
                typJedn2 = TypJednotek.eZrychleni;
                typJedn3 = TypJednotek.eSila;
            }
            else if (velicina == FyzikalniVelicina.eMomentSily)
            {
                popis1 = "F: Síla";
                popis2 = "r: Délka ramene";
                popis3 = "M: Moment síly";
                typJedn1 = TypJednotek.eSila;
                typJedn2 = TypJednotek.eDelka;
                typJedn3 = TypJednotek.eMomentSily;
            }
            else if (velicina == FyzikalniVelicina.ePrutokZobjemuAcasu)
            {
                popis1 = "V: Objem";
                popis2 = "t: Čas";
                popis3 = "Q: Průtok";
                typJedn1 = TypJednotek.eObjem;
                typJedn2 = TypJednotek.eCas;
                typJedn3 = TypJednotek.ePrutok;
            }
            else if (velicina == FyzikalniVelicina.ePrutokZplochyArychlosti)
            {
                popis1 = "S: Plocha průřezu";
                popis2 = "v: Rychlost proudění";
                popis3 = "Q: Průtok";
                typJedn1 = TypJednotek.eObsah;
                typJedn2 = TypJednotek.eRychlost;
                typJedn3 = TypJednotek.ePrutok;
            }
            else if (velicina == FyzikalniVelicina.eTlak)
            {
                popis1 = "F: Síla";
                popis2 = "S: Plocha";
                popis3 = "p: Tlak";
                typJedn1 = TypJednotek.eSila;
                typJedn2 = TypJednotek.eObsah;
                typJedn3 = TypJednotek.eTlak;
            }
            else if (velicina == FyzikalniVelicina.eEnergieElektr)
            {
                popis1 = "P: Výkon";
                popis2 = "t: Čas";
                popis3 = "E: Energie";
                typJedn1 = TypJednotek.eVykon;
                typJedn2 = TypJednotek.eCas;
                typJedn3 = TypJednotek.eEnergie;
            }
            else if (velicina == FyzikalniVelicina.eEnergieKineticka)
            {
                popis1 = "m: Hmotnost";
                popis2 = "v: Rychlost";
                popis3 = "E: Energie";
                typJedn1 = TypJednotek.eHmotnost;
                typJedn2 = TypJednotek.eRychlost;
                typJedn3 = TypJednotek.eEnergie;
            }
            else if (velicina == FyzikalniVelicina.eEnergiePotencialni)
            {
                // Height is measured with the length unit kind, so slot 2 offers the same units as
                // a radius or a distance.
                popis1 = "m: Hmotnost";
                popis2 = "h: Výška";
                popis3 = "E: Energie";
                typJedn1 = TypJednotek.eHmotnost;
                typJedn2 = TypJednotek.eDelka;
                typJedn3 = TypJednotek.eEnergie;
            }
            else if (velicina == FyzikalniVelicina.eEnergiePruznosti)
            {
                popis1 = "k: Tuhost pružiny";
                popis2 = "y: Výchylka pružiny";
                popis3 = "E: Energie";
                typJedn1 = TypJednotek.eTuhost;
                typJedn2 = TypJednotek.eDelka;
                typJedn3 = TypJednotek.eEnergie;
            }
            else if (velicina == FyzikalniVelicina.eEnergieTlakova)
            {
                popis1 = "p: Tlak";
                popis2 = "V: Objem";
                popis3 = "E: Energie";
                typJedn1 = TypJednotek.eTlak;
                typJedn2 = TypJednotek.eObjem;
                typJedn3 = TypJednotek.eEnergie;
            }
            else if (velicina == FyzikalniVelicina.eOhmuvZakon)
            {
                // The order R, I, U matches the Ohm's law branch of Vypocitej, where slot 1 is
                // resistance, slot 2 current and slot 3 voltage.
                popis1 = "R: Elektrický odpor";
                popis2 = "I: Elektrický proud";
                popis3 = "U: Elektrické napětí";
                typJedn1 = TypJednotek.eElOdpor;
                typJedn2 = TypJednotek.eElProud;
                typJedn3 = TypJednotek.eElNapeti;
            }
            else if (velicina == FyzikalniVelicina.eHustota)
            {
                popis1 = "m: Hmotnost";
                popis2 = "V: Objem";
                popis3 = "ρ: Hustota";
                typJedn1 = TypJednotek.eHmotnost;
                typJedn2 = TypJednotek.eObjem;
                typJedn3 = TypJednotek.eHustota;
            }
        }
        /// <summary>
        /// Solves the formula for the slot numbered poradiVypoctu (1, 2 or 3) from the other two
        /// slots. Each value is given in the unit named by the matching jedn string, and the result
        /// comes back in that slot's unit. The value passed for the solved slot is still converted
        /// but not used. An unknown velicina or a poradiVypoctu outside 1 to 3 returns -99; a false
        /// jednotky.bO returns 0.0.
        /// </summary>
        public double Vypocitej(FyzikalniVelicina velicina, int poradiVypoctu, String jedn1, String jedn2, String jedn3, double hodn1, double hodn2, double hodn3)
        {
            if ( !jednotky.bO)
                return (0.0);

            // Stays -99 when no velicina branch matches or when poradiVypoctu is not 1, 2 or 3.
            double novaHodnota = -99;
            // Electric energy is worked in kW, s and kJ rather than W, s and J; since 1 kW for 1 s
            // is 1 kJ, the formula needs no extra factor. Example: 2 kW for 3600 s gives 7200 kJ.
            if (velicina == FyzikalniVelicina.eEnergieElektr)
            {
                // E = P * t
                JednVykonu jVykonu = new JednVykonu();
                JednCasu jCasu = new JednCasu();
                JednEnergie jEnergie = new JednEnergie();
                
                // přepočet do základní jednotky
                double vykon = jVykonu.VratHodnotu("kW", jedn1, hodn1);
                // Each inbound VratHodnotu call takes the base unit first and the caller's unit
                // second, so the value comes out in the base unit; the outbound calls below swap
                // the two so the result goes back into the caller's unit.
                double cas = jCasu.VratHodnotu("s", jedn2, hodn2);
                double energie = jEnergie.VratHodnotu("kJ", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                // Slot 1 divides energy by time; a zero time gives an infinite or NaN result,
                // because double division does not throw.
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = energie / cas;
                    novaHodnota = jVykonu.VratHodnotu(jedn1, "kW", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = energie / vykon;
                    novaHodnota = jCasu.VratHodnotu(jedn2, "s", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = vykon * cas;
                    novaHodnota = jEnergie.VratHodnotu(jedn3, "kJ", hodnotaPomocna);
                }
            }
            else if (velicina == FyzikalniVelicina.eEnergieKineticka)
            {
                // E = 0.5 * m * v^2
                JednHmotnosti jHmotnosti = new JednHmotnosti();
                // Kinetic energy is worked in kg, m/s and J, so 0.5 * m * v^2 needs no further
                // factor.
                JednRychlosti jRychlosti = new JednRychlosti();
                JednEnergie jEnergie = new JednEnergie();

                // přepočet do základní jednotky
                double hmotnost = jHmotnosti.VratHodnotu("kg", jedn1, hodn1);
                double rychlost = jRychlosti.VratHodnotu("m/s", jedn2, hodn2);
                double energie = jEnergie.VratHodnotu("J", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                // Mass is 2E / v^2; e.g. 9 J at 3 m/s gives 2 * 9 / 9 = 2 kg.
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = 2 * energie / (rychlost * rychlost);
                    novaHodnota = jHmotnosti.VratHodnotu(jedn1, "kg", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    // Speed is the positive root of 2E / m, e.g. 9 J with 2 kg gives sqrt(9) = 3
                    // m/s; a negative quotient makes Math.Sqrt return NaN.
                    hodnotaPomocna = Math.Sqrt(2 * energie / hmotnost);
                    novaHodnota = jRychlosti.VratHodnotu(jedn2, "m/s", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    // Reverses the example above: 0.5 * 2 * 3 * 3 = 9 J.
                    hodnotaPomocna = 0.5 * hmotnost * rychlost * rychlost;
                    novaHodnota = jEnergie.VratHodnotu(jedn3, "J", hodnotaPomocna);
                }
            }
            else if (velicina == FyzikalniVelicina.eEnergiePotencialni)
            {
                // E = m * g * h
                JednHmotnosti jHmotnosti = new JednHmotnosti();
                JednDelky jDelky = new JednDelky();
                JednEnergie jEnergie = new JednEnergie();

                // přepočet do základní jednotky
                double hmotnost = jHmotnosti.VratHodnotu("kg", jedn1, hodn1);
                double delka = jDelky.VratHodnotu("m", jedn2, hodn2);
                double energie = jEnergie.VratHodnotu("J", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                // The standard gravity 9.80665 m/s^2 is written into all three cases, so this
                // formula has no g slot; 2 kg at 10 m gives 2 * 10 * 9.80665 = 196.133 J, and slot
                // 1 from 196.133 J at 10 m gives back 2 kg.
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = energie / (delka * 9.80665);
                    novaHodnota = jHmotnosti.VratHodnotu(jedn1, "kg", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = energie / (hmotnost * 9.80665);
                    novaHodnota = jDelky.VratHodnotu(jedn2, "m", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = hmotnost * delka * 9.80665;
                    novaHodnota = jEnergie.VratHodnotu(jedn3, "J", hodnotaPomocna);
                }
            }
            else if (velicina == FyzikalniVelicina.eEnergiePruznosti)
            {
                // E = 0.5 * k * y^2
                JednTuhost jTuhost = new JednTuhost();
                // Stiffness is taken in N/m and the deflection y in m, so 0.5 * k * y^2 comes out
                // directly in J.
                JednDelky jDelky = new JednDelky();
                JednEnergie jEnergie = new JednEnergie();

                // přepočet do základní jednotky
                double tuhost = jTuhost.VratHodnotu("N/m", jedn1, hodn1);
                double delka = jDelky.VratHodnotu("m", jedn2, hodn2);
                double energie = jEnergie.VratHodnotu("J", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                // k = 2E / y^2; e.g. 1 J at 0.1 m gives 2 / 0.01 = 200 N/m, and slot 3 reverses it
                // as 0.5 * 200 * 0.01 = 1 J.
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna =  2 * energie / (delka * delka);
                    novaHodnota = jTuhost.VratHodnotu(jedn1, "N/m", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    // As with kinetic speed, the deflection comes out as the non-negative root.
                    hodnotaPomocna = Math.Sqrt(2 * energie / tuhost);
                    novaHodnota = jDelky.VratHodnotu(jedn2, "m", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = 0.5 * tuhost * delka * delka;
                    novaHodnota = jEnergie.VratHodnotu(jedn3, "J", hodnotaPomocna);
                }
            }
            else if (velicina == FyzikalniVelicina.eEnergieTlakova)
            {
                // E = p * V
                JednTlaku jTlaku = new JednTlaku();
                // Pa times m3 is J, so no factor is needed; 2000 Pa over 0.5 m3 gives 1000 J.
                JednObjemu jObjemu = new JednObjemu();
                JednEnergie jEnergie = new JednEnergie();

                // přepočet do základní jednotky
                double tlak = jTlaku.VratHodnotu("Pa", jedn1, hodn1);
                double objem = jObjemu.VratHodnotu("m3", jedn2, hodn2);
                double energie = jEnergie.VratHodnotu("J", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = energie / objem;
                    novaHodnota = jTlaku.VratHodnotu(jedn1, "Pa", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = energie / tlak;
                    novaHodnota = jObjemu.VratHodnotu(jedn2, "m3", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = tlak * objem;
                    novaHodnota = jEnergie.VratHodnotu(jedn3, "J", hodnotaPomocna);
                }
            }
            else if (velicina == FyzikalniVelicina.eHustota)
            {
                // ρ = m / V
                JednHmotnosti jHmotnosti = new JednHmotnosti();
                // kg over m3 gives kg/m3; 10 kg in 0.005 m3 gives 2000 kg/m3, and slot 2 recovers
                // 10 / 2000 = 0.005 m3.
                JednObjemu jObjemu = new JednObjemu();
                JednHustoty jHustoty = new JednHustoty();

                // přepočet do základní jednotky
                double hmotnost = jHmotnosti.VratHodnotu("kg", jedn1, hodn1);
                double objem = jObjemu.VratHodnotu("m3", jedn2, hodn2);
                double hustota = jHustoty.VratHodnotu("kg/m3", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = hustota * objem;
                    novaHodnota = jHmotnosti.VratHodnotu(jedn1, "kg", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = hmotnost / hustota;
                    novaHodnota = jObjemu.VratHodnotu(jedn2, "m3", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = hmotnost / objem;
                    novaHodnota = jHustoty.VratHodnotu(jedn3, "kg/m3", hodnotaPomocna);
                }
            }
            // Moment síly
            else if (velicina == FyzikalniVelicina.eMomentSily)
            {
                // Force in N times arm in m gives Nm; 50 N on 0.2 m gives 10 Nm, and slot 2 gives
                // back 10 / 50 = 0.2 m.
                JednSily jSily = new JednSily();
                JednDelky jDelky = new JednDelky();
                JednMomentSily jMoment = new JednMomentSily();

                // přepočet do základní jednotky
                double sila = jSily.VratHodnotu("N", jedn1, hodn1);
                double delka = jDelky.VratHodnotu("m", jedn2, hodn2);
                double moment = jMoment.VratHodnotu("Nm", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = moment / delka;
                    novaHodnota = jSily.VratHodnotu(jedn1, "N", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = moment / sila;
                    novaHodnota = jDelky.VratHodnotu(jedn2, "m", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = sila * delka;
                    novaHodnota = jMoment.VratHodnotu(jedn3, "Nm", hodnotaPomocna);
                }
            }
            // Ohmův zákon
            else if (velicina == FyzikalniVelicina.eOhmuvZakon)
            {
                JednElOdpor jOdpor = new JednElOdpor();
                JednElProudu jProud = new JednElProudu();
                JednElNapeti jNapeti = new JednElNapeti();
                
                // přepočet do základní jednotky
                double odpor = jOdpor.VratHodnotu("Ω", jedn1, hodn1);
                double proud = jProud.VratHodnotu("A", jedn2, hodn2);
                double napeti = jNapeti.VratHodnotu("V", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = napeti / proud;
                    novaHodnota = jOdpor.VratHodnotu(jedn1, "Ω", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = napeti / odpor;
                    novaHodnota = jProud.VratHodnotu(jedn2, "A", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = odpor * proud;
                    novaHodnota = jNapeti.VratHodnotu(jedn3, "V", hodnotaPomocna);
                }
            }
            // Průtok z objemu a času
            else if (velicina == FyzikalniVelicina.ePrutokZobjemuAcasu)
            {
                JednObjemu jObjemu = new JednObjemu();
                JednCasu jCasu = new JednCasu();
                JednPrutoku jPrutoku = new JednPrutoku();
                                
                // přepočet do základní jednotky
                double objem = jObjemu.VratHodnotu("m3", jedn1, hodn1);
                double cas = jCasu.VratHodnotu("s", jedn2, hodn2);
                // JednPrutoku.VratHodnotu takes a fourth argument, passed as 1.0 both for the
                // conversion in and for the conversion back in this branch and the next.
                double prutok = jPrutoku.VratHodnotu("m3/s", jedn3, hodn3, 1.0);
                                
                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    // Volume is flow times time; 0.05 m3/s over 60 s gives 3 m3, and slot 3 gives
                    // 3 / 60 = 0.05 m3/s.
                    hodnotaPomocna = prutok * cas;
                    novaHodnota = jObjemu.VratHodnotu(jedn1, "m3", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = objem / prutok;
                    novaHodnota = jCasu.VratHodnotu(jedn2, "s", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = objem / cas;
                    novaHodnota = jPrutoku.VratHodnotu(jedn3, "m3/s", hodnotaPomocna, 1.0);
                }
            }
            // Průtok ze plochy a rychlosti
            else if (velicina == FyzikalniVelicina.ePrutokZplochyArychlosti)
            {
                // m2 times m/s gives m3/s; 0.01 m2 at 2 m/s gives 0.02 m3/s.
                JednObsahu jObsahu = new JednObsahu();
                JednRychlosti jRychlosti = new JednRychlosti();
                JednPrutoku jPrutoku = new JednPrutoku();

                // přepočet do základní jednotky
                double obsah = jObsahu.VratHodnotu("m2", jedn1, hodn1);
                double rychlost = jRychlosti.VratHodnotu("m/s", jedn2, hodn2);
                double prutok = jPrutoku.VratHodnotu("m3/s", jedn3, hodn3, 1.0);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = prutok / rychlost;
                    novaHodnota = jObsahu.VratHodnotu(jedn1, "m2", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = prutok / obsah;
                    novaHodnota = jRychlosti.VratHodnotu(jedn2, "m/s", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = obsah * rychlost;
                    novaHodnota = jPrutoku.VratHodnotu(jedn3, "m3/s", hodnotaPomocna, 1.0);
                }
            }
            // Dráha
            else if (velicina == FyzikalniVelicina.eRychlostPrim)
            {
                // This branch handles eRychlostPrim: slot 1 is the distance s, slot 2 the time t
                // and slot 3 the speed v.
                JednDelky jDelky = new JednDelky();
                JednCasu jCasu = new JednCasu();
                JednRychlosti jRychlosti = new JednRychlosti();

                // přepočet do základní jednotky
                double delka = jDelky.VratHodnotu("m", jedn1, hodn1);
                double cas = jCasu.VratHodnotu("s", jedn2, hodn2);
                double rychlost = jRychlosti.VratHodnotu("m/s", jedn3, hodn3);
                
                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    // 5 m/s for 20 s gives 100 m; slot 3 from 100 m and 20 s gives back 5 m/s.
                    hodnotaPomocna = rychlost * cas;
                    novaHodnota = jDelky.VratHodnotu(jedn1, "m", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = delka / rychlost;
                    novaHodnota = jCasu.VratHodnotu(jedn2, "s", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = delka / cas;
                    novaHodnota = jRychlosti.VratHodnotu(jedn3, "m/s", hodnotaPomocna);
                }
            }
            // Otáčky
            else if (velicina == FyzikalniVelicina.eRychlostRot)
            {
                // Revolutions stay in 1/min, so each case multiplies or divides by 60 to work in
                // revolutions per second, with 2 * PI * r as the distance per revolution.
                JednDelky jDelky = new JednDelky();
                JednOtacek jOtaceni = new JednOtacek();
                JednRychlosti jRychlosti = new JednRychlosti();
                
                // přepočet do základní jednotky
                double delka = jDelky.VratHodnotu("m", jedn1, hodn1);
                double ot = jOtaceni.VratHodnotu("1/min", jedn2, hodn2);
                double ry = jRychlosti.VratHodnotu("m/s", jedn3, hodn3);
                                
                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    // r = 60 v / (2 PI n); e.g. 6.283 m/s at 600 1/min gives 60 * 6.283 / (2 * PI
                    // * 600) ≈ 0.1 m.
                    hodnotaPomocna = 60 * ry / (2 * Math.PI * ot);
                    novaHodnota = jDelky.VratHodnotu(jedn1, "m", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = 60 * ry / (2 * Math.PI * delka);
                    novaHodnota = jOtaceni.VratHodnotu(jedn2, "1/min", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    // 0.1 m at 600 1/min gives 0.1 * 2 * PI * 600 / 60 = 2 PI ≈ 6.283 m/s.
                    hodnotaPomocna = delka * 2 * Math.PI * ot / 60.0;
                    novaHodnota = jRychlosti.VratHodnotu(jedn3, "m/s", hodnotaPomocna);
                }
            }
            // Síla
            else if (velicina == FyzikalniVelicina.eSila)
            {
                // Acceleration is converted through "m.s-2"; 2 kg at 3 m.s-2 gives 6 N.
                JednHmotnosti jHmotnosti = new JednHmotnosti();
                JednZrychleni jZrychleni = new JednZrychleni();
                JednSily jSily = new JednSily();

                // přepočet do základní jednotky
                double hmotnost = jHmotnosti.VratHodnotu("kg", jedn1, hodn1);
                double zrychleni = jZrychleni.VratHodnotu("m.s-2", jedn2, hodn2);
                double sila = jSily.VratHodnotu("N", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = sila / zrychleni;
                    novaHodnota = jHmotnosti.VratHodnotu(jedn1, "kg", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = sila / hmotnost;
                    novaHodnota = jZrychleni.VratHodnotu(jedn2, "m.s-2", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = hmotnost * zrychleni;
                    novaHodnota = jSily.VratHodnotu(jedn3, "N", hodnotaPomocna);
                }
            }
            // Gravitační síla
            else if (velicina == FyzikalniVelicina.eSilaGravitacni)
            {
                // Computed exactly as eSila, with g taken from slot 2 as entered rather than the
                // fixed 9.80665 used for potential energy.
                JednHmotnosti jHmotnosti = new JednHmotnosti();
                JednZrychleni jZrychleni = new JednZrychleni();
                JednSily jSily = new JednSily();

                // přepočet do základní jednotky
                double hmotnost = jHmotnosti.VratHodnotu("kg", jedn1, hodn1);
                double zrychleni = jZrychleni.VratHodnotu("m.s-2", jedn2, hodn2);
                double sila = jSily.VratHodnotu("N", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = sila / zrychleni;
                    novaHodnota = jHmotnosti.VratHodnotu(jedn1, "kg", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = sila / hmotnost;
                    novaHodnota = jZrychleni.VratHodnotu(jedn2, "m.s-2", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = hmotnost * zrychleni;
                    novaHodnota = jSily.VratHodnotu(jedn3, "N", hodnotaPomocna);
                }
            }
            // Tlak
            else if (velicina == FyzikalniVelicina.eTlak)
            {
                // 100 N on 0.5 m2 gives 200 Pa; slot 1 multiplies back 200 * 0.5 = 100 N.
                JednSily jSily = new JednSily();
                JednObsahu jObsahu = new JednObsahu();
                JednTlaku jTlaku = new JednTlaku();

                // přepočet do základní jednotky
                double sila = jSily.VratHodnotu("N", jedn1, hodn1);
                double obsah = jObsahu.VratHodnotu("m2", jedn2, hodn2);
                double tlak = jTlaku.VratHodnotu("Pa", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = tlak * obsah;
                    novaHodnota = jSily.VratHodnotu(jedn1, "N", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = sila / tlak;
                    novaHodnota = jObsahu.VratHodnotu(jedn2, "m2", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = sila / obsah;
                    novaHodnota = jTlaku.VratHodnotu(jedn3, "Pa", hodnotaPomocna);
                }
            }
            // Výkon elektrický
            else if (velicina == FyzikalniVelicina.eVykonEl)
            {
                // Electric power is converted through W here, while eEnergieElektr converts power
                // through kW; 230 V at 2 A gives 460 W.
                JednElNapeti jNapeti = new JednElNapeti();
                JednElProudu jProud = new JednElProudu();
                JednVykonu jVykonu = new JednVykonu();

                // přepočet do základní jednotky
                double napeti = jNapeti.VratHodnotu("V", jedn1, hodn1);
                double proud = jProud.VratHodnotu("A", jedn2, hodn2);
                double vykon = jVykonu.VratHodnotu("W", jedn3, hodn3);

                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = vykon / proud;
                    novaHodnota = jNapeti.VratHodnotu(jedn1, "V", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = vykon / napeti;
                    novaHodnota = jProud.VratHodnotu(jedn2, "A", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = napeti * proud;
                    novaHodnota = jVykonu.VratHodnotu(jedn3, "W", hodnotaPomocna);
                }
            }
            // Výkon mechanický přímočarý pohyb
            else if (velicina == FyzikalniVelicina.eVykonMechPrimPohyb)
            {
                // 500 N at 2 m/s gives 1000 W; slot 2 gives back 1000 / 500 = 2 m/s.
                JednSily jSily = new JednSily();
                JednRychlosti jRychlosti = new JednRychlosti();
                JednVykonu jVykonu = new JednVykonu();

                // přepočet do základní jednotky
                double sila = jSily.VratHodnotu("N", jedn1, hodn1);
                double rychlost = jRychlosti.VratHodnotu("m/s", jedn2, hodn2);
                double vykon = jVykonu.VratHodnotu("W", jedn3, hodn3);
                
                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    hodnotaPomocna = vykon / rychlost;
                    novaHodnota = jSily.VratHodnotu(jedn1, "N", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = vykon / sila;
                    novaHodnota = jRychlosti.VratHodnotu(jedn2, "m/s", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = sila * rychlost;
                    novaHodnota = jVykonu.VratHodnotu(jedn3, "W", hodnotaPomocna);
                }
            }
            // Výkon mechanický rotační pohyb
            else if (velicina == FyzikalniVelicina.eVykonMechRotPohyb)
            {
                // Power in W is M * 2 * PI * n / 60 with n in 1/min; 10 Nm at 1500 1/min gives 10
                // * 2 * PI * 25 ≈ 1570.8 W.
                JednMomentSily jMoment = new JednMomentSily();
                JednOtacek jOtaceni = new JednOtacek();
                JednVykonu jVykonu = new JednVykonu();

                // přepočet do základní jednotky
                double moment = jMoment.VratHodnotu("Nm", jedn1, hodn1);
                double ot = jOtaceni.VratHodnotu("1/min", jedn2, hodn2);
                double vykon = jVykonu.VratHodnotu("W", jedn3, hodn3);
                                
                // priranini hledane hodnoty
                double hodnotaPomocna = 0;
                if (poradiVypoctu == 1)
                {
                    // Moment is 60 P / (2 PI n); 1570.8 W at 1500 1/min gives back about 10 Nm.
                    hodnotaPomocna = 60 * vykon / (2 * Math.PI * ot);
                    novaHodnota = jMoment.VratHodnotu(jedn1, "Nm", hodnotaPomocna);
                }
                else if (poradiVypoctu == 2)
                {
                    hodnotaPomocna = 60 * vykon / (2 * Math.PI * moment);
                    novaHodnota = jOtaceni.VratHodnotu(jedn2, "1/min", hodnotaPomocna);
                }
                else if (poradiVypoctu == 3)
                {
                    hodnotaPomocna = moment * 2 * Math.PI * ot / 60.0;
                    novaHodnota = jVykonu.VratHodnotu(jedn3, "W", hodnotaPomocna);
                }
            }
            // Whatever the converters return, including the -9999 that JednCasu.VratHodnotu gives
            // for an unknown unit, feeds straight into the arithmetic and so into this value.
            return (novaHodnota);
        }
        /// <summary>
        /// Returns the table held by this object itself, not a copy, so changes a caller makes to
        /// it affect this instance; null when jednotky.bO is false.
        /// </summary>
        public Hashtable Veliciny
        {
            get
            {
                if ( !jednotky.bO)
                    return (null);
                return (m_mapaVelicin);
            }
        }
        /// <summary>
        /// Same as Veliciny but for the formula texts, looked up with the same display name.
        /// </summary>
        public Hashtable KomentareVelicin
        {
            get
            {
                if ( !jednotky.bO)
                    return (null);
                return (m_mapaComentVelicin);
            }
        }
    }

    /// <summary>
    /// The unit symbols serve both as keys and as values of m_mapaJednotek, and every conversion
    /// between minutes and hours passes through seconds.
    /// </summary>
    public class JednCasu
    {
        /// <summary>
        /// Maps each supported symbol to itself; VratHodnotu uses it as the set of accepted names
        /// and reads the symbol back from it.
        /// </summary>
        private Hashtable m_mapaJednotek = new Hashtable();
        /// <summary>
        /// Maps each unit symbol to its Czech name for display.
        /// </summary>
        private Hashtable m_mapaPopisu = new Hashtable();
        public JednCasu()
        {
            m_mapaJednotek.Add("s", "s");
            m_mapaJednotek.Add("min", "min");
            m_mapaJednotek.Add("h", "h");

            m_mapaPopisu.Add("s", "sekunda");
            m_mapaPopisu.Add("min", "minuta");
            m_mapaPopisu.Add("h", "hodina");
        }
        /// <summary>
        /// Builds a new list of the unit symbols on each read; the order follows Hashtable
        /// enumeration, not the order of the Add calls, so it is not guaranteed to be s, min, h.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                IDictionaryEnumerator myEnumerator = m_mapaJednotek.GetEnumerator();
                ArrayList listJednotek = new ArrayList();

                while (myEnumerator.MoveNext())
                {
                    listJednotek.Add(myEnumerator.Key.ToString());
                }

                return (listJednotek);
            }
        }
        /// <summary>
        /// Returns the description table held by this object, not a copy.
        /// </summary>
        public Hashtable Popisy
        {
            get
            {
                return (m_mapaPopisu);
            }
        }
        /// <summary>
        /// Seconds are the hub through which VratHodnotu routes every conversion.
        /// </summary>
        public String JmenoSIjednotky
        {
            get
            {
                return ("s");
            }
        }
        /// <summary>
        /// 2 h gives 2 * 3600 = 7200 s.
        /// </summary>
        private double htos(double h)
        {
            return (h * 3600);
        }
        /// <summary>
        /// 1800 s gives 1800 / 3600 = 0.5 h.
        /// </summary>
        private double stoh(double s)
        {
            return (s / 3600);
        }
        /// <summary>
        /// 3 min gives 180 s; stomin below reverses it.
        /// </summary>
        private double mintos(double min)
        {
            return (min * 60);
        }
        private double stomin(double s)
        {
            return (s / 60);
        }
        /// <summary>
        /// Converts puvodniHodnota from puvodniJednotka to novaJednotka, with the target unit as
        /// the first argument. It returns 0 when jednotky.bO is false and -9999 when either name is
        /// not s, min or h. Names match exactly and case-sensitively, because Hashtable uses the
        /// string's own equality and hash code.
        /// </summary>
        public double VratHodnotu(String novaJednotka, String puvodniJednotka, double puvodniHodnota)
        {
            if ( !jednotky.bO)
                return (0);

            // pokud puvodni jednotka je nova jednotka - tak to vratime
            if (puvodniJednotka == novaJednotka)
                return (puvodniHodnota);

            // zjistime, zda se nachazi jmena jednotek v mape
            if (!m_mapaJednotek.Contains(puvodniJednotka))
                return (-9999);
            // Only reached when the two names differ; equal names, known or not, have already
            // returned the value unchanged.
            if (!m_mapaJednotek.Contains(novaJednotka))
                return (-9999);

            // ziskame jmena jednotek
            String novaJmJednotka = (String)m_mapaJednotek[novaJednotka];
            // Both lookups give back the key itself, so these strings equal the arguments.
            String stJmJednotka = (String)m_mapaJednotek[puvodniJednotka];

            // prevod hodin
            if (stJmJednotka == "h" && novaJmJednotka == "s")
            {
                return (htos(puvodniHodnota));
            }
            else if (stJmJednotka == "s" && novaJmJednotka == "h")
            {
                return (stoh(puvodniHodnota));
            }

            // prevod min
            else if (stJmJednotka == "min" && novaJmJednotka == "s")
            {
                return (mintos(puvodniHodnota));
            }
            else if (stJmJednotka == "s" && novaJmJednotka == "min")
            {
                return (stomin(puvodniHodnota));
            }
            // prevod min a h
            else if (stJmJednotka == "min" && novaJmJednotka == "h")
            {
                // Minutes to hours goes through seconds: 90 min → 5400 s → 1.5 h.
                double prvni = mintos(puvodniHodnota);
                return (stoh(prvni));
            }
            else if (stJmJednotka == "h" && novaJmJednotka == "min")
            {
                // 2 h → 7200 s → 120 min.
                double prvni = htos(puvodniHodnota);
                return (stomin(prvni));
            }
            // Every ordered pair of different known units has a branch above, so this is reached
            // only if a symbol is added to m_mapaJednotek without a matching branch.
            return (-9999);
        }
        
    } // cas
    // ---------------------------------------------------------------------
}
