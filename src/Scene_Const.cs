/// <summary>
/// Unlike const, these public static fields can be reassigned at runtime, and every later reader
/// sees the new value.
/// </summary>
public class Scene_Const
{
    public static string sLoading = "LoadingScene";
    public static string sHome = "SceneMenu";
    public static string sMap = "MapScene";
    public static string sGame = "SceneGame";
}
