/*
 * Write swaps Console.Out for a StringWriter, logs through IikoSink at every level and returns
 * what PluginLog printed. Each fact compares that text with the expected prefixed line.
 */
using Plugin.Extension;
using Action = System.Action<Serilog.ILogger>;
using Assert = Xunit.Assert;
using Console = System.Console;
using CultureInfo = System.Globalization.CultureInfo;
using Exception = System.Exception;
using Fact = Xunit.FactAttribute;
using LoggerConfiguration = Serilog.LoggerConfiguration;
using StringWriter = System.IO.StringWriter;

namespace Plugin.Tests
{
    /// <summary>
    /// Проверки sink-а: события Serilog доходят до лога плагина iiko Front.
    /// </summary>
    public class IikoSinkTests
    {
        private static string Write(Action write)
        {
            var output = new StringWriter();
            // The console is restored in finally, so a failing action does not leave later tests
            // writing into this buffer.
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                // Verbose lets Debug events through, since Serilog's default minimum of
                // Information would leave the Debug test with empty output.
                using (var log = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU")).CreateLogger())
                    write(log);
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            return output.ToString();
        }

        [Fact]
        public void Information_IsRenderedWithFormatProvider_AndWrittenAsInfo()
        {
            // The ru-RU culture renders 1.5 as 1,5.
            Assert.Equal("[INFO] Сумма 1,5\n", Write(log => log.Information("Сумма {Amount}", 1.5)));
        }

        [Fact]
        public void Error_CarriesExceptionOnlyWhenEventHasOne()
        {
            var exception = new Exception("сбой");
            // PluginLog's two-argument Error appends a space and the exception's ToString text.
            Assert.Equal("[ERROR] Ошибка " + exception + "\n", Write(log => log.Error(exception, "Ошибка")));
            Assert.Equal("[ERROR] Ошибка\n", Write(log => log.Error("Ошибка")));
        }

        [Fact]
        public void OtherLevel_IsWrittenAsWarning()
        {
            // A Debug event is expected to come out as a warning.
            Assert.Equal("[WARN] Отладка\n", Write(log => log.Debug("Отладка")));
        }
    }
}
