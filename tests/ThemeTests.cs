/*
 * Checks the layout paths that the theme's home and 3D layout helpers return, and the files that
 * the two script contributors put into a bundle. The theme under test is the sample's empty class,
 * so the paths depend only on the colour style that is passed.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;
using Xunit;
using Zalvotia.Ics.Theme.Home;
using Zalvotia.Ics.Theme.Home.Zalvotia.Ics.Theme.Home;
using Zalvotia.Ics.Theme.Home3D;

public class ThemeTests
{
    private const string Layouts = "~/Zalvotia/Ics/Theme/Home/Layouts/";
    private readonly ITheme _theme = new HomeSample.SampleTheme();

    [Fact]
    public void Each_colour_style_gives_its_layout_and_any_other_value_the_default_one()
    {
        Assert.Equal(Layouts + "HomeLayout.cshtml", _theme.GetIcsThemeHomeLayout());
        Assert.Equal(Layouts + "HomeLayout.cshtml", _theme.GetIcsThemeHomeLayout(IcsHomeTheme.Default));
        Assert.Equal(Layouts + "BlueHomeLayout.cshtml", _theme.GetIcsThemeHomeLayout(IcsHomeTheme.Blue));
        Assert.Equal(Layouts + "StarrySkyHomeLayout.cshtml", _theme.GetIcsThemeHomeLayout(IcsHomeTheme.StarrySky));
        Assert.Equal(Layouts + "AiBlueHomeLayout.cshtml", _theme.GetIcsThemeHomeLayout(IcsHomeTheme.AiBlue));
        // 42 names no colour style, so, like the call with no argument, it gets the default
        // HomeLayout.
        Assert.Equal(Layouts + "HomeLayout.cshtml", _theme.GetIcsThemeHomeLayout((IcsHomeTheme)42));
        Assert.Equal("~/Zalvotia/Ics/Theme/Home3D/Layouts/DefaultLayout.cshtml", _theme.GetIcsThemeHome3DLayout());
    }

    [Fact]
    public void Script_contributors_add_their_script_to_the_bundle()
    {
        var context = new BundleConfigurationContext();
        new EchartsBrowserScriptContributor().ConfigureBundle(context);
        new IcsThemeHomeBrowserScriptContributor().ConfigureBundle(context);
        // Files must hold exactly these two paths in this order, with Echarts first because its
        // contributor ran first.
        Assert.Equal(new[] { IcsThemeHomeScriptProperties.EchartScript, IcsThemeHomeScriptProperties.SignalRScript }, context.Files);
    }
}
