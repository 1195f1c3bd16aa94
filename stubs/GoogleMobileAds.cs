// Stand-in for the ad SDK's AdSize and AdRequest, which the project only names in two interfaces.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}
