/*
 * Provides a mutable 3D point that serves as a vector, with arithmetic, dot and cross products,
 * normalization, matrix products and projections onto a 2D screen. It also writes text for
 * tab-separated files and PovRay vectors. The projections build 4×4 SquareMatrix transforms from
 * an orthonormal view basis, multiply Vector objects and divide by the homogeneous weight.
 * ComplexSquareMatrix holds a separate Complex instance in each cell so its conjugate can flip
 * each one in place. PointF3D is the float value type that Point3D.PointF3D returns.
 */
using System;

namespace Geometry
{
    /// <summary>
    /// 三次元の点を扱うクラス
    /// 点(x,y,z)
    /// </summary>
    [Serializable]
    public class Point3D
    {
        /// <summary>
        /// x座標値
        /// </summary>
        protected double _x;
        /// <summary>
        /// y座標値
        /// </summary>
        protected double _y;
        /// <summary>
        /// z座標値
        /// </summary>
        protected double _z;

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="org">オリジナル</param>
        public Point3D(Point3D org)
        {
            // Copies the values, so the new point is independent of org; org must not be null.
            this._x = org.x;
            this._y = org.y;
            this._z = org.z;
        }

        /// <summary>
        /// 座標値を指定するコンストラクタ
        /// </summary>
        /// <param name="a">x座標値</param>
        /// <param name="b">y座標値</param>
        /// <param name="c">z座標値</param>
        public Point3D(double a, double b, double c)
        {
            this._x = a;
            this._y = b;
            this._z = c;
        }

        /// <summary>
        /// 原点に位置するコンストラクタ
        /// </summary>
        public Point3D()
        {
            _x = 0;
            _y = 0;
            _z = 0;
        }

        /// <summary>
        /// x座標を表すプロパティ
        /// </summary>
        public double x
        {
            get { return this._x; }
            set { this._x = value; }
        }

        /// <summary>
        /// y座標を表すプロパティ
        /// </summary>
        public double y
        {
            get { return this._y; }
            set { this._y = value; }
        }

        /// <summary>
        /// z座標を表すプロパティ
        /// </summary>
        public double z
        {
            get { return this._z; }
            set { this._z = value; }
        }
        
        /// <summary>
        /// x座標値をfloat型で返す
        /// </summary>
        /// <returns>x座標値</returns>
        public float xF()
        {
            return (float)_x;
        }

        /// <summary>
        /// y座標値をfloat型で返す
        /// </summary>
        /// <returns>y座標値</returns>
        public float yF()
        {
            return (float)_y;
        }

        /// <summary>
        /// z座標値をfloat型で返す
        /// </summary>
        /// <returns>z座標値</returns>
        public float zF()
        {
            return (float)_z;
        }

        /// <summary>
        /// ベクトル足し算
        /// </summary>
        /// <param name="l">ベクトルL</param>
        /// <param name="r">ベクトルR</param>
        /// <returns>(l.x+r.x,l.y+r.y,l.z+r.z)</returns>
        public static Point3D operator +(Point3D l, Point3D r)
        {
            return new Point3D(l.x + r.x, l.y + r.y, l.z + r.z);
        }

        /// <summary>
        /// ベクトル引き算
        /// </summary>
        /// <param name="l">ベクトルL</param>
        /// <param name="r">ベクトルR</param>
        /// <returns>(l.x-r.x,l.y-r.y,l.z-r.z)</returns>
        public static Point3D operator -(Point3D l, Point3D r)
        {
            return new Point3D(l.x - r.x, l.y - r.y, l.z - r.z);
        }

        /// <summary>
        /// スカラー乗算
        /// </summary>
        /// <param name="l">スカラー値</param>
        /// <param name="r">Point3Dオブジェクト</param>
        /// <returns>Point3Dオブジェクト</returns>
        public static Point3D operator *(double l, Point3D r)
        {
            return new Point3D(l * r.x, l * r.y, l * r.z);
        }

        /// <summary>
        /// ベクトル行列積
        /// </summary>
        /// <param name="l">行列L</param>
        /// <param name="r">ベクトルR(Point3D)</param>
        /// <returns>ベクトル</returns>
        public static Point3D operator *(SquareMatrix l, Point3D r)
        {
            // Uses only the top-left 3×3 block of l, so l needs at least three rows and columns.
            double x = l[0, 0] * r._x + l[0, 1] * r._y + l[0, 2] * r._z;
            double y = l[1, 0] * r._x + l[1, 1] * r._y + l[1, 2] * r._z;
            double z = l[2, 0] * r._x + l[2, 1] * r._y + l[2, 2] * r._z;

            return new Point3D(x, y, z);
        }

