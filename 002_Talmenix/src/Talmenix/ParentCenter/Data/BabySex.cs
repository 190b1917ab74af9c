namespace Talmenix.ParentCenter.Data{
	/// <summary>
	/// 宝宝性别.
	/// </summary>
	public enum BabySex{
		/// <summary>
		/// The boy.
		/// </summary>
		Boy,
		/// <summary>
		/// The girl.
		/// </summary>
		Girl,
		/// <summary>
		/// The none.
		/// </summary>
		None
	}
}
