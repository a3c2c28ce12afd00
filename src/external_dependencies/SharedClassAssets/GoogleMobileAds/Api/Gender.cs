namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Indicates a user's gender.
    /// </summary>
    public enum Gender
    {
        // Indicates that the user's gender is not known.
        Unknown = 0,

        // Indicates a male user.
        Male = 1,

        // Indicates a female user.
        Female = 2
    }
}
