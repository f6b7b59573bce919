/*
 * Provides a mutable complex number with arithmetic operators and unit-circle factors, and a
 * natural cubic spline over caller-supplied knots. The spline constructor sizes the coefficient
 * arrays. calc solves a tridiagonal system for the quadratic coefficients c and derives b and d
 * from them. F finds the segment holding x and evaluates its cubic. calc must run before F, B, C
 * or D give spline values; until then b, c and d are all zero.
 */
using System;

namespace Geometry
{
    /// <summary>
    /// 複素数のクラス。複素数演算等メソッド化
    /// </summary>
    public class Complex
    {
        /// <summary>
        /// 実部
        /// </summary>
        private double _re;

        /// <summary>
        /// 虚部
        /// </summary>
        private double _im;

        /// <summary>
        /// 複素数オブジェクトを生成するコンストラクタ
        /// </summary>
        /// <param name="re">実部</param>
        /// <param name="im">虚部</param>
        public Complex(double re, double im)
        {
            this._re = re;
            this._im = im;
        }

        /// <summary>
        /// オリジナルからコピーするコンストラクタ
        /// </summary>
        /// <param name="original">オリジナル</param>
        public Complex(Complex original)
        {
            // Copies both parts, so the copy changes independently of the original; the
            // ComplexSquareMatrix indexer setter relies on this.
            this._re = original._re;
            this._im = original._im;
        }

        /// <summary>
        /// 複素数の乗算を行う
        /// </summary>
        /// <param name="l">被乗数</param>
        /// <param name="r">乗数</param>
        /// <returns>lrの複素数</returns>
        public static Complex operator *(Complex l, Complex r)
        {
            // (a+bi)(c+di) = (ac − bd) + (ad + bc)i; for example (1+2i)(3+4i) gives 3 − 8 = −5 and
            // 4 + 6 = 10, so −5 + 10i.
            double re = l._re * r._re - l._im * r._im;
            double im = l._re * r._im + l._im * r._re;
            return new Complex(re, im);
        }

        /// <summary>
        /// 複素数の加算を行う
        /// </summary>
        /// <param name="l">被加数</param>
        /// <param name="r">加数</param>
        /// <returns>l+rの複素数</returns>
        public static Complex operator +(Complex l, Complex r)
        {
            return new Complex(l._re + r._re, l._im + r._im);
        }

        /// <summary>
        /// 複素数の減算を行う
        /// </summary>
        /// <param name="l">被減数</param>
        /// <param name="r">減数</param>
        /// <returns>l-rの複素数</returns>
        public static Complex operator -(Complex l, Complex r)
        {
            return new Complex(l._re - r._re, l._im - r._im);
        }

        /// <summary>
        /// 実部を返す
        /// </summary>
        public double Re
        {
            get { return this._re; }
            set { this._re = value; }
        }

        /// <summary>
        /// 虚部を返す
        /// </summary>
        public double Im
        {
            get { return this._im; }
            set { this._im = value; }
        }

        /// <summary>
        /// 共役複素数を返す
        /// </summary>
        public Complex Conjugate
        {
            // Returns a new object and leaves this one unchanged, whereas conjugate() negates the
            // imaginary part in place.
            get { return new Complex(_re, -_im); }
        }

        /// <summary>
        /// 共役複素数を設定する。実部はそのまま、虚部が-1倍される。
        /// </summary>
        public void conjugate()
        {
            this._im = -this._im;
        }

        /// <summary>
        /// 1のn乗根の2k乗
        /// </summary>
        /// <param name="n">n乗根ののnの値</param>
        /// <param name="k">2kの値</param>
        /// <returns>1の(n/k)乗根</returns>
        public static Complex W(int n, int k)
        {
            // Yields cos(2πk/n) − i·sin(2πk/n), the unit-circle point at angle −2πk/n; W(4, 1) is
            // about (0, −1) and W(n, 0) is exactly 1, while n = 0 gives NaN parts.
            double re = Math.Cos(2 * k * Math.PI / n);
            double im = -Math.Sin(2 * k * Math.PI / n);
            return new Complex(re, im);
        }
    }

    /// <summary>
    /// Natural cubic spline; x must be strictly increasing, because calc divides by each gap
    /// between knots and F picks the first knot not below x.
    /// </summary>
    public class Spline
    {
        public double[] _x;//区間分割点
        public double[] _y;//分割点における値
        public double[] _b, _c, _d;
        //$S_i(x)=Y_i+B_i(x-x_i)+C_i(x-x_i)^2+D_i(x-x_i)^3
        public int _n;

