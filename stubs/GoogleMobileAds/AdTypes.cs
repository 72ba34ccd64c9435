// Stand-in for the Google Mobile Ads plug-in, which can't be had here; ads are not rebuilt. These
// are the two types that IGoogleMobileAdsBannerClient names, empty, since nothing calls it.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}
