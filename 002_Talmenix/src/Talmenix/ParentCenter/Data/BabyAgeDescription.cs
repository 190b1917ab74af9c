using System;

namespace Talmenix.ParentCenter.Data{
	/// <summary>
	/// 宝宝年龄描述.
	/// </summary>
	[System.Serializable]
	public struct BabyAgeDescription{
		/// <summary>
		/// 描述.
		/// </summary>
		public string Description;

		/// <summary>
		/// 年龄.
		/// </summary>
		public int Age;

		/// <summary>
		/// 宝宝建议玩时间数组Index.
		/// </summary>
		public int SuggessPlayTimeIndex;
	}
}
