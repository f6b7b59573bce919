/*
 * Three judging modes; GeneralMode, the zero value, is what an uninitialised field holds.
 */
namespace Ralviza {
	public enum JudgeModes {
		GeneralMode,
		SensitiveMode,
		LawMode,
	}
}
