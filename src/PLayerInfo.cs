public class PLayerInfo
{
	//游戏模式: 1 限时模式(默认), 其他为经典模式
	public static int MODE = 1;
}
