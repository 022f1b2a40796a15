/*
 SI symbol - veličina se značkou, základní jednotkou a popisem jednotky v SI.
 Používá jej ResitelSIvzorcu a přehled SI jednotek (uiSIjednotky).
 */

namespace melnoTix
{
    class SIsymbol
    {
        // vzorec veličiny v SI jednotkách, pojmenovaný značkou veličiny
        internal VzorecSI m_vzorec;

        public SIsymbol(string Velicina, string Znacka, string ZakladniJednotka, string PopisZakladniJednotky, string PopisSIjednotky, bool JeSIvelicina)
        {
            this.Velicina = Velicina;
            this.Znacka = Znacka;
            this.ZakladniJednotka = ZakladniJednotka;
            this.PopisZakladniJednotky = PopisZakladniJednotky;
            this.PopisSIjednotky = PopisSIjednotky;
            this.JeSIvelicina = JeSIvelicina;
            // starts empty rather than null, so help text can be read before any definition is
            // assigned
            PovidaniOdefinici = "";
            // the formula is built once from PopisSIjednotky under the symbol's Znacka; both have
            // private setters, so m_vzorec stays consistent with them
            m_vzorec = new VzorecSI(PopisSIjednotky, Znacka);
        }

        public string Velicina { get; private set; }

        public string Znacka { get; private set; }

        public string ZakladniJednotka { get; private set; }

        public string PopisZakladniJednotky { get; private set; }

        public string PopisSIjednotky { get; private set; }

        public bool JeSIvelicina { get; private set; }

        // definice základní SI veličiny (pro nápovědu)
        public string PovidaniOdefinici { get; set; }

        /// vrací true, pokud má vzorec stejné SI jednotky jako tento symbol
        internal bool JeSymbolProTentoVzorec(VzorecSI vzorec)
        {
            // matching is delegated entirely to VzorecSI.JeVzorecShodny
            return m_vzorec.JeVzorecShodny(vzorec);
        }
    }
}
