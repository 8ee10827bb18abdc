/*
 * Checks that the file logger writes one tab-separated timestamp and message line per call, and
 * that the console logger writes only the formatted message. Checks that the multi logger forwards
 * to every added logger until Clear. Checks that a MEF container given the file name contract
 * hands out each logger type by its export name.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using Logger;
using WelsaDex.Interfaces;
using WelsaDex.Logger;
using Xunit;

namespace WelsaDex.Tests
{
    public class LoggerTests
    {
        // the loggers keep their files open for writing
        private static string[] ReadLines(string path)
        {
            // FileShare.ReadWrite lets this reader open the file while a logger still holds it for
            // writing; a plain read open would fail with a sharing violation.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // RemoveEmptyEntries drops the empty piece after the final newline, so two Log
                // calls give exactly two lines.
                return reader.ReadToEnd().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        [Fact]
        public void FileLoggerWritesOneTimestampedLinePerCall()
        {
            var path = Path.GetTempFileName();
            var logger = new FileLogger(path);

            logger.Log("value {0}", 42);
            logger.Log("plain");

            var lines = ReadLines(path);
            Assert.Equal(2, lines.Length);
            // Index 1 after the tab split is the formatted message; index 0 is the timestamp,
            // which must parse as a date.
            Assert.Equal("value 42", lines[0].Split('\t')[1]);
            Assert.Equal("plain", lines[1].Split('\t')[1]);
            Assert.True(DateTime.TryParse(lines[0].Split('\t')[0], out _));
        }

        [Fact]
        public void ConsoleLoggerWritesTheFormattedMessage()
        {
            var output = new StringWriter();
            var stdout = Console.Out;
            Console.SetOut(output);
            try
            {
                new ConsoleLogger().Log("value {0}", 42);
            }
            finally
            {
                // Restoring in finally keeps Console.Out from staying redirected if Log throws.
                Console.SetOut(stdout);
            }

            Assert.Equal("value 42" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void MultiLoggerReachesEachLoggerUntilCleared()
        {
            var first = Path.GetTempFileName();
            var second = Path.GetTempFileName();
            var logger = new MultiLogger();
            logger.Add(new FileLogger(first));
            logger.Add(new FileLogger(second));

            logger.Log("value {0}", 42);
            // After Clear no logger is attached, so "after clear" reaches neither file and each
            // file holds just the one line.
            logger.Clear();
            logger.Log("after clear");

            Assert.EndsWith("\tvalue 42", Assert.Single(ReadLines(first)));
            Assert.EndsWith("\tvalue 42", Assert.Single(ReadLines(second)));
        }

        [Fact]
        public void MefHandsOutEachLoggerByItsName()
        {
            var path = Path.GetTempFileName();
            var container = new CompositionContainer(new AssemblyCatalog(typeof(FileLogger).Assembly));
            container.ComposeExportedValue("FileLoggerFileName", path);

            var fileLogger = container.GetExportedValue<ILogger>("FileLogger");
            Assert.IsType<FileLogger>(fileLogger);
            Assert.IsType<ConsoleLogger>(container.GetExportedValue<ILogger>("ConsoleLogger"));
            Assert.IsType<MultiLogger>(container.GetExportedValue<ILogger>("MultiLogger"));
            Assert.IsType<NullLogger>(container.GetExportedValue<ILogger>("NullLogger"));

            fileLogger.Log("composed");
            Assert.EndsWith("\tcomposed", Assert.Single(ReadLines(path)));
        }
    }
}
