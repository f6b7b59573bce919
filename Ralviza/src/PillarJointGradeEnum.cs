using System;

namespace Ralviza
{
	/// <summary>
	/// 柱接合部の仕様 (一般診断法): I to IV, stored as 0 to 3. NullWall.PillarJointGrade_gen()
	/// returns the same 0..3 as a double, which NullWallInfoPanel shows as I..IV.
	/// </summary>
	public enum PillarJointGradeEnum
	{
		I = 0,
		II = 1,
		III = 2,
		IV = 3
	}
}
