/*
 * Event delegate with the usual sender and plain EventArgs signature, returning nothing.
 */
namespace Ralviza
{
	using System;

	public delegate void OpenDataEventHandler(object sender, EventArgs e);
}
