/*
 * Supplies small numeric building blocks for 2D and 3D geometry: dense real matrices and vectors
 * with products, a complex vector, lines held as a·x + b·y + c = 0 with distance, offset and
 * intersection helpers, axis-aligned rectangles, and 2D and 3D segments. Matrix keeps its values
 * in a row-by-column double array that SquareMatrix fills directly through the protected elem
 * field, while the vector products read matrices through the [i, j] indexer. Line2D keeps its
 * coefficients and its endpoints separately: distance, offset and intersection use the
 * coefficients, while slopeType and the makeLine helpers use the endpoints. Several classes write
 * themselves as tab- or comma-separated text to a StreamWriter, and Segment3D becomes a Segment2D
 * by projecting each endpoint.
 */
using System;
using System.IO;

namespace Geometry {
    /// <summary>
    /// Dense row-by-column matrix of doubles in which elem[i, j] is row i, column j.
    /// </summary>
    public class Matrix {
        private int r, c;
        /// <summary>
        /// Allocated once in init with the size given to the constructor; SquareMatrix writes into
        /// it directly.
        /// </summary>
        protected double[,] elem;

        public Matrix(int rv, int cv)
        {
            init(rv, cv);
        }

        private void init(int rv, int cv)
        {
            r = rv;
            c = cv;
            elem = new double[r, c];
        }

        /// <summary>
        /// The setter changes only the stored count and does not resize elem, so loops bounded by
        /// row can run past the array.
        /// </summary>
        public int row
        {
            get { return r; }
            set { r = value; }
        }

        public int col
        {
            get { return c; }
            set { c = value; }
        }


        /// <summary>
        /// Indices outside the array size throw IndexOutOfRangeException from the array itself.
        /// </summary>
        public double this[int i, int j]
        {
            get { return elem[i, j]; }
            set { elem[i, j] = value; }
        }

        /// <summary>
        /// Writes the top-left 3×3 block column by column, then three zeros, as twelve
        /// comma-separated values inside angle brackets; the identity gives
        /// "&lt;1,0,0,0,1,0,0,0,1,0,0,0&gt;". The matrix needs at least three rows and three
        /// columns. Doubles are turned into text by concatenation, which uses the current culture,
        /// so the decimal separator depends on the culture.
        /// </summary>
        public string povrayString()
        {
            string povrayString = "<";
            povrayString += elem[0, 0];
            povrayString += ",";
            povrayString += elem[1, 0];
            povrayString += ",";
            povrayString += elem[2, 0];
            povrayString += ",";
            povrayString += elem[0, 1];
            povrayString += ",";
            povrayString += elem[1, 1];
            povrayString += ",";
            povrayString += elem[2, 1];
            povrayString += ",";
            povrayString += elem[0, 2];
            povrayString += ",";
            povrayString += elem[1, 2];
            povrayString += ",";
            povrayString += elem[2, 2];
            povrayString += ",0,0,0>";
            return povrayString;
        }
    }

    /// <summary>
    /// d-by-d matrix whose own dim field drives its loops instead of the base row and col.
    /// </summary>
    public class SquareMatrix : Matrix
    {
        private int dim;

        public SquareMatrix(int d) : base(d, d)
        {
            dim = d;
        }

        /// <summary>
        /// Zeroes every element first and then sets the diagonal to one, so the result is the
        /// identity of size dim whatever the matrix held before.
        /// </summary>
        public void unit()
        {
            int i, j;
            for (i = 0; i < dim; i++)
            {
                for (j = 0; j < dim; j++)
                {
                    elem[i, j] = 0;
                }
            }
            for (i = 0; i < dim; i++)
            {
                elem[i, i] = 1;
            }
        }


        /// <summary>
        /// Setting dimension changes only dim; elem and the base row and col keep their sizes.
        /// </summary>
        public int dimension
        {
            get { return dim; }
            set { dim = value; }
        }

