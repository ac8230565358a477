using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Ics.Theme.Home;

/// <summary>
/// Adds the SignalR browser client to bundles that include this contributor.
/// </summary>
public class IcsThemeHomeBrowserScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/signalr/browser/signalr.js");
    }
}
