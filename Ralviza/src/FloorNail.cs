using System;

namespace Ralviza
{
	/// <summary>
	/// 床の仕様名（floorList.csv の1列目）から引いた床仕様。FloorGlyph.Specification が
	/// 標準の床倍率と耐力を読む。
	/// </summary>
	[Serializable]
	public class FloorNail : FloorSpec
	{
		/// <summary>
		/// 床仕様リストを名称で引く。無い名称は FloorSpec と同じく0番目になる。
		/// </summary>
		public FloorNail(string specification) : base(specification)
		{
		}

		//標準の床倍率
		public float StdMagnification
		{
			get {return (float)Mag;}
		}

		//床倍率1.0あたり1.96kN/mとした床の耐力 [kN/m]
		public float Strength
		{
			get {return (float)(Mag * 1.96);}
		}
	}
}
