using System;

namespace Ralviza
{
	/// <summary>
	/// 土塗り壁情報パネル
	/// 仕様・垂れ壁・劣化程度を変更すると、選択中のすべての土塗り壁に反映してパレットに知らせる。
	/// </summary>
	public class MudWallInfoPanel : BearingWallInfoPanel
	{
		public MudWallInfoPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public void setGlyph(MudWall wall)
		{
			setWall(wall);
		}

		public void addGlyph(MudWall wall)
		{
			addWall(wall);
		}

		protected override int specListNumber()
		{
			return MudWallSpec.ListNumber;
		}

		protected override string specName(int i)
		{
			return MudWallSpec.SpecName(i);
		}

		protected override bool matchSpec(int i, BearingWall wall)
		{
			return ((MudWallSpec)MudWallSpec._specList[i]).match(((MudWall)wall).Spec);
		}

		protected override void setSpec(BearingWall wall, int i)
		{
			((MudWall)wall).Spec = new MudWallSpec(i);
		}

		protected override int deteriorationGrade(BearingWall wall)
		{
			return ((MudWall)wall).DeteriorationGrade;
		}

		protected override void setDeteriorationGrade(BearingWall wall, int grade)
		{
			((MudWall)wall).DeteriorationGrade = grade;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// MudWallInfoPanel
			// 
			this.Name = "MudWallInfoPanel";
		}
		#endregion

	}
}
