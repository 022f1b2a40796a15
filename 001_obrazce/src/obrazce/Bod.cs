using System;
using System.Drawing;

namespace obrazce
{
    public class Bod
    {

        private float m_x;
        private float m_y;

        // Constructors

        public Bod()
        {
            this.m_x = 0f;
            this.m_y = 0f;
        }

        public Bod(float x, float y)
        {
            this.m_x = x;
            this.m_y = y;
        }

        public Bod(Bod b)
        {
            this.m_x = b.X;
            this.m_y = b.Y;
        }

        public Bod Kopie()
        {
            return new Bod(this.m_x, this.m_y);
        }


        public float X
        {
            get
            {
                return this.m_x;
            }
            set
            {
                this.m_x = value;
            }
        }


        public float Y
        {
            get
            {
                return this.m_y;
            }
            set
            {
                this.m_y = value;
            }
        }

        public void NastavitSouradnice(Bod b)
        {
            this.m_x = b.X;
            this.m_y = b.Y;
        }

        public void Posun(float xMove, float yMove)
        {
            this.m_x += xMove;
            this.m_y += yMove;
        }

        // uhel je ve stupních !!!!!  CCW
        public void Rotace(double uhel)
        {

            // Degrees are converted to radians, and the point turns about the origin (0,0),
            // counter-clockwise for a positive angle. Example: (1,0) turned by 90 becomes about
            // (0,1).
            float uhelRad = Global.ToFloat(Math.PI / 180 * uhel);
            // Both old coordinates are captured first because m_x is overwritten before m_y is
            // computed from it.
            float x = m_x;
            float y = m_y;
            this.m_x = x * Global.ToFloat(Math.Cos(uhelRad)) - y * Global.ToFloat(Math.Sin(uhelRad));
            this.m_y = x * Global.ToFloat(Math.Sin(uhelRad)) + y * Global.ToFloat(Math.Cos(uhelRad));

        }


        public double VzdalenostOdBodu(Bod b)
        {
            return Math.Sqrt((m_x - b.X) * (m_x - b.X) + (m_y - b.Y) * (m_y - b.Y));
        }



        public double UhelSpojniceMeziBodyOdKladneOsyX(Bod b, out Kvadrant kvadrant)
        {

            double uhel = UhelSpojniceMeziBodyOdKladneOsyX(b);

            // Upper bounds are inclusive, so exactly 90 gives ePrvni and exactly 180 gives eDruhy.
            // A NaN angle fails every test and ends in eCtvrty.
            if (uhel <= 90)
                kvadrant = Kvadrant.ePrvni;
            else if (uhel <= 180)
                kvadrant = Kvadrant.eDruhy;
            else if (uhel <= 270)
                kvadrant = Kvadrant.eTreti;
            else
                kvadrant = Kvadrant.eCtvrty;

            return uhel;
        }


        // uhel ve stupnich

        public double UhelSpojniceMeziBodyOdKladneOsyX(Bod b)
        {
            double vzdalenost = VzdalenostOdBodu(b);
            // Acos yields 0 to 180, and the reflection below widens the range to 0 to 360.
            // Example: from (0,0) to (0,-1) gives 90, then 270. A point equal to this one gives a
            // zero distance and NaN.
            double uhel = Math.Acos((b.X - m_x) / vzdalenost) * 180 / Math.PI;
            // Bod 1 je bod zadany, Bod 2 je bod aktualni
            if (m_y > b.Y)
                uhel = 360 - uhel;
            return uhel;
        }

        //  Koeficienty scaleX a scaleY jsou dva z celkovych koeficientu, jeste tam musi byt posunuty pocatky. Proto je soucast metody i souradnice pocatku X a Y

        public PointF BodProKresleniDoGraphics(float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // Y is subtracted because screen y grows downward. Example: (2,3) at scale 10 with
            // origin (50,100) maps to (70,70).
            return new PointF(m_x * scaleX + pocatekX, pocatekY - m_y * scaleY);
        }
        //  Koeficienty scaleX a scaleY jsou dva z celkovych koeficientu, jeste tam musi byt posunuty pocatky. Proto je soucast metody i souradnice pocatku X a Y

        public PointF BodProKresleniDxf(float scaleX, float scaleY, float pocatekX, float pocatekY)
        {
            // DXF y points upward, so there is no flip here, unlike BodProKresleniDoGraphics.
            return new PointF(m_x * scaleX + pocatekX, m_y * scaleY + pocatekY);
        }
    }
}
