/// <summary>
/// Numeric values start at 1 and have no zero member.
/// </summary>
public enum ADType{
	STARTUP				= 1,	// 开机广告
	SHUTDOWN			= 2,	// 关机广告
	INFIX				= 3,	// 中插广告
	WELCOME_RE			= 4, 	// 欢迎页重入广告
	GAME_RE				= 5, 	// 游戏重入广告
	PUSH				= 6,	// 推送广告
	BOX					= 7,	// 宝盒广告
	INTRODUCTION		= 8,	// 广告介绍广告
	UNLOCK				= 9,	// 解锁广告
	REST				= 10,	// 家长中心休息提醒广告
	WELCOME				= 11,	// 欢迎页
	WELFARE				= 12	// 福利合集广告
}
