namespace Talmenix.BabyModule{
	/// <summary>
	/// 视频缩放类型.
	/// </summary>
	public enum VideoScaleType{
		/// <summary>
		/// 无.
		/// </summary>
		None,

		/// <summary>
		/// 保持原分辨率不变口合适的样子.
		/// </summary>
		AspectFit,

		/// <summary>
		/// 填充整个分辨率.
		/// </summary>
		AspectFill
	}
}
