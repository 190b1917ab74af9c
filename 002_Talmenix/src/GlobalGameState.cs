/// <summary>
/// 全局游戏状态
/// </summary>
public static class GlobalGameState
{
    /// <summary>
    /// 是否正在制作甜品
    /// </summary>
    public static bool isCurrentlyCooking;
}
