// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
namespace Ralviza {
[Serializable] public class BraceJoint {
	public static ArrayList _specList = new ArrayList();
	public static int ListNumber { get { throw new NotImplementedException(); } }
	public BraceJoint(int n) { throw new NotImplementedException(); }
	public string Sign { get { throw new NotImplementedException(); } }
	public string Name { get { throw new NotImplementedException(); } }
	public double N { get { throw new NotImplementedException(); } }
	public bool IsDefault { get { throw new NotImplementedException(); } }
	public int Number { get { throw new NotImplementedException(); } }
	public bool match(BraceJoint another) { throw new NotImplementedException(); }
}
}
