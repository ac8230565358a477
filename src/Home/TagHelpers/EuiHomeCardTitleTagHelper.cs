/*
 * Turns its element into a div with the eui-home-card-title class and keeps the child content.
 * Processing goes from the tag helper through the ABP base to the injected service, which only
 * sets the tag name and class.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers;

namespace Zalvotia.Ics.Theme.Home.TagHelpers
{
    public class EuiHomeCardTitleTagHelper : AbpTagHelper<EuiHomeCardTitleTagHelper, IEuiHomeCardTitleTagHelperService>
    {
        public EuiHomeCardTitleTagHelper(IEuiHomeCardTitleTagHelperService tagHelperService) : base(tagHelperService)
        {
        }
    }

    public interface IEuiHomeCardTitleTagHelperService : IAbpTagHelperService<EuiHomeCardTitleTagHelper>
    {
    }

    public class EuiHomeCardTitleTagHelperService : AbpTagHelperService<EuiHomeCardTitleTagHelper>, IEuiHomeCardTitleTagHelperService
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            // The class is appended to any classes the element already has.
            output.Attributes.AddClass("eui-home-card-title");
        }
    }
}
