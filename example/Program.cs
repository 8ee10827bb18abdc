/*
 * Builds a MEF container over the logger assembly, supplies the log file name, takes the named
 * MultiLogger and attaches a console logger and a file logger to it. Each command-line argument is
 * then looked up as a series id in the US catalogue. An unknown id is logged and skipped. A known
 * id logs its code, name and frequency, then the JSON of a GetIndicatorInfo request that carries
 * only that code.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Text.Json;
using WelsaDex.Constants.USData;
using WelsaDex.DTO;
using WelsaDex.Interfaces;
using WelsaDex.Logger;

namespace WelsaDex.Example
{
    /// <summary>
    /// Looks up FRED series ids in the US indicator catalogue and logs what a client would ask the host service
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var container = new CompositionContainer(new AssemblyCatalog(typeof(MultiLogger).Assembly));
            // The file logger export takes its file name from this contract, so the value is
            // composed before that logger is requested below.
            container.ComposeExportedValue("FileLoggerFileName", "example.log");
            // The cast reaches Add, which the loggers are attached through.
            var logger = (MultiLogger)container.GetExportedValue<ILogger>("MultiLogger");
            logger.Add(container.GetExportedValue<ILogger>("ConsoleLogger"));
            logger.Add(container.GetExportedValue<ILogger>("FileLogger"));

            foreach (string id in args)
            {
                // Keys are series ids, not codes: "UNRATE" finds the entry whose Code is
                // "US.UNRATE" and whose Freq is Monthly.
                if (!USDataConstants.USDataCodes.TryGetValue(id, out var info))
                {
                    logger.Log("{0}: unknown US indicator", id);
                    continue;
                }
                logger.Log("{0}: {1}, {2}", info.Code, info.Name, info.Freq);
                logger.Log(JsonSerializer.Serialize(new GetIndicatorInfo { Code = info.Code }));
            }
        }
    }
}
