/*
 * Lists the kinds of physical quantity, each with an explicit fixed integer value.
 */
namespace melnoTix
{
	public enum TypJednotek
	{
		eTlak=0, eTeplota=1, eCas=2, eHmotnost=3, 
		eSila=4, eDelka=5, eObjem=6, eObsah=7,
		eEnergie=8, eRychlost=9, eVykon=10, ePrutok=11,
		eUhel=12
		
	};

	

	
}
