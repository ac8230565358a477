/*
 * Host module that loads the home theme module and provides an empty theme, registered as a
 * singleton.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theming;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Theme.Home;

namespace HomeSample;

/// <summary>
/// ABP configures the home theme module, and whatever it depends on, before this module.
/// </summary>
[DependsOn(typeof(ZalvotiaIcsThemeHomeModule))]
public class HomeSampleModule : AbpModule
{
}

public class SampleTheme : ITheme, ISingletonDependency { }
