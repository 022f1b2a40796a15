/*
 * Enumerations that select which branch of a solid's calculation runs, and so which given
 * measurements it starts from. Valec stores its chosen member by name in saved lines and parses
 * that name back on load.
 */
using obrazce;


namespace telesa
{
	#region CtyrbokyJehlanMetodaVypoctu

	public enum CtyrbokyJehlanMetodaVypoctu 
	{
		eStranaABVyskaStranaA2,
		eStranaABVyskaStranaB2
	}

	#endregion

	#region JehlanMetodaVypoctu

	public enum JehlanMetodaVypoctu 
	{
		eStranaVyskaVyska2,
		eStranaVyskaStrana2
	}

	#endregion
	
	#region KolmyHranolMetodaVypoctu

	public enum KolmyHranolMetodaVypoctu 
	{
		eStranaVyska,
		eRKruzniceOpsanaVyska,
		eRKruzniceVepsanaVyska
	}

	#endregion

	#region KouleMetodaVypoctu

	public enum KouleMetodaVypoctu 
	{
		ePolomer,
		ePrumer
	}

	#endregion

	#region KrychleMetodaVypoctu

	public enum KrychleMetodaVypoctu 
	{
		eStrana,
		eStenovaUhlopricka,
		eTelesovaUhlopricka
	}

	#endregion

	#region KulovaUsecMetodaVypoctu

	public enum KulovaUsecMetodaVypoctu 
	{
		ePolomerVyska,
		ePrumerVyska
	}

	#endregion

	#region KulovaVrstvaMetodaVypoctu

	public enum KulovaVrstvaMetodaVypoctu 
	{
		ePolomerVyskaVyska2,
		ePrumerVyskaVyska2
	}

	#endregion

	#region KulovaVysecMetodaVypoctu

	public enum KulovaVysecMetodaVypoctu 
	{
		ePolomerVyska,
		ePrumerVyska
	}

	#endregion

	#region KvadrMetodaVypoctu

	public enum KvadrMetodaVypoctu 
	{
		eStranaABC,
		eSranaABStenovaUhlopricka,
		eStranaABTelesovaUhlopricka
	}

	#endregion

	#region RotacniKuzelMetodaVypoctu

	public enum RotacniKuzelMetodaVypoctu 
	{
		eVyskaPolomery,
		eStranaPolomery
	}

	#endregion

	#region TrojbokyHranolMetodaVypoctu

	public enum TrojbokyHranolMetodaVypoctu 
	{
		eStranyVyska
	}

	#endregion
	
	#region ValecMetodaVypoctu

	/// <summary>
	/// Valec reads the radius under eVyskaPolomer and the diameter under eVyskaPrumer, and derives
	/// the other one; any other value makes its calculation throw.
	/// </summary>
	public enum ValecMetodaVypoctu 
	{
		/// <summary>
		/// The member name is written by Valec.UlozitObjekt and matched by exact name on load, so
		/// renaming a member makes earlier saved lines load as null.
		/// </summary>
		eVyskaPolomer,
		eVyskaPrumer
	}

	#endregion
}
