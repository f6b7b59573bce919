/*
 * Assembly-internal delegate with no parameters and no return value, for notification callbacks.
 */
namespace Ralviza
{
	internal delegate void InfoPanelStatusChanged();
}
