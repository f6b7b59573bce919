// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
namespace Ralviza {
[Serializable] public class WallOutSpec {
	public static ArrayList _specList = new ArrayList();
	public static ArrayList _specListGeneral = new ArrayList();
	public static ArrayList _specListGeneralReinformance = new ArrayList();
	public static ArrayList _specListSensitive = new ArrayList();
	public static ArrayList _specListSensitiveReinformance = new ArrayList();
	public static int ListNumber { get { throw new NotImplementedException(); } }
	public WallOutSpec(string n) { throw new NotImplementedException(); }
	public WallOutSpec(string n, string sign) { throw new NotImplementedException(); }
	public WallOutSpec(int n, int type) { throw new NotImplementedException(); }
	public static string SpecName(int index) { throw new NotImplementedException(); }
	public static string SpecNameGen(int index) { throw new NotImplementedException(); }
	public static string SpecNameGenReinformance(int index) { throw new NotImplementedException(); }
	public static string SpecNameSen(int index) { throw new NotImplementedException(); }
	public static string SpecNameSenReinformance(int index) { throw new NotImplementedException(); }
	public string Name { get { throw new NotImplementedException(); } }
	public string Sign { get { throw new NotImplementedException(); } }
	public double Strength { get { throw new NotImplementedException(); } }
	public double Rigidity { get { throw new NotImplementedException(); } }
	public double Mag { get { throw new NotImplementedException(); } }
	public bool IsDefault { get { throw new NotImplementedException(); } }
	public Color Color { get { throw new NotImplementedException(); } }
	public bool match(WallOutSpec another) { throw new NotImplementedException(); }
}
}