        /// <summary>
        /// ベクトル行列積(ベクトルm行列積p)同時座標表記
        /// </summary>
        /// <param name="m">3行3列行列M</param>
        /// <param name="p">ベクトルP(Point3D</param>
        /// <returns>ベクトルmベクトルp</returns>
        public static Point3D operator %(SquareMatrix m, Point3D p)
        {
            // Builds (x, y, z, 1), multiplies it by m, then divides by the fourth component; for
            // example a product of (2, 4, 6, 2) becomes (1, 2, 3), and a zero weight gives
            // infinities or NaN.
            Vector ar = p.homogenous();

            ar = m * ar;

            return new Point3D(ar[0] / ar[3], ar[1] / ar[3], ar[2] / ar[3]);
        }

        /// <summary>
        /// 外積を求める
        /// </summary>
        /// <param name="a">ベクトルa</param>
        /// <param name="b">ベクトルb</param>
        /// <returns>a×b</returns>
        public static Point3D outerProduct(Point3D a, Point3D b)
        {
            double x = a.y * b.z - a.z * b.y;
            double y = a.z * b.x - a.x * b.z;
            double z = a.x * b.y - a.y * b.x;

            return new Point3D(x, y, z);
        }

        /// <summary>
        /// 三点の座標をもとに法線ベクトルを求める
        /// </summary>
        /// <param name="a">点a</param>
        /// <param name="b">点b</param>
        /// <param name="c">点c</param>
        /// <returns>平面abcの法線ベクトル</returns>
        public static Point3D normalVector(Point3D a, Point3D b, Point3D c)
        {
            Point3D r;

            // The normal follows the right-hand rule for the order a, b, c: a = origin, b =
            // (1,0,0), c = (1,1,0) gives (1,0,0) × (0,1,0) = (0,0,1). Collinear points give a zero
            // vector, and normalizing it yields NaN components.
            r = outerProduct(b - a, c - b);

            r.normalize();

            return r;
        }

        /// <summary>
        /// 内積を求める
        /// </summary>
        /// <param name="a">ベクトルa</param>
        /// <param name="b">ベクトルb</param>
        /// <returns>a・b</returns>
        public static double innerProduct(Point3D a, Point3D b)
        {
            return (a.x * b.x) + (a.y * b.y) + (a.z * b.z);
        }

        /// <summary>
        /// ベクトルの大きさが１になるよう正規化する
        /// </summary>
        public void normalize()
        {
            // Divides in place by the length; a zero vector divides 0 by 0 and every component
            // becomes NaN.
            double r = norm();

            _x /= r;
            _y /= r;
            _z /= r;
        }

        /// <summary>
        /// ベクトルの大きさを求める
        /// </summary>
        /// <returns>ベクトルの大きさ</returns>
        public double norm()
        {
            double r = _x * _x + _y * _y + _z * _z;
            r = Math.Sqrt(r);
            return r;
        }

        /// <summary>
        /// ベクトルをベクトルと行列の積オペレータで左から行列を掛ける
        /// </summary>
        /// <param name="sm">行列</param>
        public void leftMulti(SquareMatrix sm)
        {
            // The old coordinates are copied first because each new component needs all three old
            // ones; updating _x before computing _y would mix new and old values.
            double _x = this._x;
            double _y = this._y;
            double _z = this._z;

            this._x = sm[0, 0] * _x + sm[0, 1] * _y + sm[0, 2] * _z;
            this._y = sm[1, 0] * _x + sm[1, 1] * _y + sm[1, 2] * _z;
            this._z = sm[2, 0] * _x + sm[2, 1] * _y + sm[2, 2] * _z;

        }

