/*
 * Builds one shared lookup table of US economic indicators, filled on first read of the
 * USDataCodes property and then handed back as the same instance on every later read. Each key is
 * a series identifier, apparently used by the FRED service, and maps to an IndicatorInfo holding a
 * display name, an internal code and a sampling frequency from CommonConstants.EFrequency. The
 * static field starts empty, and the getter fills it only when it finds it empty. No other member
 * touches the field, so reading the property is the only way to load it.
 */
using WelsaDex.Constants.Common;
using System.Collections.Generic;

namespace WelsaDex.Constants.USData
{
    /// <summary>
    /// Constants for connection with US Data service (FRED database)
    /// </summary>
    public class USDataConstants
    {
        /// <summary>
        /// Dictionary of US data indicators
        /// </summary>
        public static Dictionary<string, IndicatorInfo> USDataCodes
        {
            // The getter loads the table lazily on first read and then returns it. Callers get the
            // live dictionary, not a copy, so any Add or Remove they make changes what every later
            // caller sees.
            get
            {
                // Emptiness is the only signal that loading is needed. If a caller clears the
                // dictionary, the next read refills all 57 entries. If a caller removes just one
                // entry, Count stays above zero, so that entry is not restored. Dictionary.Add
                // throws ArgumentException on a repeated key, so a duplicate key added to this
                // block would make the first read fail partway, leaving the table half filled and
                // the error raised again on the next read.
                if (_USDataCodes.Count == 0)
                {
                    // Source: https://alfred.stlouisfed.org/categories/103  и https://alfred.stlouisfed.org/categories/9
                    // National econimic growth
                    _USDataCodes.Add("A191RL1Q225SBEA", new IndicatorInfo{ Name="US Real GDP (%)", Code="US.A191RL1Q225SBEA", 
                        Freq= CommonConstants.EFrequency.Quarterly });
                    // In every entry the Code is the key with "US." in front, for example key
                    // "A939RX0Q048SBEA" gives Code "US.A939RX0Q048SBEA". This keeps lookups by key
                    // and by Code consistent, and a new entry should keep the same pattern.
                    _USDataCodes.Add("A939RX0Q048SBEA", new IndicatorInfo {Name = "US Real GDP per Capita ($)", Code = "US.A939RX0Q048SBEA",
                        Freq = CommonConstants.EFrequency.Quarterly});
                    _USDataCodes.Add("PCEC", new IndicatorInfo { Name = "US Personal Consumption Expenditures (Bln $)", Code = "US.PCEC",
                        Freq = CommonConstants.EFrequency.Quarterly});
                                        
                    // Income and spendings
                    _USDataCodes.Add("A067RL1A156NBEA", new IndicatorInfo { Name = "US Real Disposable Personal Income (%, YoY)", Code = "US.A067RL1A156NBEA",
                        Freq = CommonConstants.EFrequency.Annually});
                    // This quarterly series sits next to the annual one just above. Both have the
                    // same title except for the YoY or QoQ tag, so only the key and Freq tell them
                    // apart. The one above is the only entry in the table marked Annually.
                    _USDataCodes.Add("A067RL1Q156SBEA", new IndicatorInfo { Name = "US Real Disposable Personal Income (%, QoQ)", Code = "US.A067RL1Q156SBEA",
                        Freq = CommonConstants.EFrequency.Quarterly });
                    _USDataCodes.Add("NETEXP", new IndicatorInfo { Name = "US Net Exports of Goods and Services", Code = "US.NETEXP",
                        Freq = CommonConstants.EFrequency.Quarterly });
                    _USDataCodes.Add("NICUR", new IndicatorInfo {Name = "US National Income (Bln $, QoQ)", Code = "US.NICUR",
                        Freq = CommonConstants.EFrequency.Quarterly});
                    _USDataCodes.Add("PCDG", new IndicatorInfo {Name = "US Personal Consumption Expenditures: Durable Goods (Bln $)", Code = "US.PCDG",
                        Freq = CommonConstants.EFrequency.Quarterly});

                    // Prices and Inflation
                    _USDataCodes.Add("CPIAUCSL", new IndicatorInfo { Name = "US Consumer Price Index", Code = "US.CPIAUCSL", Freq = CommonConstants.EFrequency.Monthly });
                    // Seasonally adjusted and unadjusted variants are stored as separate keys, and
                    // the difference shows only in the "(nsa)" tag in Name. Code can't be used to
                    // tell them apart except through the key itself.
                    _USDataCodes.Add("CPIAUCNS", new IndicatorInfo { Name = "US Consumer Price Index (nsa)", Code = "US.CPIAUCNS", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("CPILFESL", new IndicatorInfo { Name = "US Consumer Price Index (ex. Food & Energy)", Code = "US.CPILFESL", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("CPIMEDSL", new IndicatorInfo { Name = "US Consumer Price Index Medical Care", Code = "US.CPIMEDSL", Freq = CommonConstants.EFrequency.Monthly });
                    // This key does not follow the short style of its neighbours, but it still
                    // gets the "US." prefix unchanged, so Code mirrors whatever spelling the key
                    // has.
                    _USDataCodes.Add("CUUR0000SETA01",  new IndicatorInfo {Name = "US Consumer Price Index New vehicles", Code = "US.CUUR0000SETA01", Freq = CommonConstants.EFrequency.Monthly});
                    _USDataCodes.Add("CPIAPPSL", new IndicatorInfo { Name = "US Consumer Price Index Apparel", Code = "US.CPIAPPSL", Freq = CommonConstants.EFrequency.Monthly });

                    // Money and Banks
                    _USDataCodes.Add("M1", new IndicatorInfo {Name = "US M1 Money Supply", Code = "US.M1", Freq = CommonConstants.EFrequency.Weekly});
                    _USDataCodes.Add("M1V", new IndicatorInfo {Name = "US Velocity of M1 Money Stock", Code = "US.M1V", Freq = CommonConstants.EFrequency.Quarterly});
                    // This is the only entry marked Biweekly. Any code that switches on Freq needs
                    // to handle that value as well as Weekly, Monthly, Quarterly and Annually.
                    _USDataCodes.Add("MULT", new IndicatorInfo {Name = "US M1 Money Multiplier", Code = "US.MULT", Freq = CommonConstants.EFrequency.Biweekly});
                    _USDataCodes.Add("M2", new IndicatorInfo {Name = "US M2 Money Supply", Code = "US.M2", Freq = CommonConstants.EFrequency.Weekly});
                    _USDataCodes.Add("M2V", new IndicatorInfo {Name = "US Velocity of M2 Money Stock", Code = "US.M2V", Freq = CommonConstants.EFrequency.Quarterly});
                    _USDataCodes.Add("M2OWN", new IndicatorInfo {Name = "US M2 Own Rate", Code = "US.M2OWN", Freq = CommonConstants.EFrequency.Monthly});

                    // Labor Market

                    _USDataCodes.Add("ICNSA", new IndicatorInfo { Name = "US Initial Claims", Code = "US.ICNSA", Freq = CommonConstants.EFrequency.Weekly });
                    _USDataCodes.Add("IC4WSA", new IndicatorInfo { Name = "US Initial Claims 4 Weeks Avg", Code = "US.IC4WSA", Freq = CommonConstants.EFrequency.Weekly });
                    _USDataCodes.Add("CCSA", new IndicatorInfo { Name = "US Continued Claims", Code = "US.CCSA", Freq = CommonConstants.EFrequency.Weekly });
                    _USDataCodes.Add("CC4WSA", new IndicatorInfo { Name = "US Continued Claims 4 Weeks Avg", Code = "US.CC4WSA", Freq = CommonConstants.EFrequency.Weekly });
                    _USDataCodes.Add("IURNSA", new IndicatorInfo { Name = "US Insured Unemployment Rate", Code = "US.IURNSA", Freq = CommonConstants.EFrequency.Weekly });
                    // Units appear only inside the Name text, for example "(1000's)" here or "(Mln
                    // $)" below. IndicatorInfo as filled here has no separate unit field, so
                    // anything needing the scale must parse or display the name.
                    _USDataCodes.Add("PAYEMS", new IndicatorInfo { Name = "US Total NFP (1000's)", Code = "US.PAYEMS", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("PAYNSA", new IndicatorInfo { Name = "US Total NFP (nsa) (1000's)", Code = "US.PAYNSA", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("UNRATE", new IndicatorInfo { Name = "US Unemloyment (%)", Code = "US.UNRATE", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("CIVPART", new IndicatorInfo { Name = "US Civilian Labor Force Participation Rate", Code = "US.CIVPART", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("UNEMPLOY", new IndicatorInfo { Name = "US Unemployment Level (1000s of Person)", Code = "US.UNEMPLOY", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("CLF16OV", new IndicatorInfo { Name = "US Civilian Labor Force (1000s of Person)", Code = "US.CLF16OV", Freq = CommonConstants.EFrequency.Monthly });

                    
                    // Opinion Polls
                    _USDataCodes.Add("UMCSENT", new IndicatorInfo { Name = "US Consumer Sentiment", Code = "US.UMCSENT", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("MICH", new IndicatorInfo { Name = "US Inflation Expectation", Code = "US.MICH", Freq = CommonConstants.EFrequency.Monthly });


                    // Trade and Exports
                    _USDataCodes.Add("BOPGSTB", new IndicatorInfo { Name = "US Trade Balance: Goods and Services, Balance of Payments (Mln $)", Code = "US.BOPGSTB", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPGTB", new IndicatorInfo { Name = "US Trade Balance: Goods, Balance of Payments (Mln $)", Code = "US.BOPGTB", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPSTB", new IndicatorInfo { Name = "US Trade Balance: Services, Balance of Payments (Mln $)", Code = "US.BOPSTB", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPTEXP", new IndicatorInfo { Name = "US Exports of Goods and Services, Balance of Payments (Mln $)", Code = "US.BOPTEXP", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPGEXP", new IndicatorInfo { Name = "US Exports of Goods, Balance of Payments (Mln $)", Code = "US.BOPGEXP", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPSEXP", new IndicatorInfo { Name = "US Exports of Services, Balance of Payments (Mln $)", Code = "US.BOPSEXP", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPTIMP", new IndicatorInfo { Name = "US Imports of Goods and Services: Balance of Payments (Mln $)", Code = "US.BOPTIMP", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPGIMP", new IndicatorInfo { Name = "US Imports of Goods: Balance of Payments (Mln $)", Code = "US.BOPGIMP", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("BOPSIMP", new IndicatorInfo { Name = "US Imports of Services, Balance of Payments (Mln $)", Code = "US.BOPSIMP", Freq = CommonConstants.EFrequency.Monthly });


                    // Dwellings and Home Sales
                    _USDataCodes.Add("HOUST", new IndicatorInfo { Name = "US Housing Starts: Total: New Privately Owned Housing Units Started (1000s)", Code="US.HOUST", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("TTLCONS", new IndicatorInfo { Name = "US Total Construction Spending (Mln $)", Code = "US.TTLCONS", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("EXHOSLUSM495S", new IndicatorInfo { Name = "US Existing Home Sales", Code = "US.EXHOSLUSM495S", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("HSN1F", new IndicatorInfo { Name = "US New One Family Houses Sold (1000s)", Code = "US.HSN1F", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("SPCS20RNSA", new IndicatorInfo { Name = "US S&P/Case-Shiller 20-City Composite Home Price Index", Code = "US.SPCS20RNSA", Freq = CommonConstants.EFrequency.Monthly });


                    // Producer Price Index
                    _USDataCodes.Add("PPIACO", new IndicatorInfo { Name = "US Producer Price Index", Code="US.PPIACO", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("PPIIDC", new IndicatorInfo { Name = "US Producer Price Index by Commodity Industrial Commodities", Code = "US.PPIIDC", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("PCUOMFGOMFG", new IndicatorInfo { Name = "US Producer Price Index by Industry: Total Manufacturing Industries", Code="US.PCUOMFGOMFG", Freq = CommonConstants.EFrequency.Monthly});
                    _USDataCodes.Add("PPIFIS", new IndicatorInfo { Name = "US Producer Price Index by Commodity for Final Demand", Code = "US.PPIFIS", Freq = CommonConstants.EFrequency.Monthly});


                    // Retail
                    _USDataCodes.Add("RETAILMPCSMSA", new IndicatorInfo { Name = "US Retailers Sales (%)", Code="US.RETAILMPCSMSA", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("RETAILIMSA", new IndicatorInfo { Name = "US Retailers Inventories (Mln $)", Code="US.RETAILIMSA", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("RETAILMPCIMSA", new IndicatorInfo { Name = "US Retailers Inventories (%)", Code="US.RETAILMPCIMSA", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("RRSFS", new IndicatorInfo { Name = "US Real Retail and Food Services Sales (Mln $)", Code = "US.RRSFS", Freq = CommonConstants.EFrequency.Monthly });
                    _USDataCodes.Add("RSXFS", new IndicatorInfo { Name = "US Retail Sales: Total ex. Food Services (Mln $)", Code = "US.RSXFS", Freq = CommonConstants.EFrequency.Monthly });


                    // Inventories
                    _USDataCodes.Add("ISRATIO", new IndicatorInfo { Name = "US Total Business: Inventories to Sales Ratio", Code = "US.ISRATIO", Freq = CommonConstants.EFrequency.Monthly});
                    
                }
                // The same dictionary is returned whether or not this read filled it. This also
                // happens if a caller emptied it earlier, since the fill above has just restored
                // it.
                return _USDataCodes;
            }
        }

        /// <summary>
        /// This is the backing store for USDataCodes. It is created empty when the type is
        /// initialised and filled only by the getter, so reading the field directly before the
        /// first property read finds it empty.
        /// </summary>
        private static Dictionary<string, IndicatorInfo> _USDataCodes = new Dictionary<string, IndicatorInfo>();
       
    }
}
