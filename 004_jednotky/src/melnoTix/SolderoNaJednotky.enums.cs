namespace melnoTix
{
    /// Enumerátor výběru typu jednotky, ve které má být hodnota vrácena.
    /// Pokud je zvolen 'eVykonMechRotPohyb', je odměřování tečení hodnoty založeno na základě síla-vzdálenost.
    /// Pokud je zvolen 'eVykonMechPrimPohyb', zakládá se odměřování tečení hodnoty na základě práce-váha.
    /// Pokud je zvolen 'eVykonEl', je odměřování tečení hodnoty na základě volt-ampér.
    /// Pokud je zvolen 'eRychlostRot', je odměřování tečení hodnoty na základě otáček-čas.
    /// Pokud je zvolen 'eRychlostPrim', je odměřování tečení hodnoty na základě vzdálenost-čas.
    /// Pokud je zvolen 'eSila', je odměřování tečení hodnoty na základě hmotnost-vzdálenost-čas.
    /// Pokud je zvolen 'eSilaGravitacni', je odměřování tečení hodnoty na základě hmotnost-vzdálenost-čas.
    /// Pokud je zvolen 'eMomentSily', je odměřování tečení hodnoty na základě síla*vzdálenost.
    /// Pokud je zvolen 'ePrutokZobjemuAcasu', je odměřování tečení hodnoty na základě objem-čas.
    /// Pokud je zvolen 'ePrutokZplochyArychlosti', je odměřování tečení hodnoty na základě obsah-vzdálenost-čas.
    /// Pokud je zvolen 'eTlak', je odměřování tečení hodnoty na základě síla-plocha.
    /// Pokud je zvolen 'eEnergieElektr', je odměřování tečení hodnoty na základě kWh.
    /// Pokud je zvolen 'eEnergieKineticka', je odměřování tečení hodnoty na základě hmotnost-rychlost^2.
    /// Pokud je zvolen 'eEnergiePotencialni', je odměřování tečení hodnoty na základě hmotnost-tíhové-zrychlení-výška, někdy se místo výšky uvádí vzdálenost nebo délka.
    /// Pokud je zvolen 'eEnergiePruznosti', je odměřování tečení hodnoty na základě Fmax/=(2x délka)-deformace.
    /// Pokud je zvolen 'eEnergieTlakova', je odměřování tečení hodnoty na základě (1/2*hmotnost)-rychlost^2 nebo tíhové-zrychlení-výška.
    /// Pokud je zvolen 'eOhmuvZakon', je odměřování tečení hodnoty na základě napětí-proudu.
    /// Pokud je zvolen 'eHustota', je odměřování tečení hodnoty na základě hmotnost-objem.
    public enum FyzikalniVelicina
    {
        /// <summary>
        /// Members take the values 0 to 17 in declaration order. Inserting or reordering a member
        /// changes the numeric value of every member after it.
        /// </summary>
        eVykonMechRotPohyb,
	    eVykonMechPrimPohyb,
        eVykonEl,
	    eRychlostRot,
	    eRychlostPrim,
	    eSila,
	    eSilaGravitacni,
	    eMomentSily,
	    ePrutokZobjemuAcasu,
	    ePrutokZplochyArychlosti,
	    eTlak,
	    eEnergieElektr,
        eEnergieKineticka,
        eEnergiePotencialni,
        eEnergiePruznosti,
        eEnergieTlakova,
        eOhmuvZakon,
        eHustota
    }


    /// Enumerátor výběru typu jednotky, ve které má být hodnota vrácena:
    /// 1. Pokud je zvolen 'eTlak', jednotka je bar.
    /// 2. Pokud je zvolen 'eRychlost', jednotka je m/s.
    /// 3. Pokud je zvolen 'eHustota', jednotka je g/cm3.
    /// 4. Pokud je zvolen 'eSila', jednotka je N.
    /// 5. Pokud je zvolen 'eDelka', jednotka je mm.
    /// 6. Pokud je zvolen 'eObjem', jednotka je m3.
    /// 7. Pokud je zvolen 'eObsah', jednotka je mm2.
    /// 8. Pokud je zvolen 'eEnergie', jednotka je J.
    /// 9. Pokud je zvolen 'eVykon', jednotka je W.
    /// 10. Pokud je zvolen 'eOtacky', jednotka je ot/min.
    /// 11. Pokud je zvolen 'ePrutok', jednotka je l/minutu.
    /// 12. Pokud je zvolen 'eUhel', jednotka je stupeň.
    /// 13. Pokud je zvolen 'eIntenzitaOsvetleni', jednotka je lux.
    /// 14. Pokud je zvolen 'eElNapeti', jednotka je V.
    /// 15. Pokud je zvolen 'eElProud', jednotka je mA.
    /// 16. Pokud je zvolen 'eElOdpor', jednotka je ohm.
    /// 17. Pokud je zvolen 'eElKapacita', jednotka je uF.
    /// 18. Pokud je zvolen 'eMomentSily', jednotka je N.m.
    /// 19. Pokud je zvolen 'eZrychleni', jednotka je m/s2.
    /// 20. Pokud je zvolen 'eTuhost', jednotka je N/mm.
    public enum TypJednotek
	{
		/// <summary>
		/// Members count up from 0 in declaration order, so the numbers in the list above are not
		/// the values of the members. eEmpty is set to -1 so it never coincides with a real unit
		/// type.
		/// </summary>
		eTlak,
		eTeplota,
		eCas,
		eHmotnost,
		eSila,
		eDelka,
		eObjem,
		eObsah,
		eEnergie,
		eRychlost,
		eVykon,
		ePrutok,
		eUhel,
		eMagnTok,
		eMagnIndukce,
		eIntenzitaOsvetleni,
		eIntenzitaMagnPole,
		eElProud,
		eElOdpor,
		eElNaboj,
		eElNapeti,
		eElVodivost,
		eElKapacita,
		eHustota,
		eOtacky,
        eMomentSily,
        eZrychleni,
        eTuhost,
        eEmpty = -1
    }


    /// Enumerátor výběru způsobu vyhledávání v tabulce a jejího čtení
    public enum TypVyberuVtabulce
    {
        /// <summary>
        /// VratRadekSelectoru handles only the first three values. eVsechnyVyssiNeboRovno and
        /// eVsechnyMensiNeboRovno take effect only in VratHodnotuPromenneRestrikce. eInter takes
        /// effect only in VratHodnotuPromenne, which interpolates instead of picking a row.
        /// </summary>
        ePresneRovno = 0,
        eNejblizsiNizsi = 1,
        eNejblizsiVyssi = 2,
        eVsechnyVyssiNeboRovno = 3,
        eVsechnyMensiNeboRovno = 4,
        eInter = 5
    };
}