        /// <summary>
        /// 平行投影
        /// </summary>
        /// <param name="direction">方向ベクトル</param>
        /// <returns>スクリーン座標値Point2Dオブジェクト</returns>
        public Point2D parallelProjection(Point3D direction)
        {
            double w;
            int i, j;
            double r;
            Point3D er, ez, ea;
            SquareMatrix re;
            double l = direction.x;
            double m = direction.y;
            double n = direction.z;

            ez = new Point3D();

            // ez is a unit vector perpendicular to direction with non-negative z, the screen up
            // axis. For n > 0 it is (−l, −m, s/n)/w, with s = l² + m² and w = sqrt(s + s²/n²); for
            // n < 0 it takes the negated form, whose z is still positive. A horizontal direction
            // takes (0, 0, 1).
            if (n == 0)
            {
                ez = new Point3D(0, 0, 1);
            }
            else if (n > 0)
            {
                w = l * l + m * m;
                w = Math.Sqrt(w + w * w / (n * n));
                ez = new Point3D(-l / w, -m / w, (l * l + m * m) / (n * w));
            }
            else
            {
                w = l * l + m * m;
                w = Math.Sqrt(w + w * w / (n * n));
                ez = new Point3D(l / w, m / w, -(l * l + m * m) / (n * w));
            }

            // ea is the horizontal unit vector perpendicular to direction, and er = ea × ez is the
            // unit vector along direction; l = m = 0 makes r zero and fills the basis with NaN.
            r = Math.Sqrt((double)l * l + (double)m * m);
            ea = new Point3D(-m / r, l / r, 0);
            er = outerProduct(ea, ez);
            re = new SquareMatrix(3);
            re.unit();
            re[0, 0] = ea.x; re[0, 1] = ez.x; re[0, 2] = er.x;
            re[1, 0] = ea.y; re[1, 1] = ez.y; re[1, 2] = er.y;
            re[2, 0] = ea.z; re[2, 1] = ez.z; re[2, 2] = er.z;
            // After the transpose the rows are ea, ez, er, so re·v gives v's coordinates in that
            // basis; tmp is therefore (0, 0, |direction|).
            re.trans();

            Point3D tmp = re * direction;

            SquareMatrix m1;
            SquareMatrix m13 = new SquareMatrix(4);

            m1 = new SquareMatrix(4);
            m1.unit();

            m13.unit();

            // Both 4×4 matrices keep the weight in component 0: m13 rotates the point into the
            // view basis, and m1 maps basis coordinates (a, b, c) to (c − tz, −tz·a + tx·c, −tz·b
            // + ty·c, 0) with tz = tmp.z.
            m1[0, 0] = -tmp.z;
            m1[1, 1] = -tmp.z;
            m1[2, 2] = -tmp.z;
            m1[0, 3] = 1;
            m1[1, 3] = tmp.x;
            m1[2, 3] = tmp.y;
            m1[3, 3] = 0;

            for (i = 1; i < 4; i++)
            {
                for (j = 1; j < 4; j++)
                {
                    m13[i, j] = re[i - 1, j - 1];
                }
            }

            SquareMatrix M = SquareMatrix.multi(m1, m13);

            Vector OE = new Vector(4);
            OE[0] = 1;
            OE[1] = this._x;
            OE[2] = this._y;
            OE[3] = this._z;

            Vector ans = Vector.multi(M, OE);

            // The result is (tz·a/(tz − c), tz·b/(tz − c)), where a, b, c are this point's
            // components along ea, ez, er. For direction (1,0,1) and this point (0.5,1,0.5): tz =
            // √2, a = 1, b = 0, c = 1/√2, so the result is (2, 0). A point with c = tz divides by
            // zero.
            return new Point2D(ans[1] / ans[0], ans[2] / ans[0]);
        }

