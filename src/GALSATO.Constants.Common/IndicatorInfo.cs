namespace WelsaDex.Constants.Common
{
    /// <summary>
    /// Indicator of a data source: its name, WelsaDex code and frequency
    /// </summary>
    public class IndicatorInfo
    {
        public string Name { get; set; }
        /// <summary>
        /// WelsaDex code, for example "US.UNRATE" for FRED id UNRATE.
        /// </summary>
        public string Code { get; set; }
        public CommonConstants.EFrequency Freq { get; set; }
    }
}
