using UnityEngine;

namespace Talmenix.ParentCenter.Data{
	/// <summary>
	/// 家长中心常量配置。
	/// </summary>
	public static class ParentCenterConstant{
		/// <summary>
		/// Scriptables资源路径工程路径.
		/// </summary>
		public const string ParentCenterPath = "Assets/BabyFramework/ParentCenter";
	}
}
