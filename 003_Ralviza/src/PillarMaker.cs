using System;

namespace Ralviza
{
	/// <summary>
	/// 柱の入力ツール. For now it holds only the default pillar-joint spec that House sets
	/// (House.PillarJointSpecNumber); the drawing tool itself is to come.
	/// </summary>
	public class PillarMaker
	{
		/// <summary>
		/// 新しい柱の柱頭・柱脚接合部: an index into PillarJoint._specList.
		/// </summary>
		public static int DefaultJoint;
	}
}
