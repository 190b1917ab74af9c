namespace Talmenix.ParentCenter{
	/// <summary>
	/// 玩的类型.
	/// </summary>
	public enum RestType{
		/// <summary>
		/// 休息.
		/// </summary>
		Rest,

		/// <summary>
		/// 睡觉.
		/// </summary>
		Sleep
	}

	/// <summary>
	/// 计时器休息功能是否可用.
	/// </summary>
	public delegate bool IsAbleRestAction(RestType restType);
}
