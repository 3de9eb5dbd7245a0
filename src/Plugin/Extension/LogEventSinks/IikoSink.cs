using IFormatProvider = System.IFormatProvider;
using ILogEventSink = Serilog.Core.ILogEventSink;
using LogEvent = Serilog.Events.LogEvent;
using LogEventLevel = Serilog.Events.LogEventLevel;
using PluginContext = Resto.Front.Api.PluginContext;

// ReSharper disable once CheckNamespace
namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Sink ведения логов для отправки в iiko f-менеджер.
    /// </summary>
    /// <see cref="LogEvent"/>
    /// <see cref="ILogEventSink"/>
    /// <see cref="PluginContext.Log"/>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Конструктор для создания sink-а ведения логов из iiko f-менеджер.
        /// </summary>
        /// <param name="formatProvider">Контекст формат-провайдера для логов.</param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Метод вывода логов.
        /// </summary>
        /// <see cref="LogEvent"/>
        /// <see cref="PluginContext.Log"/>
        public void Emit(LogEvent logEvent)
        {
            // The provider may be null, which is what the extension method passes by default.
            var text = logEvent.RenderMessage(_formatProvider);
            // Only Error forwards the exception. For every other level it is dropped, and only the
            // rendered text reaches the iiko log.
            if (logEvent.Level == LogEventLevel.Error)
            {
                if (logEvent.Exception != null)
                    PluginContext.Log.Error(text, logEvent.Exception);
                else
                    PluginContext.Log.Error(text);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(text);
            }
            else
            {
                // Every level besides Error and Information lands here as a warning, including
                // Verbose, Debug and Fatal.
                PluginContext.Log.Warn(text);
            }
        }
    }
}
