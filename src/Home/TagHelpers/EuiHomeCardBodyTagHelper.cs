/*
 * Turns its element into a div carrying the eui-home-card-body class and leaves the child content
 * as it is. The tag helper has no properties of its own; the ABP base passes processing to the
 * injected service.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers;

namespace Zalvotia.Ics.Theme.Home.TagHelpers
{
    public class EuiHomeCardBodyTagHelper : AbpTagHelper<EuiHomeCardBodyTagHelper, IEuiHomeCardBodyTagHelperService>
    {
        public EuiHomeCardBodyTagHelper(IEuiHomeCardBodyTagHelperService tagHelperService) : base(tagHelperService)
        {
        }
    }

    public interface IEuiHomeCardBodyTagHelperService : IAbpTagHelperService<EuiHomeCardBodyTagHelper>
    {
    }

    public class EuiHomeCardBodyTagHelperService : AbpTagHelperService<EuiHomeCardBodyTagHelper>, IEuiHomeCardBodyTagHelperService
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            // AddClass adds to any class already on the element instead of replacing it.
            output.Attributes.AddClass("eui-home-card-body");
        }
    }
}
