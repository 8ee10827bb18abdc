namespace WelsaDex.Constants
{
    /// <summary>
    /// Constants common to all data sources
    /// </summary>
    public class CommonConstants
    {
        /// <summary>
        /// Frequency of indicator data
        /// </summary>
        public enum EFrequency
        {
            /// <summary>
            /// Values run 0 to 4 in this order, so reordering changes any stored numbers.
            /// </summary>
            Weekly,
            Biweekly,
            Monthly,
            Quarterly,
            Annually
        }

        /// <summary>
        /// Platforms an indicators package can be compiled for
        /// </summary>
        public enum ESupportedPlatforms
        {
        }
    }
}
