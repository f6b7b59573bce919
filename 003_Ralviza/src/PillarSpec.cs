// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
namespace Ralviza {
[Serializable] public class PillarSpec {
	public PillarSpec(int n) { throw new NotImplementedException(); }
	public string Name { get { throw new NotImplementedException(); } }
	public int Number { get { throw new NotImplementedException(); } }
}
}
