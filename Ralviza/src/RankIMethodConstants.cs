/*
 * Three method choices; None comes last, so the default zero value is UseNMethod.
 */
namespace Ralviza
{
	public enum RankIMethodConstants
	{
		UseNMethod,
		Use1460Method,
		None,
	}
}
