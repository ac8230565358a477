using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Ics.Theme.Home;
/// <summary>
/// Adds the ECharts script to any bundle this contributor is attached to.
/// </summary>
public class EchartsBrowserScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/echarts/dist/echarts.js");
    }
}
