/*
 * Abstract base for a wall held as a two-point segment. Subclasses supply the strength, rigidity
 * and magnification queries, and this class supplies the shared geometry built on mPoints[0] and
 * mPoints[1]. slopeType classifies the segment, and position, the three laped overloads and
 * isNormalDirection all branch on that class. Degree is derived from Angle and is the value the
 * diagonal overlap tests compare. The laped overloads run one algorithm against a NullWall, a
 * WindowGlyph or another wall, while match dispatches on the runtime types WallInGlyph and
 * WallOutGlyph. Every geometric member reads mPoints, so it must hold at least two points before
 * any of them is called.
 */
using System;
using Geometry;

namespace Ralviza
{
    [Serializable()]
    public abstract class BearingWall
    {
        protected string mName;
        protected float mWeight;
        protected string mSpecification;
        protected Point2D mStandardStrength;
        protected Point2D mStandardRigidity;
        protected Point2D mStandardMagnification;
        /// <summary>
        /// Vertices of the wall. Every member of this class reads only indexes 0 and 1, taken as
        /// start and end.
        /// </summary>
        protected Point2D[] mPoints;
        protected int _floor;
        protected string _name;
        protected double _height;
        protected int _windowsNumber;
        protected bool _isTarekabe;
        protected bool _isValid;

        /// <summary>
        /// Both factors default to 1.00; this class only declares them.
        /// </summary>
        protected float mJointModulus = 1.00f;
        protected float mDeterModulus = 1.00f;
        protected int pCount = 2;
        
        public abstract string ToString();

        public abstract double ModifiedStrength();

        public abstract double ModifiedRigidity();

        public abstract double ModifiedMag();

        public abstract double EffectiveMag();

        public abstract double Strength();

        public abstract double Rigidity();

        public abstract double Mag();

        public abstract string WallName { get; }

        public abstract bool IsTarekabe { get; set; }


        /// <summary>
        /// Classifies the direction vector from start to end using exact equality, so any x drift
        /// at all makes a wall Diagonal. A zero-length wall has v.x == 0 and is reported as
        /// Vertical.
        /// </summary>
        public SlopeType slopeType()
        {
            Point2D v = mPoints[1] - mPoints[0];
            if (v.x == 0) return SlopeType.Vertical;
            if (v.y == 0) return SlopeType.Horizontal;
            return SlopeType.Diagonal;
        }

        /// <summary>
        /// Returns the coordinate of the line the wall lies on: y for horizontal walls and x for
        /// vertical ones, so (0,500)-(900,500) gives 500. Diagonal walls yield 0.0, the same value
        /// as a wall lying on x = 0 or y = 0.
        /// </summary>
        public double position()
        {
            double pos = 0.0;

            switch (this.slopeType())
            {
                case SlopeType.Horizontal:
                    pos = mPoints[0].y;

                    break;
                case SlopeType.Vertical:
                    pos = mPoints[0].x;
                    break;
                case SlopeType.Diagonal:
                    pos = 0.0;
                    break;

            }

            return pos;
        }

