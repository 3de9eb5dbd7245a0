using IFormatProvider = System.IFormatProvider;
using LoggerConfiguration = Serilog.LoggerConfiguration;
using LoggerSinkConfiguration = Serilog.Configuration.LoggerSinkConfiguration;

// ReSharper disable once CheckNamespace
namespace Plugin.Extension
{
    /// <summary>
    /// Обертка-расширение для подключения sink-а ведения логов из iiko f-менеджера.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Registers the iiko sink in a Serilog pipeline. formatProvider is optional, so
        /// WriteTo.IikoSink() works and passes null straight through to message rendering.
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new LogEventSinks.IikoSink(formatProvider));
        }
    }
}
