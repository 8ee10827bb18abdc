/*
 * Round-trips a GetIndicatorSeriesResponse through System.Text.Json and checks that the name, the
 * success flag, the single series with its dates and values, and the single error with its code
 * and details all come back.
 */
using System;
using System.Text.Json;
using WelsaDex.DTO;
using Xunit;

namespace WelsaDex.Tests
{
    public class DTOTests
    {
        [Fact]
        public void SeriesResponseGoesToJsonAndBack()
        {
            var series = new SeriesData { Name = "Value" };
            series.Dates.Add(new DateTime(2026, 10, 1));
            series.Dates.Add(new DateTime(2026, 11, 1));
            series.Values.Add(4.1m);
            series.Values.Add(4.25m);
            var response = new GetIndicatorSeriesResponse { Name = "US.UNRATE", Success = false };
            response.Series.Add(series);
            response.Errors.Add(new Error(ErrorCodes.IndicatorNotFound) { Details = "US.NOPE" });

            var back = JsonSerializer.Deserialize<GetIndicatorSeriesResponse>(JsonSerializer.Serialize(response));

            Assert.Equal("US.UNRATE", back.Name);
            Assert.False(back.Success);
            var backSeries = Assert.Single(back.Series);
            Assert.Equal("Value", backSeries.Name);
            // Collection equality compares element by element in order, so both dates and the
            // decimals 4.1 and 4.25 must return in the order they were added.
            Assert.Equal(series.Dates, backSeries.Dates);
            Assert.Equal(series.Values, backSeries.Values);
            var error = Assert.Single(back.Errors);
            Assert.Equal(ErrorCodes.IndicatorNotFound, error.Code);
            Assert.Equal("US.NOPE", error.Details);
        }
    }
}
