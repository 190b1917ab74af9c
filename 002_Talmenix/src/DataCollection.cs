/// <summary>
/// Counts of what the player did, for statistics.
/// </summary>
public static class DataCollection
{
    public static int CharacterInviteCount;
    public static int CharacterFloatingCount;
}
