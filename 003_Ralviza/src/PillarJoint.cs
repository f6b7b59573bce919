// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
namespace Ralviza {
[Serializable] public class PillarJoint {
	public static ArrayList _specList = new ArrayList();
	public static int ListNumber { get { throw new NotImplementedException(); } }
	public PillarJoint(int n) { throw new NotImplementedException(); }
	public PillarJoint(string sign, string name, string name1460, double strength, double n, bool isDefault) { throw new NotImplementedException(); }
	public string Sign { get { throw new NotImplementedException(); } }
	public string Name { get { throw new NotImplementedException(); } }
	public string Name1460 { get { throw new NotImplementedException(); } }
	public double Strength { get { throw new NotImplementedException(); } }
	public double N { get { throw new NotImplementedException(); } }
	public bool IsDefault { get { throw new NotImplementedException(); } }
	public int Number { get { throw new NotImplementedException(); } }
}
}
