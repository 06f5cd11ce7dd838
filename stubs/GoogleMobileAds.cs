// Stand-in for the Google Mobile Ads plugin: empty types that the ads client interfaces name. No ads are served.
namespace GoogleMobileAds.Api {

	public class AdSize {
	}

	public class AdRequest {
	}
}
