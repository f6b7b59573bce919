namespace Ralviza
{
	/// <summary>
	/// Contract for objects told of a module change through an integer module value.
	/// </summary>
	public interface HouseListener
	{
		void handleModuleChange(int module);
	}
}
