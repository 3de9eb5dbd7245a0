// Заглушка API хоста iiko Front (Resto.Front.Api): только то, что вызывает плагин.
using Console = System.Console;
using Exception = System.Exception;

namespace Resto.Front.Api
{
    /// <summary>
    /// Контекст плагина, который даёт хост iiko Front.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// Лог плагина в iiko Front.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// Лог плагина: каждая запись — строка с уровнем в стандартном выводе.
    /// </summary>
    public class PluginLog
    {
        /// <summary>
        /// Записать информационное сообщение.
        /// </summary>
        public void Info(string message)
        {
            Console.WriteLine("[INFO] " + message);
        }

        /// <summary>
        /// Записать предупреждение.
        /// </summary>
        public void Warn(string message)
        {
            Console.WriteLine("[WARN] " + message);
        }

        /// <summary>
        /// Записать ошибку.
        /// </summary>
        public void Error(string message)
        {
            Console.WriteLine("[ERROR] " + message);
        }

        /// <summary>
        /// Записать ошибку вместе с исключением.
        /// </summary>
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("[ERROR] " + message + " " + exception);
        }
    }
}