        /// <summary>
        /// 射影表象変換（過去使用したアルゴリズム）
        /// </summary>
        /// <param name="s">始点位置ベクトル</param>
        /// <param name="p"></param>
        public Point2D projection2(Point3D s, Point3D p)
        {
            // For any finite s this builds the same basis and 4×4 transform from s that
            // parallelProjection builds from its direction, so it returns the same screen point as
            // parallelProjection(s).
            Point3D M = s - p;
            Point3D Ea, Ez = new Point3D();
            double a;
            //zベクトル
            if (s.z == 0)
            {
                Ez = new Point3D(0, 0, 1);
            }
            else if (s.z > 0)
            {
                a = s.x * s.x + s.y * s.y;
                a = Math.Sqrt(a + a * a / (s.z * s.z));
                Ez = new Point3D(-s.x / a, -s.y / a, (s.x * s.x + s.y * s.y) / (s.z * a));
            }
            else if (s.z < 0)
            {
                a = s.x * s.x + s.y * s.y;
                a = Math.Sqrt(a + a * a / (s.z * s.z));
                Ez = new Point3D(s.x / a, s.y / a, -(s.x * s.x + s.y * s.y) / (s.z * a));
            }
            //xベクトル
            a = Math.Sqrt(s.x * s.x + s.y * s.y);
            Ea = new Point3D(-s.y / a, s.x / a, 0);
            //yベクトル
            Point3D Ey = outerProduct(Ea, Ez);
            //基底系Eの表現行列
            SquareMatrix Me = new SquareMatrix(3);
            Me.unit();
            Me[0, 0] = Ea.x; Me[0, 1] = Ez.x; Me[0, 2] = Ey.x;
            Me[1, 0] = Ea.y; Me[1, 1] = Ez.y; Me[1, 2] = Ey.y;
            Me[2, 0] = Ea.z; Me[2, 1] = Ez.z; Me[2, 2] = Ey.z;
            Me.trans();
            //始点位置ベクトルの基底変換
            int i, j;
            Point3D S = new Point3D(s);
            // leftMulti is applied to a copy, leaving s itself unchanged.
            S.leftMulti(Me);

            //始点位置ベクトルの基底変換　完了．始点位置ベクトルは(xs,ys,zs)の基底行列で表現．
            //一次変換

            SquareMatrix m1;
            SquareMatrix m13 = new SquareMatrix(4);

            m1 = new SquareMatrix(4);
            m1.unit();

            m13.unit();

            m1[0, 0] = -S.z;
            m1[1, 1] = -S.z;
            m1[2, 2] = -S.z;
            m1[0, 3] = 1;
            m1[1, 3] = S.x;
            m1[2, 3] = S.y;
            m1[3, 3] = 0;

            for (i = 1; i < 4; i++)
            {
                for (j = 1; j < 4; j++)
                {
                    m13[i, j] = Me[i - 1, j - 1];
                }
            }

            SquareMatrix Mt = SquareMatrix.multi(m1, m13);
            Vector OQ = new Vector(4);
            OQ[0] = 1;
            OQ[1] = this._x;
            OQ[2] = this._y;
            OQ[3] = this._z;

            Vector ans = Vector.multi(Mt, OQ);

            return new Point2D(ans[1] / ans[0], ans[2] / ans[0]);

        }

        /// <summary>
        /// 射影変換
        /// </summary>
        /// <param name="m">射影変換行列</param>
        /// <param name="t">始点位置ベクトル</param>
        /// <returns></returns>
        public Point2D projection(SquareMatrix m, Point3D t)
        {
            // This overload puts the weight first, as (1, x − t.x, y − t.y, z − t.z), and divides
            // by component 0, the same layout as the matrices parallelProjection builds.
            Vector ar = new Vector(4);

            ar[0] = 1;
            ar[1] = _x - t.x;
            ar[2] = _y - t.y;
            ar[3] = _z - t.z;

            Vector m_ar = Vector.multi(m, ar);


            return new Point2D(m_ar[1] / m_ar[0], m_ar[2] / m_ar[0]);
        }

        /// <summary>
        /// 射影変換
        /// </summary>
        /// <param name="m">射影変換行列</param>
        /// <returns></returns>
        public Point2D projection(SquareMatrix m)
        {
            // Unlike the overload above, the weight comes last: the first and third components are
            // divided by the fourth, so screen y comes from the z row of m.
            Vector ar = homogenous();

            Vector m_ar = Vector.multi(m, ar);

            return new Point2D(m_ar[0] / m_ar[3], m_ar[2] / m_ar[3]);
        }

        /// <summary>
        /// PovRayフォーマットで文字列を返す
        /// ベクトル形式
        /// </summary>
        /// <returns>ベクトル形式文字列</returns>
        public string ToPovRayFormat()
        {
            // Numbers use the current culture's default formatting, as in the other text methods
            // of this class.
            return "<" + x + "," + y + "," + z + ">";            
        }

        /// <summary>
        /// ベクトルのスケール指定用に0の場合は1に補正してポヴレイ形式で出力
        /// </summary>
        /// <returns></returns>
        public string ToPovRayScaleFormat()
        {
            // A zero component is replaced by 1; for example (2, 0, 3) prints <2,1,3>.
            double xs = _x, ys = _y, zs = _z;
            if (xs == 0) { xs = 1; }
            if (ys == 0) { ys = 1; }
            if (zs == 0) { zs = 1; }
            return "<" + xs + "," + ys + "," + zs + ">";
        }

        /// <summary>
        /// 等値比較
        /// </summary>
        /// <param name="p">比較対象ベクトル</param>
        /// <returns>結果</returns>
        public bool equals(Point3D p)
        {
            bool res = false;
            // Exact comparison of all three coordinates; p must not be null.
            if (this._x == p._x && this._y == p._y && this._z == p._z)
            {
                res = true;
            }
            return res;
        }


