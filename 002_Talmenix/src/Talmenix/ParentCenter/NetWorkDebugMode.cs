namespace Talmenix.ParentCenter{
  /// <summary>
  /// 网络debug模式
  /// </summary>
  public enum NetWorkDebugMode{
	  /// <summary>
	  /// none为正常请求
	  /// </summary>
	  None,

	  /// <summary>
	  /// WIfi
	  /// </summary>
	  WifiMode,

	  /// <summary>
	  /// 移动网络请求
	  /// </summary>
	  CarrierDataNetworkMode,

	  /// <summary>
	  /// 无网络
	  /// </summary>
	  DisableNetWorkMode,
  }
}
