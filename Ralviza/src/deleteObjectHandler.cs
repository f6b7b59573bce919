/*
 * Event delegate shaped like EventHandler, passing the sender and plain EventArgs.
 */
namespace Ralviza
{
	using System;
	
	public delegate void deleteObjectHandler(object sender, EventArgs e);
}