        /// <summary>
        /// ベクトルをPov-Ray形式の文字列で返す
        /// </summary>
        /// <returns>Pov-Ray形式の文字列</returns>
        public string povrayString()
        {
            // Produces the same text as ToPovRayFormat.
            return "<" + _x + "," + y + "," + z + ">";
        }

        /// <summary>
        /// 同次座標表現Vectorオブジェクトを返す.
        /// </summary>
        /// <returns>同次座標表現Vectorオブジェクト</returns>
        public Vector homogenous()
        {
            Vector v = new Vector(4);

            v[0] = this._x;
            v[1] = this._y;
            v[2] = this._z;
            v[3] = 1.0d;

            return v;
        }

        /// <summary>
        /// 変数を考えられる任意数値小数点つきで出力する
        /// </summary>
        /// <param name="sw"></param>
        public void write(System.IO.StreamWriter sw)
        {
            // Writes x, y and z separated by tabs and ends with CR LF on every platform.
            sw.Write(_x);
            sw.Write("\t");
            sw.Write(_y);
            sw.Write("\t");
            sw.Write(_z);
            sw.Write("\r\n");
        }

        public void write2(System.IO.StreamWriter sw)
        {
            // Produces output identical to write.
            sw.Write(_x);
            sw.Write("\t");
            sw.Write(_y);
            sw.Write("\t");
            sw.Write(_z);
            sw.Write("\r\n");
        }

        /// <summary>
        /// PointF3Dオブジェクトを返す
        /// </summary>
        /// <returns>PointF3Dオブジェクト</returns>
        public PointF3D PointF3D()
        {
            // Narrows each coordinate to float, keeping about seven significant digits.
            return new PointF3D((float)this._x, (float)this._y, (float)this._z);
        }

        /// <summary>
        /// 文字列化して戻す.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Comma-separated without brackets, unlike the PovRay forms.
            return x.ToString() + "," + y.ToString() + "," + z.ToString();
        }
    }

    /// <summary>
    /// 複素数の行列クラス
    /// </summary>
    public class ComplexSquareMatrix
    {
        /// <summary>
        /// この行列の次元数。行列のサイズはdimension^2のサイズになる。
        /// </summary>
        private int _dimension;

        /// <summary>
        /// 行列の内容
        /// </summary>
        private Complex[,] _elements;

        /// <summary>
        /// 複素正方行列オブジェクトを生成するコンストラクタ
        /// </summary>
        /// <param name="d">この行列の次元数</param>
        public ComplexSquareMatrix(int d)
        {
            _dimension = d;
            _elements = new Complex[d, d];
            for (int i = 0; i < d; i++)
            {
                for (int j = 0; j < d; j++)
                {
                    // Each cell gets its own Complex instance, so an in-place change such as
                    // conjugate affects one entry only.
                    _elements[i, j] = new Complex(0, 0);
                }
            }
        }

        public Complex this[int i, int j]
        {
            get { return _elements[i, j]; }
            // The setter stores a copy of value, but the getter returns the stored instance, so
            // changing the returned Complex changes the matrix entry.
            set { _elements[i, j] = new Complex(value); }
        }

        /// <summary>
        /// 1のn乗根の2k乗をn次元で生成するFourier行列を得る
        /// </summary>
        /// <param name="n">ベクトルサイズ(1のn乗根のnと同じだが要素数には1足した値が使われる)</param>
        /// <returns>1のn乗根の2k乗を要素とするn次元Fourier行列</returns>
        public static ComplexSquareMatrix F(int n)
        {
            ComplexSquareMatrix F = new ComplexSquareMatrix(n);
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    // Entry (i, j) is W(n, i·j) = e^(−2πi·ij/n), the unnormalized discrete Fourier
                    // transform matrix; for n = 2 it is [[1, 1], [1, −1]] up to rounding of
                    // sin(π).
                    F[i, j] = Complex.W(n, i * j);
                }
            }
            return F;
        }

        /// <summary>
        /// 行列の各要素で複素共役を求めてthisに代入する
        /// </summary>
        public void conjugate()
        {
            for (int i = 0; i < this._dimension; i++)
            {
                for (int j = 0; j < this._dimension; j++)
                {
                    // Flips each element in place; this depends on every cell holding a separate
                    // instance, which the constructor and indexer setter ensure.
                    this._elements[i, j].conjugate();
                }
            }
        }
    }

    /// <summary>
    /// 三次元の点(float)
    /// </summary>
    [Serializable]
    public struct PointF3D
    {
        /// <summary>
        /// Value type: assignment copies X, Y and Z.
        /// </summary>
        public float X;
        public float Y;
        public float Z;

        public PointF3D(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
