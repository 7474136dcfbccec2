namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a the gender of the user of the application.
    /// </summary>
    public enum Gender {
        /// <summary>
        /// Unknown is 0, so it is also the default value.
        /// </summary>
        Unknown = 0,
        Male,
        Female
    }
}
