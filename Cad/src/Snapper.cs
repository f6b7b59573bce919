using System;

namespace Cad
{
	/// <summary>
	/// 名前付きのスナップ線（通り芯など）。
	/// Position is a world coordinate (x for an X snapper, y for a Y snapper) and Range is the
	/// catch distance in pixels.
	/// </summary>
	[Serializable]
	public class Snapper
	{
		protected string _name;
		protected double _position;
		protected int _range = 5;

		public Snapper()
		{
		}

		public Snapper(string name, double position, int range)
		{
			_name = name;
			_position = position;
			_range = range;
		}

		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

		public double Position
		{
			get{ return _position; }
			set{ _position = value; }
		}

		public int Range
		{
			get{ return _range; }
			set{ _range = value; }
		}
	}
}
