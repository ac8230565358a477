// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared module and the MVC UI namespaces that
// the theme names: the module adds MVC, runs the IMvcBuilder actions that modules pre-configured and
// registers the JSON localization.
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.ExecutePreConfiguredActions(context.Services.AddMvc());
            context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
            context.Services.AddTransient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>));
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            var parts = mvcBuilder.PartManager.ApplicationParts;
            if (parts.OfType<AssemblyPart>().Any(part => part.Assembly == assembly))
            {
                return;
            }
            foreach (var part in ApplicationPartFactory.GetApplicationPartFactory(assembly).GetApplicationParts(assembly))
            {
                parts.Add(part);
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming
{
    /// <summary>
    /// The host's theme; the home layouts hang off it as extension methods.
    /// </summary>
    public interface ITheme
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared.Toolbars { internal class Namespace { } }
namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Echarts { internal class Namespace { } }
namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Signalr { internal class Namespace { } }
namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.SweetAlert2 { internal class Namespace { } }
namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.ClipboardJs { internal class Namespace { } }
namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Lottie { internal class Namespace { } }