        /// <summary>
        /// Transposes in place by swapping each element above the diagonal with its mirror.
        /// Starting j at i + 1 visits each pair once, because visiting it twice would swap it back.
        /// [[1,2],[3,4]] swaps only (0,1) with (1,0) and becomes [[1,3],[2,4]].
        /// </summary>
        public void trans()
        {
            int i, j;
            double temp;
            for (i = 0; i < dim; i++)
            {
                for (j = i + 1; j < dim; j++)
                {
                    temp = elem[i, j];
                    elem[i, j] = elem[j, i];
                    elem[j, i] = temp;
                }
            }
        }

        /// <summary>
        /// Builds a new matrix with c[i, j] = Σk a[i, k]·b[k, j], sized by a alone, so b must be at
        /// least that large. Neither input changes. For [[1,2],[3,4]] and [[5,6],[7,8]], c[0,0] =
        /// 1·5 + 2·7 = 19, c[0,1] = 22, c[1,0] = 43 and c[1,1] = 50.
        /// </summary>
        public static SquareMatrix multi(SquareMatrix a, SquareMatrix b)
        {
            SquareMatrix c = new SquareMatrix(a.dimension);
            int i, j, k;
            double v;
            for (i = 0; i < a.dimension; i++)
            {
                for (j = 0; j < a.dimension; j++)
                {
                    v = 0;
                    for (k = 0; k < a.dimension; k++)
                    {
                        v += a[i, k] * b[k, j];
                    }
                    c[i, j] = v;
                }
            }
            return c;
        }

