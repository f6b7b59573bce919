/*
 * Three floor kinds; Floor is the zero value, so it is the default.
 */
namespace Ralviza
{
	public enum FloorType
	{
		Floor,
		Roof,
		Balcony,
	}
}