        /// <summary>
        /// Overlap test against a NullWall. Both must have the same slope type. As in the other
        /// overloads, axis-aligned walls must also lie on exactly the same line.
        /// </summary>
        public bool laped(NullWall nw)
        {

            // Walls of different slope classes never overlap, and this check lets each switch
            // branch treat both walls the same way.
            if (nw.slopeType() != this.slopeType())
            {
                return false;
            }

            double start, end;
            double start2, end2;

            switch (this.slopeType())
            {
                case SlopeType.Horizontal:
                    // Horizontal walls must sit on exactly the same y. After that, only their
                    // x-intervals are compared, each normalized with Min/Max so the point order
                    // doesn't matter.
                    if (mPoints[0].y != nw.startPoint.y) return false;
                    start = Math.Min(mPoints[0].x, mPoints[1].x);
                    end = Math.Max(mPoints[0].x, mPoints[1].x);
                    
                    start2 = Math.Min(nw.startPoint.x, nw.endPoint.x);
                    end2 = Math.Max(nw.startPoint.x, nw.endPoint.x);
                    break;
                case SlopeType.Vertical:
                    // Vertical walls must share the same x, and then their y-intervals are
                    // compared the same way.
                    if (mPoints[0].x != nw.startPoint.x) return false;
                    start = Math.Min(mPoints[0].y, mPoints[1].y);
                    end = Math.Max(mPoints[0].y, mPoints[1].y);

                    start2 = Math.Min(nw.startPoint.y, nw.endPoint.y);
                    end2 = Math.Max(nw.startPoint.y, nw.endPoint.y);
                    break;
                default:
                    // Diagonal walls need equal Degree values, each already folded into (-90, 90],
                    // or this Degree equal to the absolute value of the other's. Otherwise they
                    // are treated as not overlapping.
                    if (this.Degree == nw.Degree || this.Degree == Math.Abs(nw.Degree))
                    {
                        
                        // Distance from nw's start point to the infinite line through this wall:
                        // the cross product of the direction and the offset, divided by Length.
                        // Example: this wall (0,0)-(100,100) and nw starting at (50,50) give
                        // |100*(-50) - (-50)*100| / 141.4 = 0.
                        double d = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - nw.startPoint.y)
                                   - (this.StartPoint.x - nw.startPoint.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;
                        
                        // Any nonzero distance rejects, so the two walls must be exactly
                        // collinear.
                        if (d > 0)
                        {
                            return false;
                        }

                        start = Math.Min(mPoints[0].x, mPoints[1].x);
                        end = Math.Max(mPoints[0].x, mPoints[1].x);
                        start2 = Math.Min(nw.startPoint.x, nw.endPoint.x);
                        end2 = Math.Max(nw.startPoint.x, nw.endPoint.x);
                                           
                        double starty = Math.Min(mPoints[0].y, mPoints[1].y);
                        double endy = Math.Max(mPoints[0].y, mPoints[1].y);
                        double start2y = Math.Min(nw.startPoint.y, nw.endPoint.y);
                        double end2y = Math.Max(nw.startPoint.y, nw.endPoint.y);

                        // Collinear segments overlap only if their bounding boxes overlap with
                        // positive extent on both axes. Sharing only an endpoint counts as no
                        // overlap.
                        if (end2 <= start || end2y <= starty || end <= start2 || endy <= start2y) return false;                    
   
                        return true;
                    }

                    return false;

            }

            //笠柱が重ならない場合
            if (end2 <= start || end <= start2)
            {
                // The intervals must overlap with positive length. For example, x 0..100 against
                // 100..200 has end <= start2 (100 <= 100) and returns false, while 0..100 against
                // 50..200 returns true.
                return false;
            }
            return true;


         
        }

        /// <summary>
        /// Same algorithm as the NullWall overload, reading nw.StartPoint and nw.EndPoint.
        /// </summary>
        public bool laped(WindowGlyph nw)
        {
            if (nw.slopeType() != this.slopeType())
            {
                return false;
            }

            double start, end;
            double start2, end2;

            switch (this.slopeType())
            {
                case SlopeType.Horizontal:
                    if (mPoints[0].y != nw.StartPoint.y) return false;

                    start = Math.Min(mPoints[0].x, mPoints[1].x);
                    end = Math.Max(mPoints[0].x, mPoints[1].x);
                    start2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                    end2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);
                    break;
                case SlopeType.Vertical:
                    if (mPoints[0].x != nw.StartPoint.x) return false;
                    start = Math.Min(mPoints[0].y, mPoints[1].y);
                    end = Math.Max(mPoints[0].y, mPoints[1].y);
                    start2 = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                    end2 = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                    break;
                default:
                    if (this.Degree == nw.Degree || this.Degree == Math.Abs(nw.Degree))
                    {

                        double d = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - nw.StartPoint.y)
                                   - (this.StartPoint.x - nw.StartPoint.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;

                        if (d > 0)
                        {
                            return false;
                        }

                        start = Math.Min(mPoints[0].x, mPoints[1].x);
                        end = Math.Max(mPoints[0].x, mPoints[1].x);
                        start2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                        end2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);

                        double starty = Math.Min(mPoints[0].y, mPoints[1].y);
                        double endy = Math.Max(mPoints[0].y, mPoints[1].y);
                        double start2y = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                        double end2y = Math.Max(nw.StartPoint.y, nw.EndPoint.y);

                        if (end2 <= start || end2y <= starty || end <= start2 || endy <= start2y) return false;
                        

                        return true;
                    }

