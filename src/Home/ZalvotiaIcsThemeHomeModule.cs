/*
 * Registers the home theme as an ABP module that depends on the shared theme module. It adds its
 * assembly as an MVC application part and adds its embedded files to the virtual file system. It
 * also defines the ThemeHome localization resource.
 */
using Zalvotia.Ics.Theme.Home.Localization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Theme.Home
{
    [DependsOn(typeof(AbpAspNetCoreMvcUiThemeSharedModule))]
    public class ZalvotiaIcsThemeHomeModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            // Runs before the MVC builder is finalized, so this assembly's tag helpers and views
            // can be discovered.
            PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                mvcBuilder.AddApplicationPartIfNotExists(typeof(ZalvotiaIcsThemeHomeModule).Assembly);
            });
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<ZalvotiaIcsThemeHomeModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // Sets zh-Hans as the default culture, inherits the validation resource's strings,
                // and reads JSON from the virtual folder /Localization/ThemeHome.
                options.Resources
                    .Add<ThemeHomeResource>("zh-Hans")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/ThemeHome");
            });
        }
    }
}
