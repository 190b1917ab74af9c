using System;
namespace Talmenix.ParentCenter.Data{
	/// <summary>
	/// 玩的播放时间段.
	/// </summary>
	[System.Serializable]
	public struct PCTimeScriptable{
		/// <summary>
		/// The description.
		/// </summary>
		public string Description;
		/// <summary>
		/// The time.
		/// </summary>
		public Talmenix.ParentCenter.Core.PCTime Time;
	}
}
