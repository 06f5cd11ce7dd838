/*
 * Banner client contract: create a view from an ad unit id, size and screen position, load
 * requests, and show, hide or destroy it.
 */
using UnityEngine;

namespace GoogleMobileAds.Common
{
	internal interface IGoogleMobileAdsBannerClient
	{
		void CreateBannerView(string adUnitId, GoogleMobileAds.Api.AdSize adSize,
			GoogleMobileAds.Api.AdPosition position);
		void LoadAd(GoogleMobileAds.Api.AdRequest request);

		void ShowBannerView();

		void HideBannerView();

		void DestroyBannerView();
	}
}