                    return false;

            }

            //笠柱が重ならない場合
            if (end2 <= start || end <= start2)
            {
                return false;
            }

            return true;



        }

        /// <summary>
        /// Wall-to-wall form of the same test. Two collinear walls that meet only at a joint are
        /// not reported as overlapping.
        /// </summary>
        public bool laped(BearingWall nw)
        {
            if (nw.slopeType() != this.slopeType())
            {
                return false;
            }

            double start, end;
            double start2, end2;

            switch (this.slopeType())
            {
                case SlopeType.Horizontal:
                    if (mPoints[0].y != nw.StartPoint.y) return false;

                    start = Math.Min(mPoints[0].x, mPoints[1].x);
                    end = Math.Max(mPoints[0].x, mPoints[1].x);
                    start2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                    end2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);
                    break;
                case SlopeType.Vertical:
                    if (mPoints[0].x != nw.StartPoint.x) return false;
                    start = Math.Min(mPoints[0].y, mPoints[1].y);
                    end = Math.Max(mPoints[0].y, mPoints[1].y);
                    start2 = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                    end2 = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                    break;
                default:
                    if (this.Degree == nw.Degree || this.Degree == Math.Abs(nw.Degree))
                    {

                        double d = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - nw.StartPoint.y)
                                   - (this.StartPoint.x - nw.StartPoint.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;

                        if (d > 0)
                        {
                            return false;
                        }

                        start = Math.Min(mPoints[0].x, mPoints[1].x);
                        end = Math.Max(mPoints[0].x, mPoints[1].x);
                        start2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                        end2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);

                        double starty = Math.Min(mPoints[0].y, mPoints[1].y);
                        double endy = Math.Max(mPoints[0].y, mPoints[1].y);
                        double start2y = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                        double end2y = Math.Max(nw.StartPoint.y, nw.EndPoint.y);

                        if (end2 <= start || end2y <= starty || end <= start2 || endy <= start2y) return false;


                        return true;
                    }

                    return false;

            }

            //笠柱が重ならない場合
            if (end2 <= start || end <= start2)
            {
                return false;
            }

            return true;



        }

        /// <summary>
        /// True when a vertical wall runs toward increasing y, or any other wall runs toward
        /// increasing x. For example, (500,0)-(0,0) gives false. A zero-length wall falls into the
        /// vertical branch and returns false.
        /// </summary>
        public bool isNormalDirection()
        {

            Point2D v = mPoints[1] - mPoints[0];
            if (v.x == 0)
            {
                if (v.y > 0)
                {
                    return true;
                }
                return false;
            }
            else if (v.y == 0)
            {
                if (v.x > 0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (v.x > 0)
                {
                    return true;
                }
                return false;
            }
           
        }
        /// <summary>
        /// 壁線が水平線となす角度、
        /// </summary>
        public float Angle
        {
            // Returns radians in [-π/2, 3π/2). Atan gives (-π/2, π/2), and π is added when the
            // wall runs toward negative x, so (0,0)-(-100,0) gives π. A zero-length wall gives 0.
            get
            {
                double angle = 0.0;
                double vx, vy;
                double dir;
                vx = mPoints[1].x - mPoints[0].x;
                vy = mPoints[1].y - mPoints[0].y;
                if (vx == 0 && vy == 0)
                {
                    angle = 0;
                }
                else
                {
                    
                    // When vx is 0, the double division yields ±infinity and Atan maps it to ±π/2,
                    // so vertical walls get ±π/2 without a separate formula.
                    dir = vy / vx;
                    if (vx == 0)
                    {
                        angle = Math.Atan(dir);


                    }
                    if(vx != 0)
                    { 
                        angle = Math.Atan(dir);


                    }

                    if (vx < 0)
                    {
                        angle += Math.PI;

                    }
                }

                return (float)angle;

            }
        }

        /// <summary>
        /// 壁線が水平線となす角度的意味合いが強い。
        /// </summary>
        public float Degree
        {
            get
            {
                // Folds the direction into the range (-90, 90] so that opposite directions compare
                // equal. For example, 135° becomes -45°, 45° stays 45°, and -45° stays -45°.
                double deg = Math.Round((180 * Angle / Math.PI), 2);
                if (deg <= -90)
                {
                    deg = deg + 180;
                }
                else if (deg > 90)
                {
                    deg = deg - 180;
                }

                // Rounding to two decimals makes directions that differ only beyond that precision
                // compare equal in laped. A vertical wall gives 90 in either direction, because
                // -90 is folded up to 90.
                return (float)Math.Round(deg,2);



            }
        }

        /// <summary>
        /// Euclidean length of the segment. It is the divisor in the point-to-line distance used by
        /// laped and by MudWall.divide.
        /// </summary>
        public double Length
        {
            get
            {

                return (mPoints[1] - mPoints[0]).norm();

            }
        }

        /// <summary>
        /// The setter stores the given instance, not a copy, so later changes to that Point2D move
        /// the wall. MudWall.copy passes new Point2D instances to keep the pieces apart.
        /// </summary>
        public Point2D StartPoint
        {
            set
            {

                mPoints[0] = value;
            }
            get
            {

                return mPoints[0];
            }
        }

        public Point2D EndPoint
        {
            set
            {

                mPoints[1] = value;
            }
            get
            {

                return mPoints[1];
            }
        }

        /// <summary>
        /// While this is false, MudWall's ModifiedStrength, ModifiedRigidity and EffectiveMag
        /// return 0.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return _isValid;
            }
            set
            {
                _isValid = value;
            }
        }



        /// <summary>
        /// Casts both objects to their runtime types and calls the typed match overloads of
        /// WallInGlyph and WallOutGlyph. If either object is neither type, the result stays false.
        /// </summary>
        public bool match(BearingWall another)
        {
            bool ans = false;

            if (this is WallInGlyph)
            {
                if (another is WallInGlyph)
                {
                    WallInGlyph thisWall = (WallInGlyph)this;
                    WallInGlyph anotherWall = (WallInGlyph)another;
                    ans = thisWall.match(anotherWall);
                }
                else if (another is WallOutGlyph)
                {
                    WallInGlyph thisWall = (WallInGlyph)this;
                    WallOutGlyph anotherWall = (WallOutGlyph)another;
                    ans = thisWall.match(anotherWall);
                }
            }
            else if (this is WallOutGlyph)
            {
                if (another is WallInGlyph)
                {
                    WallOutGlyph thisWall = (WallOutGlyph)this;
                    WallInGlyph anotherWall = (WallInGlyph)another;
                    ans = thisWall.match(anotherWall);
                }
                else if (another is WallOutGlyph)
                {
                    WallOutGlyph thisWall = (WallOutGlyph)this;
                    WallOutGlyph anotherWall = (WallOutGlyph)another;
                    ans = thisWall.match(anotherWall);
                }
            }

            return ans;
        }
    }
}
