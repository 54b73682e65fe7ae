using System.Configuration;

namespace TPARManagement
{
    /// <summary>
    /// Application settings. RunType is the run type written in the report file's first record:
    /// P for a production file, T for a test file.
    /// </summary>
    internal sealed class Settings1 : ApplicationSettingsBase
    {
        private static readonly Settings1 defaultInstance = (Settings1)Synchronized(new Settings1());

        public static Settings1 Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("P")]
        public string RunType
        {
            get { return (string)this["RunType"]; }
        }
    }
}
