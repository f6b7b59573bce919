/*
 * Holds one nail specification for fastening sheathing: a name, a diameter and a pitch, both in
 * mm, all settable after construction; it is serializable and expands into sub-properties in a
 * property grid.
 */
using System;
using System.ComponentModel;

namespace Ralviza
{
	/// <summary>
	/// 釘の仕様（面材の留め付け）
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Nail
	{
		//釘の名称 (N50 など)
		private string _name;
		//径 [mm]
		private double _diameter;
		//ピッチ [mm]
		private double _pitch;

		public Nail(string name, double diameter, double pitch)
		{
			_name		= name;
			_diameter	= diameter;
			_pitch		= pitch;
		}

		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}

		public double Diameter
		{
			get {return _diameter;}
			set {_diameter = value;}
		}

		public double Pitch
		{
			get {return _pitch;}
			set {_pitch = value;}
		}
	}
}
