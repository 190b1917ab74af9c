/*
 * Joins a file name onto the streaming assets folder, for files shipped with the app, or onto the
 * persistent data folder, for downloaded ones.
 */
using UnityEngine;

namespace Talmenix.Uno.AssetBundleManager
{
	public static class Common
	{
		/// <summary>
		/// 随包发布的文件
		/// </summary>
		public static string GetInitialFileFullName(string name)
		{
			return Application.streamingAssetsPath + "/" + name;
		}

		/// <summary>
		/// 下载的文件
		/// </summary>
		public static string GetFileFullName(string name)
		{
			return Application.persistentDataPath + "/" + name;
		}
	}
}
