/// <summary>
/// Names each game scene with a string constant so callers share one spelling; being const, the
/// value is copied into callers at compile time.
/// </summary>
public class SceneConst
{
    public const string SCENE_COVER = "s_login";  //封面游戏
    public const string SCENE_LOADING = "s_loading";  //加载界面
    public const string SCENE_MAINCITY = "s_maincity";  //主城界面
    public const string SCENE_WORLD = "s_world";  //世界界面
    public const string SCENE_AREA = "s_area";  //城市界面
    public const string SCENE_ZHENZHAN = "s_zhenzhan";  //阵站界面
    public const string SCENE_ZHENZHAN_DETAIL = "s_zhenzhan_detail";  //阵站详情
    public const string SCENE_ZZ_PK = "s_zzpk";  //阵站PK
}
