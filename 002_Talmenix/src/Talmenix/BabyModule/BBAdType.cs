/*
 * Ad kinds numbered 1 to 8, matching the first eight ADType values.
 */
namespace Talmenix.BabyModule{
	public enum BBAdType{
		STARTUP				= 1,
		SHUTDOWN			= 2,
		INFIX				= 3,
		WELCOME_RE			= 4,
		GAME_RE				= 5,
		PUSH				= 6,
		BOX					= 7,
		INTRODUCTION		= 8
	}
}
