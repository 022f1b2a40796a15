/*
 * Members of a stored shape object: its area, descriptive strings, a serialised string form, a
 * settable VyznamPlochy text and an equality test.
 */
using System;

namespace obrazce
{
	/// <summary>
	/// iObjektPametiPloch 
	/// </summary>
	public interface IObjektPametiPloch
	{
		double VratVelikostPlochy();
		String VratVlastnosti();
		String VratJednotkyDelek();
		String UlozitObjekt();
		String VratPopisPouziteMetodyVypoctu();

		String VyznamPlochy
		{
			get;
			set;
		}
        bool StejnyObjektSPlochou(object obj);
	} 
}
