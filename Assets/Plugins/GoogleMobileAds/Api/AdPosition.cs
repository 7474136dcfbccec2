namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a location on the screen where a banner ad will reside.
    /// </summary>
    public enum AdPosition {
        /// <summary>
        /// Values count up from Top = 0 in declaration order, so reordering changes them.
        /// </summary>
        Top = 0, Bottom, TopLeft, TopRight, BottomLeft, BottomRight
    }
}
