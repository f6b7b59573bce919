/*
 * Delegate whose parameters match the Windows Forms PropertyValueChanged event signature.
 */
namespace Ralviza
{
	using System.Windows.Forms;
	
	public delegate void optionModifiedHandler(object sender, PropertyValueChangedEventArgs e);
}
