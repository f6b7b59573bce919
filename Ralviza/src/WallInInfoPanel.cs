using System;

namespace Ralviza
{
	/// <summary>
	/// 内壁情報パネル
	/// 仕様・垂れ壁・劣化程度を変更すると、選択中のすべての内壁に反映してパレットに知らせる。
	/// </summary>
	public class WallInInfoPanel : BearingWallInfoPanel
	{
		public WallInInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public void setGlyph(WallInGlyph wall)
		{
			setWall(wall);
		}

		public void addGlyph(WallInGlyph wall)
		{
			addWall(wall);
		}

		protected override int specListNumber()
		{
			return WallInSpec.ListNumber;
		}

		protected override string specName(int i)
		{
			return WallInSpec.SpecName(i);
		}

		protected override bool matchSpec(int i, BearingWall wall)
		{
			return ((WallInSpec)WallInSpec._specList[i]).match(((WallInGlyph)wall).Spec);
		}

		protected override void setSpec(BearingWall wall, int i)
		{
			((WallInGlyph)wall).Spec = new WallInSpec(i);
		}

		protected override int deteriorationGrade(BearingWall wall)
		{
			return ((WallInGlyph)wall).DeteriorationGrade;
		}

		protected override void setDeteriorationGrade(BearingWall wall, int grade)
		{
			((WallInGlyph)wall).DeteriorationGrade = grade;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// WallInInfoPanel
			// 
			this.Name = "WallInInfoPanel";
		}
		#endregion

	}
}
