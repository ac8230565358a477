// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers: a tag helper hands its
// processing to a service resolved from DI.
using Microsoft.AspNetCore.Razor.TagHelpers;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers;

public interface IAbpTagHelperService<TTagHelper> : ITransientDependency
    where TTagHelper : TagHelper
{
    TTagHelper TagHelper { get; set; }

    Task ProcessAsync(TagHelperContext context, TagHelperOutput output);
}

public abstract class AbpTagHelperService<TTagHelper> : IAbpTagHelperService<TTagHelper>
    where TTagHelper : TagHelper
{
    public TTagHelper TagHelper { get; set; }

    public virtual void Process(TagHelperContext context, TagHelperOutput output)
    {
    }

    public virtual Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
    {
        Process(context, output);
        return Task.CompletedTask;
    }
}

public abstract class AbpTagHelper<TTagHelper, TService> : TagHelper
    where TTagHelper : AbpTagHelper<TTagHelper, TService>
    where TService : class, IAbpTagHelperService<TTagHelper>
{
    protected readonly TService TagHelperService;

    protected AbpTagHelper(TService tagHelperService)
    {
        TagHelperService = tagHelperService;
        TagHelperService.TagHelper = (TTagHelper)this;
    }

    public override Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
    {
        return TagHelperService.ProcessAsync(context, output);
    }
}

public static class TagHelperAttributeListExtensions
{
    public static void AddClass(this TagHelperAttributeList attributes, string className)
    {
        var existing = attributes["class"]?.Value?.ToString();
        // The class is appended even when it is already present, whereas ABP's AddClass skips a
        // class that the attribute already has.
        attributes.SetAttribute("class", string.IsNullOrWhiteSpace(existing) ? className : existing + " " + className);
    }
}
