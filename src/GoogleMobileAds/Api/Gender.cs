namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Specifies gender for ad targeting.
	/// </summary>
	public enum Gender
	{
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown,

		/// <summary>
		/// Male
		/// </summary>
		Male,

		/// <summary>
		/// Female
		/// </summary>
		Female
	}
}
