/*
 * Delegate visible only inside this assembly, taking no arguments and returning nothing.
 */
namespace Ralviza
{
	internal delegate void HouseReCalculated();
}
