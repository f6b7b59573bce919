/*
 * Public event delegate that passes the sender and a LayerEventArgs payload to handlers.
 */
namespace Ralviza
{
	public delegate void LayerEventHandler(object sender, LayerEventArgs args);
}
