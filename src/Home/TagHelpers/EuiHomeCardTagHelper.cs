/*
 * Turns its element into the outer card: a div with the eui-home-card and shadow classes. After
 * the child content it appends four empty divs: a footer and background layers for the header,
 * body and footer.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers;

namespace Zalvotia.Ics.Theme.Home.TagHelpers
{
    public class EuiHomeCardTagHelper : AbpTagHelper<EuiHomeCardTagHelper, IEuiHomeCardTagHelperService>
    {
        public string Title { get; set; }

        public EuiHomeCardTagHelper(IEuiHomeCardTagHelperService tagHelperService) : base(tagHelperService)
        {
        }
    }

    public interface IEuiHomeCardTagHelperService : IAbpTagHelperService<EuiHomeCardTagHelper>
    {
    }

    public class EuiHomeCardTagHelperService : AbpTagHelperService<EuiHomeCardTagHelper>, IEuiHomeCardTagHelperService
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.AddClass("eui-home-card shadow");
            // PostContent follows the child content, so nested header and body elements render
            // before these four divs.
            output.PostContent.AppendHtml("<div class=\"eui-home-card-footer\"></div>");
            output.PostContent.AppendHtml("<div class=\"eui-home-card-bg-header\"></div>");
            output.PostContent.AppendHtml("<div class=\"eui-home-card-bg-body\"></div>");
            output.PostContent.AppendHtml("<div class=\"eui-home-card-bg-footer\"></div>");
        }
    }
}
