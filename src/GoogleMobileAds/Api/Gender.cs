namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum for the ad gender.
    /// </summary>
    public enum Gender
    {
        /* Indicates that the user did not specify their gender. */
        Unknown,
        /* Indicates that the user is a male. */
        Male,
        /* Indicates that the user is a female. */
        Female,
 
    };
}
