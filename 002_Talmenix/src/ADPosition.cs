/// <summary>
/// Offsets relative to the current ad position.
/// </summary>
public enum ADPosition{
	NONE			= 0,
	TOP_LEFT		= 1,	// 比当前poistion靠上靠左
	TOP_CENTER		= 2,	// 比当前poistion靠上
	TOP_RIGHT		= 3,	// 比当前poistion靠上靠右
	BOTTOM_LEFT		= 4,	// 比当前poistion靠下靠左
	BOTTOM_CENTER	= 5,	// 比当前poistion靠下
	BOTTOM_RIGHT	= 6		// 比当前poistion靠下靠右
}
