/*
 * Adds the script path held in IcsThemeHomeScriptProperties.SignalRScript to the file list of any
 * ABP bundle that uses this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Zalvotia.Ics.Theme.Home.Zalvotia.Ics.Theme.Home;

namespace Zalvotia.Ics.Theme.Home;

public class IcsThemeHomeBrowserScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add(IcsThemeHomeScriptProperties.SignalRScript);
    }
}
