using System;
using System.Collections;

namespace melnoTix
{
    /// <summary>
    /// Angle unit conversion. Both maps are keyed by the displayed unit symbol. m_mapaJednotek
    /// gives the short internal name that VratHodnotu branches on, so a new symbol needs an entry
    /// in both maps and an internal name that VratHodnotu handles.
    /// </summary>
    public class JednUhlu
    {
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();
        
        public JednUhlu()
        {
            this.m_mapaJednotek.Add("°", "st");
            this.m_mapaJednotek.Add("g", "g");
            this.m_mapaJednotek.Add("'", "min");
            this.m_mapaJednotek.Add("rad", "rad");
            this.m_mapaJednotek.Add("''", "sek");
            // No conversion branch exists for "sms". Combined values pass through the ref overload
            // of VratHodnotu, which turns them into degrees first.
            this.m_mapaJednotek.Add("°, ', ''", "sms");

            this.m_mapaPopisu.Add("°", "stupeň");
            this.m_mapaPopisu.Add("g", "grad" );
            this.m_mapaPopisu.Add("'", "minuta");
            this.m_mapaPopisu.Add("rad", "radián");
            this.m_mapaPopisu.Add("''", "sekunda");
            this.m_mapaPopisu.Add("°, ', ''", "stupeň, minuta, sekunda");
        }
        // vraci True, pokud radek tabulky obsahuje jednotku s jednotkou sms=stupen minuta sekunda
        public bool JeToJednotkaStupenMinutaSekunda(string jednotka)
        {
            // Hashtable.Contains throws ArgumentNullException for a null key, so null is not
            // reported as false.
            if (this.m_mapaJednotek.Contains(jednotka) == false)
            {
                return false;
            }

            if (this.m_mapaJednotek[jednotka].ToString() == "sms")
            {
                return true;
            }
            return false;
        }
        public ArrayList NazvyJednotek
        {
            get
            {
                // Order follows Hashtable enumeration, not the insertion order in the constructor,
                // and a new list is built on each read.
                IDictionaryEnumerator oEnumerator = m_mapaJednotek.GetEnumerator();
                ArrayList nazvy = new ArrayList();
                while (oEnumerator.MoveNext())
                {
                    nazvy.Add(oEnumerator.Key.ToString());
                }
                return nazvy;
            }
        }

        public Hashtable Popisy
        {
            get
            {
                // Returns the map itself, so changes made by a caller are seen by this instance.
                return m_mapaPopisu;
            }
        }

        public string JmenoSIjednotky
        {
            get
            {
                // Degrees are the pivot unit: every conversion goes through the internal name "st"
                // stored under this key.
                return "°";
            }
        }


        /// <summary>
        /// A grad is 0.9 of a degree, so 100 g gives 90°.
        /// </summary>
        private double gtost(double g)
        {
            return g * 0.9;
        }
        private double sttog(double st)
        {
            return st / 0.9;
        }
        private double mintost(double min)
        {
            // For example, 30' gives 0.5°.
            return min / 60;
        }
        private double sttomin(double st)
        {
            return st * 60;
        }
        private double radtost(double rad)
        {
            // For example, π rad gives 180°.
            return rad / (Math.PI) * 180;
        }
        private double sttorad(double st)
        {
            return st / 180 * (Math.PI);
        }
        private double sektost(double sek)
        {
            // For example, 1800'' gives 0.5°.
            return sek / 3600;
        }
        private double sttosek(double st)
        {
            return st * 3600;
        }

        /// <summary>
        /// Converts puvodniHodnota from puvodniJednotka into novaJednotka, with the target unit
        /// passed first. Returns 0 when jednotky.bO is false, and -9999 for a symbol missing from
        /// the map or a pair with no branch below, which includes "sms".
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // vnitrni problemy s dll
            if (jednotky.bO == false)
            {
                return 0;
            }
            // Compared before the map lookup, so equal symbols return the value unchanged even
            // when they are not in the map.
            if (puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }

            // vypadnout pokud se prevadi jednotka, ktera se nenachazi v mape
            if (this.m_mapaJednotek.Contains(puvodniJednotka) == false)
            {
                return -9999;
            }
            if (this.m_mapaJednotek.Contains(novaJednotka) == false)
            {
                return -9999;
            }

            string novaJednotkaPlneJmeno = (string)this.m_mapaJednotek[novaJednotka];
            string puvodniJednotkaPlneJmeno = (string)this.m_mapaJednotek[puvodniJednotka];

