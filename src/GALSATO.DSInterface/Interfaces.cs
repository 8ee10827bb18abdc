using System;
using System.Collections.Generic;
using System.Linq;

using WelsaDex.Constants;

namespace WelsaDex.Interfaces
{
    /// <summary>
    /// Basic interface of data access layer
    /// </summary>
    public interface IDal
    {

        /// <summary>
        /// Imports data for particular indicator, all series, given the indicator data
        /// </summary>
        /// <param name="rawData">Raw data to import</param>
        void ImportData(RawData rawData);

        /// <summary>
        /// Imports indicators info (name, code, description)
        /// </summary>
        /// <param name="sourceInfo">Source info with indicator list inside</param>
        void AddUpdateIndicators(SourceInfo sourceInfo);

        /// <summary>
        /// Gets source info object, including indicators within the source
        /// </summary>
        /// <param name="code">Source code</param>
        SourceInfo GetSource(string code);

        void AddUpdateSource(SourceInfo sourceInfo);

        /// <summary>
        /// Both keys are nullable, so an implementation must cope with a null ID, a null code, or
        /// both. The same pair recurs in GetIndicator, GetIndicatorSeriesData and GetIndicatorInfo.
        /// </summary>
        SourceInfo GetIndicatorsBySource(long? id, string code);

        IndicatorImportInfo GetIndicator(long? id, string code);

        RawData GetIndicatorSeriesData(long? id, string code);

        /// <summary>
        /// The time argument is nullable but not optional, so callers must pass null explicitly.
        /// This differs from NeedUpdate, where the argument can be left out.
        /// </summary>
        List<IndicatorImportInfo> GetIndicatorsToUpdate(DateTime? utcNow);

        /// <summary>
        /// The null default is compiled into each calling site. Changing it later only affects
        /// callers that are rebuilt.
        /// </summary>
        bool NeedUpdate(long id, DateTime? utcNow = null);

        IndicatorSeriesInfo GetIndicatorInfo(long? id, string code);
    }


    /// <summary>
    /// Basic interface of data importer
    /// </summary>
    public interface IDataImporter
    {

        /// <summary>
        /// Imports data from expternal source
        /// </summary>
        /// <param name="parameters">Data import parameters</param>
        /// <returns>Raw data object</returns>
        RawData Import(IImporterParams parameters);
    }

    /// <summary>
    /// Basic interface of data importer settings
    /// </summary>
    public interface IImporterParams
    {
        /// <summary>
        /// This holds a list of strings, whereas RawData.Source holds a single string.
        /// </summary>
        List<string> Source { get; set; }

        string Name { get; set; }

        string Code { get; set; }

        /// <summary>
        /// Frequency of original data. Must be equal to one of CommonConstants.EFrequency
        /// </summary>
        int Frequency { get; set; }
    }

    /// <summary>
    /// Basic interface of indicator package compiler
    /// </summary>
    public interface IIndicatorPackageCompiler {

        IIndicatorPackageCompilerResult Compile(IIndicatorPackageCompilerParams compParams);
    }

    /// <summary>
    /// Base interface of indicator package compiler result
    /// </summary>
    public interface IIndicatorPackageCompilerResult {

        string Result { get; set; }
    }

    public interface IIndicatorPackageCompilerParams {
        
        string AccountKey { get; set; }

        string ServiceURL { get; set; }
    }

    /// <summary>
    /// Basic interface of indicators importer (from external source)
    /// </summary>
    public interface IIndicatorsImporter
    {
        /// <summary>
        /// Imports all indicators into DAL
        /// </summary>
        void Import(IIndicatorsImporterParams parameters);

        /// <summary>
        /// The indicator code is passed apart from the shared parameters, so one parameters object
        /// can serve both this method and Import.
        /// </summary>
        void ImportSingle(string code, IIndicatorsImporterParams impParameters);
    }

    /// <summary>
    /// Basic interface of indicators importer parameters
    /// </summary>
    public interface IIndicatorsImporterParams
    {
        /// <summary>
        /// Data Access object to save data in
        /// </summary>
        IDal DAL { get; set; }
    }

    /// <summary>
    /// Basic interface of the logger
    /// </summary>
    public interface ILogger
    {

        /// <summary>
        /// Logs the data
        /// </summary>
        /// <param name="msg">Message to log</param>
        /// <param name="data">Related data</param>
        void Log(string msg, params object[] data);

        /// <summary>
        /// Logs the message 
        /// </summary>
        void Log(string msg);
    }

    /// <summary>
    /// Base interface of source discoverer
    /// </summary>
    public interface ISourceDiscoverer
    {
        ISourceDiscovererResult Discover(ISourceDiscovererParams discoverParams);
    }

    /// <summary>
    /// Base interface of sources importer
    /// </summary>
    public interface ISourcesImporter
    {
        void Import(ISourcesImporterParams siParams);
    }

    /// <summary>
    /// Base interface of sources importer parameters
    /// </summary>
    public interface ISourcesImporterParams
    {
        /// <summary>
        /// Data Access object to save data in
        /// </summary>
        IDal DAL { get; set; }
    }


    /// <summary>
    /// Base interface of source discoverer settings
    /// </summary>
    public interface ISourceDiscovererParams
    {
        string SourceCode { get; set; }

        string SourceName { get; set; }
    }

    /// <summary>
    /// Base result Of discovering process
    /// </summary>
    public interface ISourceDiscovererResult
    {
        /// <summary>
        /// Both lists hold structs, so an item read from them is a copy. To change one, assign a
        /// new value at its index.
        /// </summary>
        List<CategoryInfo> Categories { get; set; }

        List<IndicatorInfo> Indicators { get; set; }
    }
}
