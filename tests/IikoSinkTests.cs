/*
 * Checks what IikoSink writes by redirecting Console output to a StringWriter around a logger
 * built on it and comparing the trimmed text. Cases cover template rendering, which till-log call
 * each level selects, when the exception is appended, and which culture formats numbers.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string TillLog(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var console = Console.Out;
            var output = new StringWriter();
            // Console.Out is process-wide, so the old writer is restored, and output is read only
            // after the logger is disposed.
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            Console.SetOut(console);
            // TrimEnd drops the newline each WriteLine adds.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void InformationReachesTillLogAsInfo()
        {
            Assert.Equal("INFO Order 42 paid", TillLog(logger => logger.Information("Order {Number} paid", 42)));
        }

        /// <summary>
        /// Fatal gives the same line as Error, and a Warning drops its exception text.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, true, "ERROR Shift cannot close System.InvalidOperationException: Drawer jammed")]
        [InlineData(LogEventLevel.Error, false, "ERROR Shift cannot close")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Shift cannot close System.InvalidOperationException: Drawer jammed")]
        [InlineData(LogEventLevel.Warning, true, "WARN Shift cannot close")]
        public void LevelDecidesTillLogCall(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new InvalidOperationException("Drawer jammed") : null;
            Assert.Equal(expected, TillLog(logger => logger.Write(level, exception, "Shift cannot close")));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void MessageRendersWithGivenProviderElseCurrentCulture(bool givenProvider)
        {
            var culture = CultureInfo.CurrentCulture;
            var german = new CultureInfo("de-DE");
            // Both cases expect German's comma: once from the given provider overriding an
            // invariant current culture, once from the current culture itself.
            CultureInfo.CurrentCulture = givenProvider ? CultureInfo.InvariantCulture : german;
            try
            {
                Assert.Equal("INFO Sum 1,5", TillLog(logger => logger.Information("Sum {Sum}", 1.5m), givenProvider ? german : null));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
