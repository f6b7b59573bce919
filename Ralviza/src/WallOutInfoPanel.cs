using System;

namespace Ralviza
{
	/// <summary>
	/// 外壁情報パネル
	/// 仕様・垂れ壁・劣化程度を変更すると、選択中のすべての外壁に反映してパレットに知らせる。
	/// </summary>
	public class WallOutInfoPanel : BearingWallInfoPanel
	{
		public WallOutInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public void setGlyph(WallOutGlyph wall)
		{
			setWall(wall);
		}

		public void addGlyph(WallOutGlyph wall)
		{
			addWall(wall);
		}

		protected override int specListNumber()
		{
			return WallOutSpec.ListNumber;
		}

		protected override string specName(int i)
		{
			return WallOutSpec.SpecName(i);
		}

		protected override bool matchSpec(int i, BearingWall wall)
		{
			return ((WallOutSpec)WallOutSpec._specList[i]).match(((WallOutGlyph)wall).Spec);
		}

		protected override void setSpec(BearingWall wall, int i)
		{
			// WallOutSpec は一覧の番号で作れないので、一覧の仕様の名称と記号で作る
			WallOutSpec spec = (WallOutSpec)WallOutSpec._specList[i];
			((WallOutGlyph)wall).Spec = new WallOutSpec(spec.Name, "(" + spec.Sign + ")");
		}

		protected override int deteriorationGrade(BearingWall wall)
		{
			return ((WallOutGlyph)wall).DeteriorationGrade;
		}

		protected override void setDeteriorationGrade(BearingWall wall, int grade)
		{
			((WallOutGlyph)wall).DeteriorationGrade = grade;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// WallOutInfoPanel
			// 
			this.Name = "WallOutInfoPanel";
		}
		#endregion

	}
}
