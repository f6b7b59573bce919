using Geometry;

namespace Geometry
{
    /// <summary>
    /// Line1 and Line2 start null and stay so until assigned; the copy constructor and clone copy
    /// them when set.
    /// </summary>
    public class BisectorLine2D : Line2D
    {
        //properties
        private Line2D line1 = null;
        private Line2D line2 = null;
        public Line2D Line1
        {
            get { return this.line1; }
            set { this.line1 = value; }
        }
        public Line2D Line2
        {
            get { return this.line2; }
            set { this.line2 = value; }
        }

        //constructors
        public BisectorLine2D(Point2D P1, Point2D P2) : base(P1, P2) { }

        public BisectorLine2D(BisectorLine2D l) : base(l)
        {
            this.line1 = l.Line1 == null ? null : new Line2D(l.Line1);
            this.line2 = l.Line2 == null ? null : new Line2D(l.Line2);
        }


        /// <summary>
        /// Gives the clone fresh Line2D copies, so editing its Line1 or Line2 leaves this
        /// bisector's lines unchanged.
        /// </summary>
        public BisectorLine2D clone()
        {
            BisectorLine2D newl = new BisectorLine2D(this.StartPoint, this.EndPoint);
            newl.Line1 = this.Line1 == null ? null : new Line2D(this.Line1);
            newl.Line2 = this.Line2 == null ? null : new Line2D(this.Line2);

            return newl;
        }
    }
}
