using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum values used for specifying a user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is value zero, so an unset Gender reads as Unknown.
        /// </summary>
        Unknown,
        Male,
        Female
    }
}
