/*
 * Gives static access to one shared application object, created once when MyProject is first used,
 * and passes settings lookups through to MySettings.Default.
 */
namespace WindowsApplication1.My {
    internal static class MyProject {
        private static readonly MyApplication m_MyApplication = new MyApplication();

        internal static MyApplication Application {
            get {
                return m_MyApplication;
            }
        }
    }

    internal static class MySettingsProperty {
        internal static MySettings Settings {
            get {
                return MySettings.Default;
            }
        }
    }
}
