using IFormatProvider = System.IFormatProvider;
using LoggerConfiguration = Serilog.LoggerConfiguration;

// ReSharper disable once CheckNamespace
namespace Plugin.Extension
{
    /// <summary>
    /// Обертка-расширение для подключения sink-а ведения логов из iiko f-менеджера.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new LogEventSinks.IikoSink(formatProvider));
        }
    }
}
