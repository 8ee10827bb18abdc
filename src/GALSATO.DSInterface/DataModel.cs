using System;
using System.Collections.Generic;
using System.Linq;
using WelsaDex.Constants;

namespace WelsaDex.Interfaces
{
    /// <summary>
    /// Basic info for base indicators
    /// </summary>
    public class IndicatorSeriesInfo
    {
        /// <summary>
        /// Both lists start empty, so callers can add items without a null check. The public setter
        /// can still replace a list with null.
        /// </summary>
        public IndicatorSeriesInfo() {
            this.Series = new List<string>();
        }

        /// <summary>
        /// Indicator code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Indicator name
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Names of subseries
        /// </summary>
        public List<string> Series { get; set; }
        
        /// <summary>
        /// Count of dates
        /// </summary>
        public int DatesCount { get; set; }

        /// <summary>
        /// First date
        /// </summary>
        public DateTime DateStart { get; set; }

        /// <summary>
        /// Last date
        /// </summary>
        public DateTime DateEnd { get; set; }
    }

    /// <summary>
    /// Subseries of data (for example, Top and Bottom line of candlestick chart
    /// </summary>
    public class RawDataSeries
    {
        /// <summary>
        /// Values starts empty, so an instance built here holds no values until some are added.
        /// </summary>
        public RawDataSeries() {
            Values = new List<decimal>();
        }

        /// <summary>
        /// Name of subseries
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Values of subseries
        /// </summary>
        public List<decimal> Values { get; set; }
    }

    /// <summary>
    /// Data of indicator
    /// </summary>
    public class RawData {

        /// <summary>
        /// Both lists start empty, so a freshly built instance holds no dates and no series.
        /// </summary>
        public RawData() {
            Dates = new List<DateTime>();
            Series = new List<RawDataSeries>();
        }

        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Stored as int, while IndicatorInfo.Freq uses CommonConstants.EFrequency. Moving a value
        /// between them needs an explicit cast, and the cast does no range check.
        /// </summary>
        public int Freq { get; set; }
        public string Source { get; set; }

        public List<DateTime> Dates { get; set; }
        public List<RawDataSeries> Series { get; set; }
    }

    /// <summary>
    /// Basic indicator info for DAL, when importing from datasource
    /// </summary>
    public class IndicatorImportInfo {

        /// <summary>
        /// Nullable, so an instance can be built and passed on before it has an ID.
        /// </summary>
        public long? ID { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }

        public string SourceCode { get; set; }
        public string SourceCategoreyID { get; set; }

        public DateTime LastUpdated { get; set; }

        public int Freq { get; set; }

        public string Source { get; set; }

    }



    /// <summary>
    /// Basic information of datasource
    /// </summary>
    public class SourceInfo
    {
        public SourceInfo() {
            this.Indicators = new List<IndicatorImportInfo>();
        }

        public string Code { get; set; }
        public string Name { get; set; }

        public long? ID { get; set; }

        public List<IndicatorImportInfo> Indicators { get; set; }
    }
    

    /// <summary>
    /// Category info, minimal subset sufficient to import into DAL
    /// </summary>
    public struct CategoryInfo
    {
        /// <summary>
        /// This is a struct, so an element read from a list is a copy, and setting a property on it
        /// leaves the list unchanged. To change an element, assign a whole new value back at its
        /// index. A default instance has null strings.
        /// </summary>
        public string Name { get; set; }

        public string SourceID { get; set; }

        public string ParentSourceID { get; set; }

    }


    /// <summary>
    /// Indicator info, minimal subset sufficient to import into DAL
    /// </summary>
    public struct IndicatorInfo
    {
        public string Name { get; set; }

        public string SourceID { get; set; }

        public string CategoryID { get; set; }

        /// <summary>
        /// Defaults to DateTime.MinValue when not assigned.
        /// </summary>
        public DateTime LastUpdated { get; set; }

        public CommonConstants.EFrequency Freq { get; set; }

    }
}