        /// <summary>
        /// Keeps the caller's arrays by reference, so later edits to them alter the spline; _n
        /// counts segments, and yorig needs at least as many values as xorig.
        /// </summary>
        public Spline(double[] xorig, double[] yorig)
        {
            this._x = xorig;
            this._y = yorig;
            this._n = xorig.Length - 1;
            this._b = new double[this._n + 1];
            this._c = new double[this._n + 1];
            this._d = new double[this._n + 1];
        }

        /// <summary>
        /// Worked example: x = {0,1,2}, y = {0,1,0} gives h = {1,1}, r[1] = −6, q[1] = 4, z[1] =
        /// −1.5, then c = {0,−1.5,0}, b[0..1] = {1.5,0}, d[0..1] = {−0.5,0.5}, so S_0(0.5) = 0.75 −
        /// 0.0625 = 0.6875 and S_0(1) = 1.
        /// </summary>
        public void calc()
        {
            double[] h = new double[this._n + 1];
            double[] r = new double[this._n + 1];
            double[] q = new double[this._n + 1];

            double[] u = new double[this._n + 1];
            double[] z = new double[this._n + 1];

            //hi
            for (int i = 0; i < this._n; i++)
            {
                h[i] = this._x[i + 1] - this._x[i];
            }
            //ri
            for (int i = 1; i < this._n; i++)
            {
                r[i] = 3 * (this._y[i + 1] - this._y[i]) / h[i] - 3 * (this._y[i] - this._y[i - 1]) / h[i - 1];
            }

            //パーティ　アルゴリズム用

            //1行目
            q[0] = 1;
            // With u[0] = z[0] = 0 the back substitution sets c[0] to zero, the natural boundary
            // at the left end.
            u[0] = 0;
            z[0] = 0;

            //1~n-1行目
            for (int i = 1; i < this._n; i++)
            {
                // 2·(x[i+1] − x[i−1]) equals 2·(h[i−1] + h[i]), the diagonal; subtracting
                // h[i−1]·u[i−1] eliminates the sub-diagonal, leaving u as the reduced
                // super-diagonal and z as the reduced right side.
                q[i] = 2 * (this._x[i + 1] - this._x[i - 1]) - h[i - 1] * u[i - 1];
                u[i] = h[i] / q[i];
                z[i] = (r[i] - h[i - 1] * z[i - 1]) / q[i];

            }

            //n行目
            q[this._n] = 1;
            z[this._n] = 0;
            // Fixing c[_n] at zero is the natural boundary at the right end and seeds the back
            // substitution.
            this._c[this._n] = 0;

            //後退代入
            for (int i = this._n - 1; i >= 0; i--)
            {
                // Runs downward because each c[i] needs c[i+1]; b and d then make each segment
                // pass through both of its knots, while b[_n] and d[_n] stay zero.
                this._c[i] = z[i] - u[i] * this._c[i + 1];
                this._b[i] = (this._y[i + 1] - this._y[i]) / h[i] - h[i] * (this._c[i + 1] + 2 * this._c[i]) / 3;
                this._d[i] = (this._c[i + 1] - this._c[i]) / (3 * h[i]);

            }

        }

        public double A(int index)
        {
            return this._y[index];
        }
        public double B(int index)
        {
            return this._b[index];
        }

        public double C(int index)
        {
            return this._c[index];
        }

        public double D(int index)
        {
            return this._d[index];
        }

        /// <summary>
        /// Fは関数
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public double F(double x)
        {
            double value = 0;
            bool ok = false;

            if (x < this._x[0])
            {
                value = 0;
            }
            else
            {

                // The first knot i with x <= x[i] selects segment i − 1, so x = x[0] yields y[0]
                // and an interior knot uses the segment on its left.
                for (int i = 1; i < this._x.Length; i++)//iをインデックスに使うためのループ
                {
                    if (x <= this._x[i])
                    {
                        value = this._y[i - 1];
                        value += this._b[i - 1] * (x - this._x[i - 1]);
                        value += this._c[i - 1] * Math.Pow(x - this._x[i - 1], 2);
                        value += this._d[i - 1] * Math.Pow(x - this._x[i - 1], 3);

                        ok = true;
                        break;
                    }
                }
            }
            // Below the first knot, above the last, or for NaN, F returns 0 instead of
            // extrapolating.
            if (ok == false)
            {
                value = 0;
            }

            return value;
        }

    }
}
