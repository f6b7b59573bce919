// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
namespace Ralviza {
[Serializable] public class FloorNail {
	public FloorNail(string specification) { throw new NotImplementedException(); }
	public float StdMagnification { get { throw new NotImplementedException(); } }
	public float Strength { get { throw new NotImplementedException(); } }
}
}
