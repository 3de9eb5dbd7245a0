// ReSharper disable once CheckNamespace
namespace Plugin.Extension
{
    /// <summary>
    /// Константы-строки для плагина.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор модуля для проверки лицензии.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        /// <summary>
        /// Уникальный PIN-код пользователя для подмены сотрудника информационной обменной системы в iiko.
        /// </summary>
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        /// <summary>
        /// Ключ загрузки проекта (DSN) в Sentry.
        /// </summary>
        public const string SentryDsn =
            "https://YOUR_SENTRY_KEY@sentry.example/60";

        /// <summary>
        /// Путь к контейнеру ELK стека.
        /// </summary>
        public const string ElkUrl = "https://logs.elk.example";

        /// <summary>
        /// Текущая версия плагина.
        /// </summary>
        public const string ReleaseVersion = "3.3.1";

        /// <summary>
        /// Текущий тип плагина.
        /// </summary>
        public const string ReleaseType = "dev";

        /// <summary>
        /// Название проекта.
        /// </summary>
        public const string ProjectName = "iiko-bit";

        /// <summary>
        /// Тип источника, относится к плагину.
        /// </summary>
        public const string SourceName = "plugin";

        /// <summary>
        /// Имя плагина.
        /// </summary>
        public const string PluginName = "Plugin.BeInTouch";
    }
}
