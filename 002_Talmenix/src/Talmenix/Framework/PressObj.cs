/*
 * Press targets with explicit values: Bus 0, LogoSprite 1, None 2.
 */
namespace Talmenix.Framework {
	public enum PressObj
	{
		Bus = 0,
		LogoSprite = 1,
		None = 2,
	}
}
