using System;

namespace Talmenix.BabyModule{
	/// <summary>
	/// Holds image names for one question bank.
	/// </summary>
	[Serializable]
	public struct QBank {
		/// <summary>
		/// 题库名字.
		/// </summary>
		public string qname;

		/// <summary>
		/// 题库名字图片.
		/// </summary>
		public string qname_image;

		/// <summary>
		/// 题目方形图.
		/// </summary>
		public string qrimage;

		/// <summary>
		/// 题目宽高图.
		/// </summary>
		public string qwimage;
	}
}