        // 行列の演算
        public static SquareMatrix operator *(SquareMatrix a, SquareMatrix b)
        {
            // Computes the same product as multi, so a * b and multi(a, b) give equal matrices
            // sized by a.dimension.
            SquareMatrix result = new SquareMatrix(a.dimension);
            int i, j, k;
            double v;
            for (i = 0; i < a.dimension; i++)
            {
                for (j = 0; j < a.dimension; j++)
                {
                    v = 0;
                    for (k = 0; k < a.dimension; k++)
                    {
                        v += a[i, k] * b[k, j];
                    }
                    result[i, j] = v;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes one row per line, with a tab after every value including the last one.
        /// </summary>
        public void write(StreamWriter sw)
        {
            for (int i = 0; i < dimension; i++)
            {
                for (int j = 0; j < dimension; j++)
                {
                    sw.Write(this[i, j]);
                    sw.Write("\t");
                }
                sw.WriteLine();
            }
        }
    }

    /// <summary>
    /// Fixed-length vector of Complex values.
    /// </summary>
    public class ComplexVector
    {
        int _dimension;
        Complex[] _elements;

        public ComplexVector(int d)
        {
            _dimension = d;
            _elements = new Complex[d];
            for (int i = 0; i < d; i++)
            {
                // Each slot gets its own zero instance, because the scalar product writes Re and
                // Im through the getter into these stored elements.
                _elements[i] = new Complex(0, 0);
            }
        }

        /// <summary>
        /// The setter stores new Complex(value) instead of value itself, while the getter returns
        /// the stored element.
        /// </summary>
        public Complex this[int index]
        {
            set { _elements[index] = new Complex(value); }
            get { return _elements[index]; }
        }

        /// <summary>
        /// Sets results[i] = Σj mat[i, j]·v[j], looping over v's length for both indices, so mat is
        /// read as a square of that size.
        /// </summary>
        public static ComplexVector operator *(ComplexSquareMatrix mat, ComplexVector v)
        {
            ComplexVector results = new ComplexVector(v._dimension);
            for (int i = 0; i < v._dimension; i++)
            {
                Complex s = new Complex(0, 0);
                for (int j = 0; j < v._dimension; j++)
                {
                    s += mat[i, j] * v[j];
                }
                results[i] = s;
            }
            return results;
        }

        /// <summary>
        /// Builds a new vector whose real and imaginary parts are scaled by l, leaving v unchanged;
        /// l = 2 turns (1, −3) into (2, −6).
        /// </summary>
        public static ComplexVector operator *(double l, ComplexVector v)
        {
            ComplexVector results = new ComplexVector(v._dimension);
            for (int i = 0; i < v._dimension; i++)
            {
                results[i].Re = v[i].Re * l;
                results[i].Im = v[i].Im * l;
            }
            return results;
        }

        /// <summary>
        /// Writes only the real parts, each followed by a comma, then ends the line; imaginary
        /// parts are not written.
        /// </summary>
        public void writeCSV(StreamWriter sw)
        {
            for (int i = 0; i < _dimension; i++)
            {
                sw.Write(_elements[i].Re);
                sw.Write(",");
            }
            sw.WriteLine();
        }
    }

    public static class Bisector
    {
        /// <summary>
        /// d is the cross product of (End − Start) and (Point − Start): positive means the point
        /// lies counterclockwise (to the left) of the directed line and returns −1, negative
        /// returns 1, and zero (collinear) returns 0. For Start = (0,0), End = (1,0) and Point =
        /// (0,1), d = 1, so the result is −1. The test against zero is exact, so a point nearly on
        /// the line still gets ±1.
        /// </summary>
        public static int WhichSide(Point2D PointToBeEvaluated, Point2D StartPointOnLine, Point2D EndPointOnLine)
        {
            double d = 0;
            d = (PointToBeEvaluated.Y - StartPointOnLine.Y) * (EndPointOnLine.X - StartPointOnLine.X) - (EndPointOnLine.Y - StartPointOnLine.Y) * (PointToBeEvaluated.X - StartPointOnLine.X);
            if (d > 0)
            {
                return -1;
            }
            else if (d == 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Divides |cross product| by the length of P1→P2, giving the perpendicular distance to the
        /// infinite line through both points. For P1 = (0,0), P2 = (4,0) and Test = (1,3): |4·(0−3)
        /// − (0−1)·0| / 4 = 3. Equal line points give 0/0, which is NaN.
        /// </summary>
        public static double DistanceFromLine(Point2D LinePoint1, Point2D LinePoint2, Point2D TestPoint)
        {
            double Distance = 0;

            Distance = Math.Abs(((LinePoint2.X - LinePoint1.X) * (LinePoint1.Y - TestPoint.Y)) - ((LinePoint1.X - TestPoint.X) * (LinePoint2.Y - LinePoint1.Y)));
            Distance /= Math.Sqrt((Math.Pow((LinePoint2.X - LinePoint1.X), 2) + Math.Pow((LinePoint2.Y - LinePoint1.Y), 2)));
            return Distance;
        }

        public static double DistanceBetweenPoints(Point2D Point1, Point2D Point2)
        {
            double Distance = 0;

            Distance = Math.Sqrt((Math.Pow((Point1.X - Point2.X), 2) + Math.Pow((Point1.Y - Point2.Y), 2)));

            return Distance;
        }

        /// <summary>
        /// Law of cosines for the angle at Point2, in radians within [0, π]: a and b are the sides
        /// meeting at Point2 and c is opposite it. For (1,0), (0,0), (0,1): (1 + 1 − 2)/(2·1·1) =
        /// 0, so the result is π/2. If Point2 coincides with either other point, it divides by
        /// zero. Rounding that pushes the cosine past ±1 makes Acos return NaN.
        /// </summary>
        public static double Angles(Point2D Point1, Point2D Point2, Point2D Point3)
        {
            double Angle = 0;
            double a = 0;
            double b = 0;
            double c = 0;

            c = DistanceBetweenPoints(Point1, Point3);
            a = DistanceBetweenPoints(Point1, Point2);
            b = DistanceBetweenPoints(Point2, Point3);

            Angle = Math.Acos((Math.Pow(b, 2) + Math.Pow(a, 2) - Math.Pow(c, 2)) / (2 * a * b));

            return Angle;
        }

        /// <summary>
        /// Atan2 receives (dx, dy), so each term is a heading measured from +Y toward +X, and the
        /// result is the heading of P1→P2 minus that of P2→P3, not wrapped into any range. For
        /// (0,0), (0,1), (1,1): 0 − π/2 = −π/2.
        /// </summary>
        public static double angleBetween(Point2D P1, Point2D P2, Point2D P3)
        {
            return Math.Atan2((P2.X - P1.X) , (P2.Y - P1.Y)) - Math.Atan2((P3.X - P2.X) , (P3.Y - P2.Y));
        }

        /// <summary>
        /// Rotates point2 about Point1 by theta radians counterclockwise using the standard
        /// rotation matrix and returns a new point. For Point1 = (0,0), point2 = (1,0) and theta =
        /// π/2, the result is (≈0, 1).
        /// </summary>
        public static Point2D Normal2D(Point2D Point1, Point2D point2, double theta)
        {
            Point2D returnpoint = new Point2D();

            returnpoint.X = (Math.Cos(theta) * (point2.X - Point1.X)) - (Math.Sin(theta) * (point2.Y - Point1.Y)) + Point1.X;
            returnpoint.Y = (Math.Sin(theta) * (point2.X - Point1.X)) + (Math.Cos(theta) * (point2.Y - Point1.Y)) + Point1.Y;

            return returnpoint;
        }

        /// <summary>
        /// A side value of 0 (on the line) counts as different from ±1. When the point's side
        /// differs between the two lines, the result is its distance to the line through the two
        /// start points.
        /// </summary>
        public static double DistanceFromLine2(Point2D TestPoint, Line2D vector1, Line2D vector2)
        {
            int which1 = 0;
            int which2 = 0;

            which1 = WhichSide(TestPoint, vector1.StartPoint, vector1.EndPoint);
            which2 = WhichSide(TestPoint, vector2.StartPoint, vector2.EndPoint);

            if (which1 != which2)
            {
                return Bisector.DistanceFromLine(vector1.StartPoint, vector2.StartPoint, TestPoint);
            }
            // double.MaxValue is the result whenever both side tests agree.
            return double.MaxValue;
        }
    }

    /// <summary>
    /// Fixed-size vector of doubles whose length is set once by the constructor.
    /// </summary>
    public class Vector
    {
        private int dim;
        private double[] elem;

        public Vector(int d)
        {
            dim = d;
            elem = new double[dim];
        }

        public double this[int i]
        {
            get { return elem[i]; }
            set { elem[i] = value; }
        }

        public int dimension
        {
            get { return dim; }
        }

        /// <summary>
        /// Returns null instead of throwing when the column count differs from the vector length,
        /// so callers must test for null. Otherwise the result has m.row entries: [[1,2],[3,4]]
        /// times (1,1) gives (3,7).
        /// </summary>
        public static Vector multi(Matrix m, Vector v)
        {
            if (m.col != v.dimension)
            {
                return null;
            }

            Vector vec = new Vector(m.row);
            int i, j;
            double x;
            for (i = 0; i < m.row; i++)
            {
                x = 0;
                for (j = 0; j < m.col; j++)
                {
                    x += m[i, j] * v[j];
                }
                vec[i] = x;
            }
            return vec;
        }

        /// <summary>
        /// Same computation as multi, bounded by the base row and col rather than dimension.
        /// </summary>
        public static Vector operator *(SquareMatrix m, Vector v)
        {
            if (m.col != v.dimension)
            {
                return null;
            }

            Vector vec = new Vector(m.row);
            int i, j;
            double x;
            for (i = 0; i < m.row; i++)
            {
                x = 0;
                for (j = 0; j < m.col; j++)
                {
                    x += m[i, j] * v[j];
                }
                vec[i] = x;
            }
            return vec;
        }

        /// <summary>
        /// Writes one line with a tab after every value.
        /// </summary>
        public void write(StreamWriter sw)
        {
            for (int i = 0; i < dimension; i++)
            {
                sw.Write(this[i]);
                sw.Write("\t");
            }
            sw.WriteLine();
        }
    }

    /// <summary>
    /// Line in implicit form a·x + b·y + c = 0, plus optional start and end points. The coefficient
    /// constructor leaves StartPoint and EndPoint unset.
    /// </summary>
    public class Line2D
    {
        public enum SlopeType
        {
            Horizontal, Vertical, Diagonal
        }

        private double a, b, c;
        private Point2D startpoint;

        public Point2D StartPoint
        {
            get { return startpoint; }
            set { startpoint = value; }
        }
        private Point2D endpoint;

        public Point2D EndPoint
        {
            get { return endpoint; }
            set { endpoint = value; }
        }

        public Line2D(double a, double b, double c)
        {
            this.a = a;
            this.b = b;
            this.c = c;
        }

        /// <summary>
        /// With these coefficients both points satisfy the equation. (0,0)→(2,2) gives a = −2, b =
        /// 2, c = 0, that is y = x.
        /// </summary>
        public Line2D(Point2D start, Point2D end)
        {
            this.a = start.Y - end.Y;
            this.b = end.X - start.X;
            this.c = (start.X * end.Y) - (end.X * start.Y);
            this.StartPoint = new Point2D(start);
            this.EndPoint = new Point2D(end);
        }

        public Line2D(Line2D l)
        {
            this.a = l.a;
            this.b = l.b;
            this.c = l.c;
            this.StartPoint = new Point2D(l.StartPoint);
            this.EndPoint = new Point2D(l.EndPoint);
        }


        /// <summary>
        /// When isNoPoint is true, only the coefficients are copied and the endpoints stay unset.
        /// </summary>
        public Line2D(Line2D l, bool isNoPoint)
        {
            this.a = l.a;
            this.b = l.b;
            this.c = l.c;

            if (!isNoPoint)
            {
                this.StartPoint = new Point2D(l.StartPoint);
                this.EndPoint = new Point2D(l.EndPoint);
            }
        }

        /// <summary>
        /// Overwrites this line's coefficients and endpoints from l instead of returning a new
        /// line.
        /// </summary>
        public void clone(Line2D l)
        {
            this.a = l.a;
            this.b = l.b;
            this.c = l.c;
            this.StartPoint = new Point2D(l.StartPoint);
            this.EndPoint = new Point2D(l.EndPoint);
        }

        public double A
        {
            get { return a; }
        }

        public double C
        {
            get { return c; }
        }

        public double B
        {
            get { return b; }
        }

        public double SumSquare
        {
            get { return a * a + b * b; }
        }

        public double Magnitude
        {
            get { return Math.Sqrt(a * a + b * b); }
        }
        /// <summary>
        /// Signed value c/√(a²+b²), whose sign follows the coefficients' orientation; x − 3 = 0
        /// gives −3. a = b = 0 divides by zero.
        /// </summary>
        public double DistanceToOrigin
        {
            get { return c / Magnitude; }
        }

        /// <summary>
        /// Foot of the perpendicular from the origin, (−a·c, −b·c)/(a²+b²); x − 3 = 0 gives (3, 0).
        /// </summary>
        public Point2D Center
        {
            get
            {
                double x = -(a * c) / (SumSquare);
                double y = -(b * c) / (SumSquare);

                return new Point2D(x, y);
            }
        }

        /// <summary>
        /// Unit vector (−b, a)/√(a²+b²). For a line built from two points, it points from EndPoint
        /// back toward StartPoint: (0,0)→(2,2) gives (−0.707, −0.707).
        /// </summary>
        public Point2D Direction
        {
            get
            {
                double x = -b / (Magnitude);
                double y = a / (Magnitude);
                return new Point2D(x, y);
            }
        }

        /// <summary>
        /// Unit vector (a, b)/√(a²+b²), perpendicular to Direction.
        /// </summary>
        public Point2D Normal
        {
            get
            {
                double x = a / (Magnitude);
                double y = b / (Magnitude);
                return new Point2D(x, y);
            }
        }

        /// <summary>
        /// Starts at the foot point (as in Center) and moves along units in Direction. For x − 3 =
        /// 0, the foot is (3,0) and Direction is (0,1), so GetPoint(2) = (3,2).
        /// </summary>
        public Point2D GetPoint(double along)
        {
            double px = -(a * c) / (a * a + b * b);
            double py = -(b * c) / (a * a + b * b);

            double ax = -b / (Magnitude);
            double ay = a / (Magnitude);

            return new Point2D(px + along * ax, py + along * ay);
        }

        /// <summary>
        /// Dot product of the point with Direction, which is the inverse of GetPoint: GetPoint(t)
        /// maps back to t because the foot point has zero component along Direction. For x − 3 = 0
        /// and point (3,2): (1·2 − 0·3)/1 = 2.
        /// </summary>
        public double DistanceFromPointAlong(Point2D point)
        {
            return (a * point.Y - b * point.X) / Magnitude;
        }

        /// <summary>
        /// Absolute perpendicular distance: |a·x + b·y + c| divided by the length of (a, b).
        /// </summary>
        public double DistanceFromPointNormal(Point2D point)
        {
            return Math.Abs(a * point.X + b * point.Y + c) / Magnitude;
        }

        /*
         * returns a Line with the desired offset
         */
        public Line2D Offset(float distance)
        {
            // Adding distance·√(a²+b²) to c moves the line parallel by distance against Normal: x
            // − 3 = 0 offset by 1 becomes x − 2 = 0. The new line has no endpoints.
            return new Line2D(a, b, c + distance * Magnitude);
        }

        /*
         * Finds the intersect of two lines
         */
        public Point2D Intersect(Line2D other)
        {
            // Cross product of the coefficient triples (a, b, c), with w as the homogeneous scale.
            // Parallel lines give w = 0, and the division then yields infinities or NaN. x − 3 = 0
            // and y − 1 = 0 give x = 3, y = 1, w = 1, so the point is (3,1).
            double x = (b * other.c - other.b * c);
            double y = (other.a * c - a * other.c);
            double w = (a * other.b - other.a * b);
            return new Point2D(x / w, y / w);
        }

        public static double Angle(Line2D line1, Line2D line2)
        {
            // Atan of the tangent of the angle between the normals, so the result lies in (−π/2,
            // π/2) and an angle cannot be told from its supplement. For perpendicular lines the
            // denominator is zero, and Atan of the resulting infinity gives ±π/2.
            return Math.Atan((line2.A * line1.B - line1.A * line2.B) / (line1.A * line2.A + line1.B * line2.B));
        }

        /*
         * Method to find whether a line is horizontal or vertical
         */
        public SlopeType slopeType()
        {
            // Uses the endpoints rather than the coefficients, with exact zero tests. The x test
            // runs first, so a zero-length segment reports Vertical.
            Point2D vectorLine = this.StartPoint - this.EndPoint;

            if (vectorLine.x == 0)
            {
                //Vertical Line
                return Line2D.SlopeType.Vertical;
            }
            else if (vectorLine.y == 0)
            {
                //Horizontal line
                return SlopeType.Horizontal;
            }
            else
            {
                // Diagonal line
                return SlopeType.Diagonal;
            }
        }

        /*
         * Method to make a line from another line and its endpoint and return the new line
         */
        public static Line2D makeLineFromLine(Line2D lineOne, Line2D lineTwo, ref Line2D newLine, Boolean direction)
        {
            Point2D newPoint;
            // The first pair of coordinates that compares equal picks the branch, and the last
            // branch runs without any test. newLine receives a segment from one end of lineTwo to
            // newPoint, and the return value runs from newPoint to lineTwo's other end. With
            // direction true, lineOne (0,0)→(0,4) and lineTwo (3,0)→(3,2) match on the start y
            // values: newPoint = (3,4), newLine is (3,2)→(3,4) and the result is (3,4)→(3,0).
            if (direction)
            {
                //Look for horizontal neighbors
                if (lineOne.StartPoint.y == lineTwo.StartPoint.y)
                {
                    newPoint = new Point2D(lineTwo.StartPoint.x, lineOne.EndPoint.y);
                    newLine = new Line2D(lineTwo.EndPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.StartPoint);
                }
                else if (lineOne.StartPoint.y == lineTwo.EndPoint.y)
                {
                    newPoint = new Point2D(lineTwo.StartPoint.x, lineOne.EndPoint.y);
                    newLine = new Line2D(lineTwo.StartPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.EndPoint);
                }
                else if (lineOne.EndPoint.y == lineTwo.StartPoint.y)
                {
                    newPoint = new Point2D(lineTwo.StartPoint.x, lineOne.StartPoint.y);
                    newLine = new Line2D(lineTwo.EndPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.StartPoint);
                }
                else
                {
                    // Reached whenever none of the three earlier comparisons matched.
                    newPoint = new Point2D(lineTwo.StartPoint.x, lineOne.StartPoint.y);
                    newLine = new Line2D(lineTwo.StartPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.EndPoint);
                }
            }
            else
            {
                // Look for vertical neighbors
                if (lineOne.StartPoint.x == lineTwo.StartPoint.x)
                {
                    newPoint = new Point2D(lineOne.EndPoint.x, lineTwo.StartPoint.y);
                    newLine = new Line2D(lineTwo.EndPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.StartPoint);
                }
                else if (lineOne.StartPoint.x == lineTwo.EndPoint.x)
                {
                    newPoint = new Point2D(lineOne.EndPoint.x, lineTwo.EndPoint.y);
                    newLine = new Line2D(lineTwo.StartPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.EndPoint);
                }
                else if (lineOne.EndPoint.x == lineTwo.StartPoint.x)
                {
                    newPoint = new Point2D(lineOne.StartPoint.x, lineTwo.StartPoint.y);
                    newLine = new Line2D(lineTwo.EndPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.StartPoint);
                }
                else
                {
                    newPoint = new Point2D(lineOne.StartPoint.x, lineTwo.EndPoint.y);
                    newLine = new Line2D(lineTwo.StartPoint, newPoint);
                    return new Line2D(newPoint, lineTwo.EndPoint);
                }
            }
        }

        /*
         * Method to make a line from one line and point and return the new line
         */
        public static Line2D makeLineFromPoint(Line2D line, Point2D point, Boolean direction)
        {
            // Builds newPoint at the point's x and one of the line's y values (or at the line's x
            // and the point's y when direction is false), then returns a segment from newPoint to
            // point. For line (0,0)→(0,4), point (3,0) and direction true, the start y values
            // match, so the result is (3,4)→(3,0).
            Point2D newPoint;
            if (direction)
            {
                if (line.StartPoint.y == point.y)
                {
                    newPoint = new Point2D(point.x, line.EndPoint.y);
                    return new Line2D(newPoint, point);
                }
                else
                {
                    newPoint = new Point2D(point.x, line.StartPoint.y);
                    return new Line2D(newPoint, point);
                }
            }
            else
            {
                if (line.StartPoint.x == point.x)
                {
                    newPoint = new Point2D(line.EndPoint.x, point.y);
                    return new Line2D(newPoint, point);

                }
                else
                {
                    // Reads the startpoint field directly, which is the value the StartPoint
                    // property returns.
                    newPoint = new Point2D(line.startpoint.x, point.y);
                    return new Line2D(newPoint, point);
                }
            }
        }

        public static Point2D CenterPointOfLine(Line2D line)
        {
            // Midpoint of the stored endpoints; (0,0) and (4,2) give (2,1).
            return new Point2D((line.StartPoint.x + line.EndPoint.x) / 2, (line.StartPoint.y + line.EndPoint.y) / 2);
        }
    }

    /// <summary>
    /// Pair of 2D endpoints that has no line coefficients.
    /// </summary>
    public class Segment2D
    {
        protected Point2D _start, _end;

        public Segment2D(Point2D s, Point2D e)
        {
            // Stores instances built with new Point2D from the arguments, whereas the copy
            // constructor below assigns org's endpoints directly without constructing new points.
            _start = new Point2D(s);
            _end = new Point2D(e);
        }

        public Segment2D(Segment2D org)
        {
            _start = org._start;
            _end = org._end;
        }

        public Point2D Start
        {
            get { return _start; }
        }

        public Point2D End
        {
            get { return _end; }
        }
    }
    /// <summary>
    /// Axis-aligned rectangle with y increasing upward. The constructor takes bottom, top, left,
    /// right in that order.
    /// </summary>
    public class Rectangle2D
    {
        private double _top;
        private double _bottom;
        private double _left;
        private double _right;

        public Rectangle2D(double b, double t, double l, double r)
        {
            _bottom = b;
            _top = t;
            _left = l;
            _right = r;
        }

        public double bottom() { return _bottom; }

        public double top() { return _top; }

        public double right() { return _right; }

        public double left() { return _left; }

        /// <summary>
        /// x() and y() return the lower-left corner.
        /// </summary>
        public double x() { return _left; }

        public double y() { return _bottom; }

        /// <summary>
        /// height and width are not clamped, so they come out negative if top &lt; bottom or right
        /// &lt; left.
        /// </summary>
        public double height() { return _top - _bottom; }

        public double width() { return _right - _left; }

        public bool intersects(Point2D p)
        {
            bool anwser = false;
            // Bounds are inclusive, so a point on an edge or corner counts as inside.
            if ((_left <= p.x && p.x <= _right) && (_bottom <= p.y && p.y <= _top))
            {
                anwser = true;
            }
            return anwser;
        }

        public bool intersects(Rectangle2D rect)
        {
            bool answer = false;

            double rect1_bottom = _bottom, rect1_top = _top, rect1_left = _left, rect1_right = _right;
            double rect2_bottom = rect.bottom(), rect2_top = rect.top(), rect2_left = rect.left(), rect2_right = rect.right();

            // True only when rect lies entirely within this rectangle (shared edges allowed), so a
            // partial overlap returns false and the test is not symmetric.
            // (0,10,0,10).intersects((2,5,2,5)) is true, and the reverse call is false.
            if ((rect1_bottom <= rect2_bottom && rect1_top >= rect2_top) && (rect1_left <= rect2_left && rect1_right >= rect2_right))
            {
                answer = true;
            }

            return answer;
        }

        public void write(StreamWriter sw)
        {
            // Writes l, r, t, b as labelled, tab-separated values on one line.
            sw.Write("l=");
            sw.Write(this._left);
            sw.Write("\t");
            sw.Write("r=");
            sw.Write(this._right);
            sw.Write("\t");
            sw.Write("t=");
            sw.Write(this._top);
            sw.Write("\t");
            sw.Write("b=");
            sw.WriteLine(this._bottom);
        }
    }
    /// <summary>
    /// Pair of 3D endpoints that can be projected to a 2D segment.
    /// </summary>
    public class Segment3D
    {
        protected Point3D _start, _end;

        public Segment3D(Point3D s, Point3D e)
        {
            _start = new Point3D(s);
            _end = new Point3D(e);
        }

        public Point3D startPoint
        {
            get { return _start; }
        }
        public Point3D endPoint
        {
            get { return _end; }
        }
        /// <summary>
        /// Projects both endpoints with the same matrix and point and pairs the results into a
        /// Segment2D.
        /// </summary>
        public Segment2D projection(SquareMatrix m, Point3D t)
        {
            Point2D start = _start.projection(m, t);
            Point2D end = _end.projection(m, t);
            return new Segment2D(start, end);
        }
        public Segment2D projection(SquareMatrix m)
        {
            Point2D start = _start.projection(m);
            Point2D end = _end.projection(m);
            return new Segment2D(start, end);
        }

        override public string ToString()
        {
            String retval;
            // Six tab-separated coordinates, start then end, with no trailing tab.
            retval = _start.x + "\t" + _start.y + "\t" + _start.z + "\t";
            retval = retval + _end.x + "\t" + _end.y + "\t" + _end.z;
            return retval;
        }

    }
}
