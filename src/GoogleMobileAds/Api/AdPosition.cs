namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Represents possible screen positions for adjusting where a banner appears
	/// on an app
	/// </summary>
	public enum AdPosition
  	{
		/// <summary>
		/// Banner at the top
		/// </summary>
		Top,

		/// <summary>
		/// Banner at the bottom
		/// </summary>
		Bottom
	}
}
