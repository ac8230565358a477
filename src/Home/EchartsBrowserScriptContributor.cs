/*
 * Adds the script path in IcsThemeHomeScriptProperties.EchartScript to any ABP bundle that lists
 * this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Zalvotia.Ics.Theme.Home.Zalvotia.Ics.Theme.Home;

namespace Zalvotia.Ics.Theme.Home;
public class EchartsBrowserScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add(IcsThemeHomeScriptProperties.EchartScript);
    }
}
