/*
 * Holds constant site-relative paths for the home stylesheet and the ECharts and SignalR browser
 * scripts.
 */
namespace Zalvotia.Ics.Theme.Home.Zalvotia.Ics.Theme.Home
{
    public class IcsThemeHomeScriptProperties
    {
        public const string HomeStyle = "/themes/home/css/index.css";
        public const string EchartScript = "/libs/echarts/dist/echarts.js";
        public const string SignalRScript = "/libs/signalr/browser/signalr.js";
    }
}
