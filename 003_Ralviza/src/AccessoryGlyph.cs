// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;
namespace Ralviza {
[Serializable] public class AccessoryGlyph : Polygon2D {
	public enum AccessoryType { Balcony, Poach, Storage }
	public enum DrawMode { Normal, Gray }
	[NonSerialized] public DrawMode drawMode;
	public string _sign;
	public AccessoryGlyph(Point2D[] p) : base(p) { throw new NotImplementedException(); }
	public AccessoryType Type { get { throw new NotImplementedException(); } set { } }
	public double Area { get { throw new NotImplementedException(); } }
	public double StorageHeight { get { throw new NotImplementedException(); } set { } }
}
}