            if (puvodniJednotkaPlneJmeno == "g" && novaJednotkaPlneJmeno == "st")
            {
                return this.gtost(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "st" && novaJednotkaPlneJmeno == "g")
            {
                return this.sttog(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "min" && novaJednotkaPlneJmeno == "st")
            {
                return this.mintost(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "st" && novaJednotkaPlneJmeno == "min")
            {
                return this.sttomin(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "rad" && novaJednotkaPlneJmeno == "st")
            {
                return this.radtost(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "st" && novaJednotkaPlneJmeno == "rad")
            {
                return this.sttorad(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "sek" && novaJednotkaPlneJmeno == "st")
            {
                return this.sektost(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "st" && novaJednotkaPlneJmeno == "sek")
            {
                return this.sttosek(puvodniHodnota);
            }

            else if (puvodniJednotkaPlneJmeno == "g" && novaJednotkaPlneJmeno == "min")
            {
                // Pairs without degrees go in two steps through degrees: 100 g gives 90° and then
                // 5400'.
                double jednukrok = this.gtost(puvodniHodnota);
                return this.sttomin(jednukrok);
            }
            else if (puvodniJednotkaPlneJmeno == "min" && novaJednotkaPlneJmeno == "g")
            {
                double jednukrok = this.mintost(puvodniHodnota);
                return this.sttog(jednukrok);
            }

            else if (puvodniJednotkaPlneJmeno == "g" && novaJednotkaPlneJmeno == "rad")
            {
                double jednukrok = this.gtost(puvodniHodnota);
                return this.sttorad(jednukrok);
            }
            else if (puvodniJednotkaPlneJmeno == "rad" && novaJednotkaPlneJmeno == "g")
            {
                double jednukrok = this.radtost(puvodniHodnota);
                return this.sttog(jednukrok);
            }
            
            
            else if (puvodniJednotkaPlneJmeno == "g" && novaJednotkaPlneJmeno == "sek")
            {
                double jednukrok = this.gtost(puvodniHodnota);
                return this.sttosek(jednukrok);
            }
            else if (puvodniJednotkaPlneJmeno == "sek" && novaJednotkaPlneJmeno == "g")
            {
                double jednukrok = this.sektost(puvodniHodnota);
                return this.sttog(jednukrok);
            }

            else if (puvodniJednotkaPlneJmeno == "min" && novaJednotkaPlneJmeno == "rad")
            {
                double jednukrok = this.mintost(puvodniHodnota);
                return this.sttorad(jednukrok);
            }
            else if (puvodniJednotkaPlneJmeno == "rad" && novaJednotkaPlneJmeno == "min")
            {
                double jednukrok = this.radtost(puvodniHodnota);
                return this.sttomin(jednukrok);
            }

            else if (puvodniJednotkaPlneJmeno == "min" && novaJednotkaPlneJmeno == "sek")
            {
                double jednukrok = this.mintost(puvodniHodnota);
                return this.sttosek(jednukrok);
            }
            else if (puvodniJednotkaPlneJmeno == "sek" && novaJednotkaPlneJmeno == "min")
            {
                double jednukrok = this.sektost(puvodniHodnota);
                return this.sttomin(jednukrok);
            }

            else if (puvodniJednotkaPlneJmeno == "rad" && novaJednotkaPlneJmeno == "sek")
            {
                double jednukrok = this.radtost(puvodniHodnota);
                return this.sttosek(jednukrok);
            }
            else if (puvodniJednotkaPlneJmeno == "sek" && novaJednotkaPlneJmeno == "rad")
            {
                double jednukrok = this.sektost(puvodniHodnota);
                return this.sttorad(jednukrok);
            }
            return -9999;
        }

        /// <summary>
        /// If dalsiJednotka is the combined unit, stupen, minuta and sekunda are folded into
        /// degrees and split again, which normalises them: 1°90'0'' gives 2.5° and then 2°30'0''.
        /// Otherwise bNaDesetinnouHodnotu sets the direction. With true, the parts are folded into
        /// degrees, converted into dalsiJednotka and written to desetinnaHodnota. With false,
        /// desetinnaHodnota is converted from dalsiJednotka into degrees and split into stupen,
        /// minuta and sekunda.
        /// </summary>
        public void VratHodnotu(string dalsiJednotka, ref double desetinnaHodnota, ref double stupen,
            ref double minuta, ref double sekunda, bool bNaDesetinnouHodnotu)
        {
            // vnitrni problemy s dll
            if (jednotky.bO == false)
            {
                return;
            }

            string jednotkaZakladni = "";

            // zjisti, kterou jednotku uznat za zakladni (v tomto pripade se jedna o jednotu u kterou je plne jmeno
            // stupen, tj. hodnotu st
            IDictionaryEnumerator oEnumerator = m_mapaJednotek.GetEnumerator();

            // The key whose internal name is "st" is taken as the base unit; with the maps above
            // that is "°".
            while (oEnumerator.MoveNext())
            {
                if ("st" == oEnumerator.Value.ToString())
                {
                    jednotkaZakladni = oEnumerator.Key.ToString();
                    break;
                }
            }

            // pokud je jako dalsi jednotka uvedena nastavena o stupen minuta sekunda tak vezmi zakladni jednotku a zmen na 
            // prevodni jednotku vypocitanou z hodnot na jednotlivych radcich a proved prevod do zakladni jednotky
            if ((string)this.m_mapaJednotek[dalsiJednotka] == "sms")
            {
                // This branch runs only when dalsiJednotka maps to "sms". An unknown symbol reads
                // as null and skips it, while a null symbol throws ArgumentNullException from the
                // Hashtable indexer.
                dalsiJednotka = jednotkaZakladni;
                // The sign sits on the first non-zero part, so minutes and seconds are subtracted
                // as magnitudes. For example, -10°30'36'' gives -10.51° and 0°-30'0'' gives -0.5°.
                desetinnaHodnota = stupen < 0 || (stupen == 0 && minuta < 0)
                    ? stupen - mintost(Math.Abs(minuta)) - sektost(Math.Abs(sekunda))
                    : stupen + mintost(minuta) + sektost(sekunda);
                bNaDesetinnouHodnotu = false;
            }

            if (bNaDesetinnouHodnotu == true)
            {
                // Uses the same sign rule as above. The degree sum is then converted into
                // dalsiJednotka: 1°30'0'' with "rad" gives 1.5°, about 0.02618 rad.
                double praveHodnotaNaRadcich = stupen < 0 || (stupen == 0 && minuta < 0)
                    ? stupen - mintost(Math.Abs(minuta)) - sektost(Math.Abs(sekunda))
                    : stupen + mintost(minuta) + sektost(sekunda);

                desetinnaHodnota = this.VratHodnotu(dalsiJednotka, jednotkaZakladni,
                    praveHodnotaNaRadcich);
                return;
            }

            // konverze desetinne hodnoty na prvni radek jednotky stupen, navazne na zbyvajici radky dvou a trech dilku
            // minuta a sekunda 

            // abychom zjistili, jestli se jedna o negativni hodnotu, a hodnotu prevedeme na pozitivni cislo
            // v cilu zpracovani, pokud uzivatel zada zaporne stupne, minuty i sekundy (anebo nektery z tech udaju, pokud zada pouze
            // jeden z udaju
            bool negativni = false;
            // The split works on the magnitude so Math.Floor does not move a negative value away
            // from zero. The sign is held in negativni and put back at the end.
            if (desetinnaHodnota < 0)
            {
                desetinnaHodnota = -1.0 * desetinnaHodnota;
                negativni = true;
            }

            // provedu prevod hodnoty v desetinne jednotce na nove zvolenou jednotku
            double desetinnaHodnotuDoVybraneJednotky = this.VratHodnotu(
                jednotkaZakladni, dalsiJednotka, desetinnaHodnota);

            // a provedeme roztrideni hodnot vcetne problematiky 60 na minutach a sekundach

            stupen = Math.Floor(desetinnaHodnotuDoVybraneJednotky);
            // Example: 1.2625° gives 1°, then 15.75' gives 15', then 45''.
            double zbyleMinuty = (desetinnaHodnotuDoVybraneJednotky - stupen) * 60.0;
            minuta = Math.Floor(zbyleMinuty);
            double zbyleSekundy = (zbyleMinuty - minuta) * 60.0;
            // Only seconds are rounded, while degrees and minutes are floored, so each carry below
            // can raise a part to 60 by at most one.
            sekunda = Math.Round(zbyleSekundy);
            // pokud se nachazi bonus s 3.dilkem, ze se zaokrouhlil na 60, tak zmen 2.dilek na inkrementovaci hodnotu,
            // a 3.dilek vynuluj
            if (sekunda == 60)
            {
                // Carry from rounding: 0.999999° gives 0°, 59' and 59.9964'' rounded to 60''. That
                // becomes 0°60'0'' here and 1°0'0'' after the next check.
                sekunda = 0;
                minuta = minuta + 1;
            }
            // a pokud se nachazi bonus i ve 2.dilku, ze se zaokrouhlil na 60 minut, tak zmen 1.dilek stupne na inkrementovaci
            // hodnotu, a 2.dilek vynuluj
            if (minuta == 60)
            {
                minuta = 0;
                stupen = stupen + 1;
            }
            // pokud se jedna o zaporne cislo, tak ho zmen opet na zaporne cislo
            // pokud hodnoty nejsou 0, pak staci meni jen prvni jedlek s stupni
            if (negativni == true && stupen != 0)
            {
                // The minus goes only on the first non-zero part, and negativni is cleared so
                // later parts stay positive. For example, -1.5° gives -1°30'0'' and -0.5° gives
                // 0°-30'0''. A value that rounds to all zeros keeps no sign.
                negativni = false;
                stupen = -1.0 * stupen;
            }
            if (negativni == true && minuta != 0)
            {
                negativni = false;
                minuta = -1.0 * minuta;
            }
            if (negativni == true && sekunda != 0)
            {
                negativni = false;
                sekunda = -1.0 * sekunda;
            }
        }
    }
}
