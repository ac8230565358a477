/*
 * Starts the sample app in memory through WebApplicationFactory and checks the HTML that its
 * routes return. The fixture is built once for the class, and every test reuses its one client.
 * The asserts pin the exact card markup, the layout's body class, and the style and script tags
 * whose paths come from IcsThemeHomeScriptProperties.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;
using Zalvotia.Ics.Theme.Home.Zalvotia.Ics.Theme.Home;

public class HomeSampleTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly HttpClient _client;

    public HomeSampleTests(WebApplicationFactory<Program> factory)
    {
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task Default_layout_renders_the_page_with_its_cards_stylesheet_and_scripts()
    {
        var html = await _client.GetStringAsync("/");
        Assert.Contains($"<link rel=\"stylesheet\" href=\"{IcsThemeHomeScriptProperties.HomeStyle}\" />", html);
        Assert.Contains($"<script src=\"{IcsThemeHomeScriptProperties.EchartScript}\"></script>", html);
        Assert.Contains($"<script src=\"{IcsThemeHomeScriptProperties.SignalRScript}\"></script>", html);
        Assert.Contains("class=\"ics-home ics-home-default\"", html);
        Assert.Contains("<div class=\"eui-home-card shadow\">", html);
        // ReplaceLineEndings turns CRLF into LF, so this literal, written with \n, matches
        // whatever line endings the rendered page has.
        Assert.Contains("<div class=\"eui-home-card-header\"><div class=\"eui-home-card-title\">\nAlarms\n<a class=\"eui-home-card-more\" href=\"/Home3D\">更多</a>\n<span class=\"icon text-danger\"></span>\n</div>", html.ReplaceLineEndings("\n"));
        // A regex with \s* lets the whitespace between the toolbar tags vary, while still
        // requiring the Refresh button inside the toolbar.
        Assert.Matches("<div class=\"eui-home-card-toolbar\">\\s*<button type=\"button\">Refresh</button>\\s*</div>", html);
        // A card with neither title nor toolbar content still renders both empty divs inside its
        // header.
        Assert.Matches("<div class=\"eui-home-card-header\"><div class=\"eui-home-card-title\">\\s*</div>\\s*<div class=\"eui-home-card-toolbar\">\\s*</div>\\s*</div>", html);
        Assert.Contains("<div class=\"eui-home-card-title\">Energy</div>", html);
        Assert.Contains("<div class=\"eui-home-card-body\">Three open alarms</div>\n<div class=\"eui-home-card-footer\"></div><div class=\"eui-home-card-bg-header\"></div><div class=\"eui-home-card-bg-body\"></div><div class=\"eui-home-card-bg-footer\"></div></div>", html.ReplaceLineEndings("\n"));
    }

    [Fact]
    public async Task Colour_style_from_the_route_renders_inside_the_home_layout()
    {
        // The route segment picks the colour style, as the ics-home-starry-sky class shows, and
        // the cards still render.
        var html = await _client.GetStringAsync("/StarrySky");
        Assert.Contains("class=\"ics-home ics-home-starry-sky\"", html);
        Assert.Contains(IcsThemeHomeScriptProperties.HomeStyle, html);
        Assert.Contains("<div class=\"eui-home-card-title\">Energy</div>", html);
    }

    [Fact]
    public async Task Home3D_page_renders_inside_the_3D_layout()
    {
        var html = await _client.GetStringAsync("/Home3D");
        Assert.Contains("<body class=\"ics-home ics-home-3d\">", html);
        Assert.Contains("<div id=\"scene\">3D home</div>", html);
    }

    [Fact]
    public async Task Home_stylesheet_is_served()
    {
        // The stylesheet constant is requested as a URL, so it has to be a path that the app
        // serves.
        var response = await _client.GetAsync(IcsThemeHomeScriptProperties.HomeStyle);
        Assert.Equal(200, (int)response.StatusCode);
        Assert.Contains(".eui-home-card", await response.Content.ReadAsStringAsync());
    }
}
