/*
 * Reads Package.json from the initial-file location into a list of sub-package entries, then turns
 * each entry's relative sub-package and icon paths into full names through Common. Save writes the
 * current Data, which after a successful Load holds the resolved paths rather than the ones read
 * from the file.
 */
namespace Talmenix.Uno.AssetBundleManager
{
	using System;
	using System.Collections.Generic;

	[Serializable]
	public class PackageJsonData
	{
		[Serializable]
		public class SubPkgData
		{
			public string iconPath;
			public string name;
			public string timestamp;
			public string subpkgPath;
		}
		
		public List<SubPkgData> SubPkgDatas;

		public PackageJsonData()
		{
			SubPkgDatas = new List<SubPkgData>();
		}
	}
	
	public class PackageJson
	{
		public PackageJsonData Data;
		
		public PackageJson()
		{
			Data = new PackageJsonData();
		}

		public bool Load()
		{
			string file_name = Common.GetInitialFileFullName("Package.json");
			
			var ret = SimpleJsonReader.ReadFromFile(ref Data, file_name);
			// On a failed read the entries are left unresolved and false is passed back to the
			// caller.
			if (ret == true)
			{
				for (int i = 0; i < Data.SubPkgDatas.Count; i++)
				{
					// The icon path is joined onto the sub-package path as read from the file, before
					// that path is resolved.
					Data.SubPkgDatas[i].iconPath = Common.GetFileFullName(Data.SubPkgDatas[i].subpkgPath + "/" + Data.SubPkgDatas[i].iconPath);
					Data.SubPkgDatas[i].subpkgPath = Common.GetFileFullName(Data.SubPkgDatas[i].subpkgPath);
				}
			}

			return ret;
		}

		public bool Save(string file_name)
		{
			return SimpleJsonWriter.WriteToFile(Data, file_name);
		}
	}
}
