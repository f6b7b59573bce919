/*
 * Holds a fixed-length array of 3D vertices and a line colour, with per-vertex coordinate getters
 * and setters and an indexer; the length is fixed at construction and n() returns it.
 */
using System.Drawing;

namespace Geometry
{
    /// <summary>
    /// 3次元多角形を扱うクラス
    /// </summary>
	public class Polygon3D
	{

        /// <summary>
        /// 線の色を表現するためにColor型の変数を用意
        /// </summary>
        private Color lineColor;

        protected int mn = 0;
        protected Point3D[] points;

        public Polygon3D(int a)
        {
            mn = a;
            // Slots start as null, so each vertex must be assigned through the indexer before the
            // coordinate accessors are used.
            points = new Point3D[mn];

            lineColor = Color.White;

        }

        public Polygon3D(Point3D[] p)
        {
            mn = p.Length;
            points = new Point3D[mn];
            for (int i = 0; i < mn; i++)
            {
                // Copies each vertex, so later changes to the caller's points do not reach this
                // polygon.
                points[i] = new Point3D(p[i]);
            }

            lineColor = Color.White;

        }

        public int n()
        {
            return mn;
        }

		public double x(int i)
		{
			return points[i].x;
		}

        public void setx(double v, int i)
        {
            points[i].x = v;
        }

		public double y(int i)
		{

			return points[i].y;
		}

        public void sety(double v, int i)
        {
            points[i].y = v;
        }

		public double z(int i)
		{
			return points[i].z;
		}

        public void setz(double v, int i)
        {
            points[i].z = v;
        }

		public Point3D this[int i]
		{
            // Stores the given reference without copying, unlike the array constructor.
            set { this.points[i] = value; }
            get { return points[i]; }
		}

        public void setLineColor(Color c)
        {
            this.lineColor = c;
        }

	}
}
