/*
 * Shapes implementing this contract report their bounding size and smallest coordinates, and draw
 * themselves, their centroid and their smallest enclosing rectangle. They draw either onto a GDI+
 * Graphics with a Pen or by appending DXF entity strings, built for a given layer or line name, to
 * a list. Every drawing method takes the same scale and origin parameters. Circular shapes add
 * centroid positions and a comparison with the whole circle.
 */
using System;
using System.Collections;
using System.Drawing;

namespace obrazce
{
    /// <summary>
    /// Rozhrani pro kresleni obrazcu do grafiky a do souboru DXF.
    /// </summary>
    public interface IKresleni
    {
        SizeF MinRozmeryPlatnaProNakresleni
        {
            get;
        }

        float MinX
        {
            get;
        }

        float MinY
        {
            get;
        }

        /// <summary>
        /// The width and height come back through the ref parameters; Vysec overwrites whatever
        /// values are passed in.
        /// </summary>
        void SpocitatNejmensiObdelnik(ref double minSirka, ref double minVyska);
        void Kresli(Graphics grh, Pen pero, float scaleX, float scaleY, float pocatekX, float pocatekY);
        void KresliTeziste(Graphics grh, Pen pero, float scaleX, float scaleY, float pocatekX, float pocatekY);
        void KresliNejmensiObdelnik(Graphics grh, Pen pero, float scaleX, float scaleY, float pocatekX, float pocatekY);
        void KresliDXF(ref ArrayList poleDxfSablon, String cara, float scaleX, float scaleY, float pocatekX, float pocatekY);
        void KresliTezisteDXF(ref ArrayList poleDxfSablon, String cara, float scaleX, float scaleY, float pocatekX, float pocatekY);
        void KresliNejmensiObdelnikDXF(ref ArrayList poleDxfSablon, String cara, float scaleX, float scaleY, float pocatekX, float pocatekY);
    }

    /// <summary>
    /// Rozhrani pro kresleni kruhovych obrazcu.
    /// </summary>
    public interface IKresleniKruhovyObrazec : IKresleni
    {
        Bod SpocitatSouradniceTezisteVuciSKruhu();
        Bod SpocitatSouradniceTezisteVuciLevemuOkraji();
        /// <summary>
        /// Returns the whole circle's area, this shape's share of it, how many copies fit in one
        /// turn, and the leftover area with its share.
        /// </summary>
        void SpocitatVlastnostiVuciCelemuKruhu(out double plochaCelehoKruhu, out double podil1VKruhu, out int maxPocetNaKruh, out double zbytekPlochy, out double podilPlochyZbytku);
    }
}
