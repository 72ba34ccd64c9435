namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum for the ad position.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top and Bottom are horizontally centred; the corner values pin the banner to both edges.
        /// </summary>
        Top,  /* Top center position */
        Bottom,  /* Bottom center position */
        TopLeft,  /* Top left hand corner position */
        TopRight,  /* Top right hand corner position */
        BottomLeft,  /* Bottom left hand corner position */
        BottomRight  /* Bottom right hand corner position */
    };
}
