/*
 * Builds a Serilog logger whose only sink is IikoSink with the ru-RU culture, writes one
 * information, one warning and one error event through it, and disposes it at the end of the using
 * block.
 */
using Plugin.Extension;
using CultureInfo = System.Globalization.CultureInfo;
using InvalidOperationException = System.InvalidOperationException;
using LoggerConfiguration = Serilog.LoggerConfiguration;

namespace Plugin.Example
{
    /// <summary>
    /// Пример: код плагина подключает sink и пишет в лог плагина iiko Front.
    /// </summary>
    class Program
    {
        static void Main()
        {
            using (var log = new LoggerConfiguration()
                .WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU")).CreateLogger())
            {
                // The :l specifier makes Serilog render the string values without quotes.
                log.Information("Запущен {PluginName:l} версии {ReleaseVersion:l}", Consts.PluginName, Consts.ReleaseVersion);
                // With the ru-RU culture, 2.5 is rendered as 2,5.
                log.Warning("Повтор через {Seconds} с", 2.5);
                log.Error(new InvalidOperationException("заказ не найден"), "Не удалось закрыть заказ");
            }
        }
    }
}
