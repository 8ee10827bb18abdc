/*
 * Checks that the US catalogue holds 57 entries and that repeated reads return the same instance.
 * Checks that lookups by series id give the expected name, code and frequency, and that an unknown
 * id is absent.
 */
using WelsaDex.Constants;
using WelsaDex.Constants.USData;
using Xunit;

namespace WelsaDex.Tests
{
    public class USDataConstantsTests
    {
        [Fact]
        public void CatalogueIsFilledOnceAndFindsIndicatorsById()
        {
            var codes = USDataConstants.USDataCodes;
            Assert.Equal(57, codes.Count);
            // Assert.Same checks reference identity, so a property that built a new dictionary on
            // each read would fail here.
            Assert.Same(codes, USDataConstants.USDataCodes);
            Assert.Equal(57, USDataConstants.USDataCodes.Count);

            var unrate = codes["UNRATE"];
            Assert.Equal("US Unemloyment (%)", unrate.Name);
            Assert.Equal("US.UNRATE", unrate.Code);
            Assert.Equal(CommonConstants.EFrequency.Monthly, unrate.Freq);
            Assert.Equal(CommonConstants.EFrequency.Quarterly, codes["A191RL1Q225SBEA"].Freq);
            Assert.False(codes.ContainsKey("NOPE"));
        }
    }
}
