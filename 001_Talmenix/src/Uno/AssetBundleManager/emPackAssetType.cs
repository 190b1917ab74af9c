namespace Talmenix.Uno.AssetBundleManager
{
	/// <summary>
	/// 资源包中资源的类型
	/// </summary>
	public enum emPackAssetType
	{
		NormalAsset,
		AssetBundle,
		File,
	}
}
