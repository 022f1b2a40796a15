/*
 * Extends the surface contract with a volume and a list of the solid's parts.
 */
using System.Collections;
using obrazce;

namespace telesa
{
	public interface IObjektPameti :IObjektPametiPloch
	{
		double VratVelikostObjemu();
		ArrayList VratCastiTelesa();
	}
}
