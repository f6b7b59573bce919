// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
namespace Ralviza {
[Serializable] public class Nail {
	public Nail(string name, double diameter, double pitch) { throw new NotImplementedException(); }
	public string Name { get { throw new NotImplementedException(); } set { } }
	public double Diameter { get { throw new NotImplementedException(); } set { } }
	public double Pitch { get { throw new NotImplementedException(); } set { } }
}
}
