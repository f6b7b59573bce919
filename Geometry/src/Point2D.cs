/*
 * Defines a mutable 2D point that also serves as a vector, and two subclasses that attach bisector
 * lines to a point. Arithmetic operators and the static products return new points, while move
 * changes this one; x/X and y/Y are two spellings of the same two fields. Equality comes in three
 * forms: equals and Equals(Point2D) compare exactly, while the two-argument Equals compares after
 * rounding to one decimal and is what isInList uses. The subclasses compute H on each read from
 * their first line and clone by copying coordinates and cloning each line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Geometry
{
    /// <summary>
    /// 二次元の点を扱うクラス
    /// 点(x,y)
    /// </summary>
    [Serializable]
    public class Point2D
    {
        /// <summary>
        /// x座標
        /// </summary>
        double mx;
        /// <summary>
        /// y座標
        /// </summary>
        double my;

        /// <summary>
        /// 2次元の点を扱うクラスのコンストラクタ
        /// </summary>
        /// <param name="a">x座標値</param>
        /// <param name="b">y座標値</param>
        /// <returns>2次元の点を扱うクラスのオブジェクト</returns>
        public Point2D(double a, double b)
        {
            mx = a;
            my = b;
        }

        /// <summary>
        /// 2次元の点を扱うクラスのコンストラクタ.x=0,y=0に設定.
        /// </summary>
        /// <returns>2次元の点を扱うクラスのオブジェクト</returns>
        public Point2D()
        {
            mx = 0;
            my = 0;
        }

        /// <summary>
        /// Point2Dのコピーコンストラクタ
        /// </summary>
        /// <param name="org">コピー元のPoint2Dオブジェクト</param>
        /// <returns></returns>
        public Point2D(Point2D org)
        {
            // Copies the coordinate values, so the new point is independent of org; org must not
            // be null.
            mx = org.x;
            my = org.y;
        }

        public double x
        {
            set
            {
                mx = value;
            }
            get
            {
                return mx;
            }
        }

        public double y
        {
            set
            {
                my = value;
            }
            get
            {
                return my;
            }
        }

        public double X
        {
            set
            {
                mx = value;
            }
            get
            {
                return mx;
            }
        }

        public double Y
        {
            set
            {
                my = value;
            }
            get
            {
                return my;
            }
        }

        /// <summary>
        /// x座標値をfloat型で返す
        /// </summary>
        /// <returns>x座標値</returns>
        public float xF()
        {
            return (float)mx;
        }

        /// <summary>
        /// y座標値をfloat型で返す
        /// </summary>
        /// <returns>y座標値</returns>
        public float yF()
        {
            return (float)my;
        }

        /// <summary>
        /// 原点からの距離を返す
        /// </summary>
        /// <returns>原点からの距離</returns>
        public double norm()
        {
            return Math.Sqrt(mx * mx + my * my);
        }

        /// <summary>
        /// PointF型の点を返す
        /// </summary>
        /// <returns>PointF型の点</returns>
        public PointF pointF()
        {
            return new PointF((float)this.x, (float)this.y);
        }

        /// <summary>
        /// 座標値最近傍のPointを返す
        /// </summary>
        /// <returns>座標値最近傍のPoint</returns>
        public Point round()
        {
            // Math.Round sends halves to the nearest even integer, so (2.5, 3.5) becomes Point(2,
            // 4).
            return new Point((int)Math.Round(x), (int)Math.Round(y));
        }

        /// <summary>
        /// スカラー乗算
        /// </summary>
        /// <param name="l">スカラー値</param>
        /// <param name="r">Point2DオブジェクトR</param>
        /// <returns>Point2Dオブジェクト</returns>
        public static Point2D operator *(double l, Point2D r)
        {
            return new Point2D(l * r.x, l * r.y);
        }

        /// <summary>
        /// ベクトル要素積
        /// </summary>
        /// <param name="l">ベクトルL</param>
        /// <param name="r">ベクトルR</param>
        /// <returns>(l.x*r.x, l.y*r.y)</returns>
        public static Point2D operator *(Point2D l, Point2D r)
        {
            // Component-wise product, not a dot or cross product; for example (2,3) and (4,5) give
            // (8,15).
            return new Point2D(l.x * r.x, l.y * r.y);
        }

        /// <summary>
        /// ベクトル足し算
        /// </summary>
        /// <param name="l">ベクトルL</param>
        /// <param name="r">ベクトルR</param>
        /// <returns>(l.x+r.x,l.y+r.y)</returns>
        public static Point2D operator +(Point2D l, Point2D r)
        {
            return new Point2D(l.x + r.x, l.y + r.y);
        }

        /// <summary>
        /// ベクトル引き算
        /// </summary>
        /// <param name="l">ベクトルL</param>
        /// <param name="r">ベクトルR</param>
        /// <returns>(l.x-r.x,l.y-r.y)</returns>
        public static Point2D operator -(Point2D l, Point2D r)
        {
            return new Point2D(l.x - r.x, l.y - r.y);
        }

        /// <summary>
        /// 内積演算
        /// </summary>
        /// <param name="a">ベクトルA</param>
        /// <param name="b">ベクトルB</param>
        /// <returns>AB内積</returns>
        public static double innerProduct(Point2D a, Point2D b)
        {
            return a.x * b.x + a.y * b.y;
        }

        /// <summary>
        /// 外積演算
        /// </summary>
        /// <param name="a">ベクトルA</param>
        /// <param name="b">ベクトルB</param>
        /// <returns>AB外積</returns>
        public static double outerProduct(Point2D a, Point2D b)
        {
            // Returns the z-component of the 3D cross product: positive when b turns
            // counterclockwise from a in y-up axes, negative when clockwise, 0 when parallel; for
            // example (1,0) and (0,1) give 1.
            return a.x * b.y - a.y * b.x;
        }

        /// <summary>
        /// 二点間距離を求める
        /// </summary>
        /// <param name="a">二次元ベクトル1</param>
        /// <param name="b">二次元ベクトル2</param>
        /// <returns>距離値</returns>
        public static double distance(Point2D a, Point2D b)
        {
            return Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y));
        }


        /// <summary>
        /// Point2Dオブジェクトを移動.
        /// </summary>
        /// <param name="dl">移動量を表すPoint2Dオブジェクト.dl.x,dl.yそれぞれ方向の移動量を表す.</param>
        public void move(Point2D dl)
        {
            // Changes this point in place; operator + returns a new point instead.
            this.mx = mx + dl.x;
            this.my = my + dl.y;
        }

        /// <summary>
        /// 座標値文字列
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Each coordinate uses the current culture's default double formatting.
            return "(" + mx + "," + my + ")";
        }

        /// <summary>
        /// Point2Dの等値比較メソッド
        /// 等しい場合はtrue,そうでない場合はfalse
        /// </summary>
        /// <param name="another">比較対象のPoint2D</param>
        /// <returns>等しい場合はtrue,そうでない場合はfalse</returns>
        public bool equals(Point2D another)
        {
            // Exact comparison of both coordinates; another must not be null because its fields
            // are read directly, and NaN coordinates never compare equal.
            if (this.mx == another.mx && this.my == another.my)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 同次座標表現Vectorオブジェクトを返す.
        /// </summary>
        /// <returns>同次座標表現Vectorオブジェクト</returns>
        public Vector homogenous()
        {
            // Three-component homogeneous form (x, y, 1) with the weight last.
            Vector v = new Vector(3);

            v[0] = this.mx;
            v[1] = this.my;
            v[2] = 1.0d;

            return v;
        }

        /// <summary>
        /// Point2Dの等値比較メソッド
        /// </summary>
        /// <param name="another">比較対象のPoint2D</param>
        /// <returns>等しい場合にtrueを返す</returns>
        public bool Equals(Point2D another)
        {
            bool rtrn = false;
            // A null argument yields false rather than an exception.
            if (another != null)
            {
                double x0 = x;
                double y0 = y;
                double x1 = another.x;
                double y1 = another.y;
                if (x0 == x1 && y0 == y1) { rtrn = true; }
            }
            return rtrn;
        }

        /// <summary>
        /// Point2Dの等値比較メソッド
        /// </summary>
        /// <param name="another">比較対象のPoint2D</param>
        /// <returns>等しい場合にtrueを返す</returns>
        public bool Equals(Point2D another, bool notextract)
        {
            bool rtrn = false;
            if (another != null)
            {
                // Rounds each coordinate to one decimal before comparing, so (1.04, 2) matches
                // (0.96, 2.01) since both become (1.0, 2.0), while 1.04 and 1.06 differ because
                // they round to 1.0 and 1.1.
                double x0 = Math.Round(x, 1);
                double y0 = Math.Round(y, 1);
                double x1 = Math.Round(another.x, 1);
                double y1 = Math.Round(another.y, 1);
                if (x0 == x1 && y0 == y1) { rtrn = true; }
            }
            return rtrn;
        }

        /// <summary>
        /// このインスタンスがリストのなかに存在するかを比較する.
        /// </summary>
        /// <param name="lstPoint">比較対象のリスト</param>
        /// <returns>存在するならtrue</returns>
        public bool isInList(List<Point2D> lstPoint)
        {
            // Linear scan that stops at the first match under the one-decimal comparison; an empty
            // list returns false, and a null entry counts as unequal.
            for (int i = 0; i < lstPoint.Count; i++)
            {
                if (this.Equals(lstPoint[i],true) == true) { return true; }
            }
            return false;
        }


    }

    /// <summary>
    /// Point carrying a BisectorLine2D reference that the constructor does not set; BisectLine must
    /// be assigned before H or clone is used.
    /// </summary>
    public class BisectorPoint2D:Point2D
    {
        BisectorLine2D bisectLine;
        /// <summary>
        /// 交点から垂線の足への距離(Line1.StartPointの方向が正)
        /// </summary>
        double h;

        public double H
        {
            // Computed on every read as Bisector.DistanceFromLine between Line1's start and end
            // points and this point.
            get { return Bisector.DistanceFromLine(bisectLine.Line1.StartPoint, bisectLine.Line1.EndPoint, this); }
            set { h = value; }
        }

        public BisectorLine2D BisectLine
        {
            get { return bisectLine; }
            set { bisectLine = value; }
        }

        public BisectorPoint2D(Point2D p)
            : base(p)
        {
        }

        /// <summary>
        /// デフォルトのMemberwiseCloneでは深いコピーにならないため、派生クラスでは必ず定義すること
        /// </summary>
        /// <returns></returns>
        public BisectorPoint2D clone()
        {
            // The fresh Point2D copies only the coordinates, and the line is cloned rather than
            // shared.
            BisectorPoint2D copy = new BisectorPoint2D(new Point2D(X, Y));
            copy.BisectLine = this.BisectLine.clone();
            return copy;
        }
    }


    /// <summary>
    /// Intersection point linked to two bisector lines; H measures against BisectLine1's Line1
    /// only.
    /// </summary>
    public class BisectorIntersectPoint2D : Point2D
    {
        BisectorLine2D bisectLine1;
        BisectorLine2D bisectLine2;
        /// <summary>
        /// 交点から垂線の足への距離(Line1.StartPointの方向が正)
        /// </summary>
        double h;

        public double H
        {
            get { return Bisector.DistanceFromLine(bisectLine1.Line1.StartPoint, bisectLine1.Line1.EndPoint, this); }
            set { h = value; }
        }

        public BisectorLine2D BisectLine1
        {
            get { return bisectLine1; }
            set { bisectLine1 = value; }
        }

        public BisectorLine2D BisectLine2
        {
            get { return bisectLine2; }
            set { bisectLine2 = value; }
        }

        public BisectorIntersectPoint2D(Point2D p)
            : base(p)
        {
        }

        /// <summary>
        /// デフォルトのMemberwiseCloneでは深いコピーにならないため、派生クラスでは必ず定義すること
        /// </summary>
        /// <returns></returns>
        public BisectorIntersectPoint2D clone()
        {
            // Both lines must be set before cloning, and each is cloned separately.
            BisectorIntersectPoint2D copy = new BisectorIntersectPoint2D(new Point2D(X, Y));
            copy.BisectLine1 = this.BisectLine1.clone();
            copy.BisectLine2 = this.BisectLine2.clone();
            return copy;
        }
    }

}
