/// <summary>
/// 游戏场景
/// </summary>
public enum SceneType{
	None,
	Loading,
	Welcome,
	Kitchen,
}

public static class SceneTypeExtension{
	/// <summary>
	/// 场景文件的名称
	/// </summary>
	public static string ToStringScene(this SceneType scene){
		// Gives the scene's file name: a fixed name for Kitchen and the enum name for every other
		// value.
		switch (scene){
			case SceneType.Kitchen:
				return "甜品屋";
			default:
				return scene.ToString();
		}
	}
}
