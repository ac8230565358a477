/*
 * Renders a card header as a div in which a title div comes first, then the element's own child
 * content wrapped in a toolbar div. ProcessAsync builds the prefix HTML from three overridable
 * helpers in a fixed order: title text, an optional localized More link and an optional icon span.
 * It then closes the toolbar in PostContent. TagBuilderExtensions turns a built tag into a string
 * so it can be concatenated into that prefix.
 */
using Zalvotia.Ics.Theme.Home.Localization;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Microsoft.Extensions.Localization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers;

namespace Zalvotia.Ics.Theme.Home.TagHelpers
{
    public class EuiHomeCardHeaderTagHelper : AbpTagHelper<EuiHomeCardHeaderTagHelper, IEuiHomeCardHeaderTagHelperService>
    {
        /// <summary>
        /// Inserted as given into the title div; null or empty leaves the title div without text.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// When non-empty, becomes the More link's href and also switches on the icon span.
        /// </summary>
        public string MoreUrl { get; set; }

        public EuiHomeCardHeaderTagHelper(IEuiHomeCardHeaderTagHelperService tagHelperService) : base(tagHelperService)
        {
            
        }
    }

    public interface IEuiHomeCardHeaderTagHelperService : IAbpTagHelperService<EuiHomeCardHeaderTagHelper>
    {
    }

    public class EuiHomeCardHeaderTagHelperService : AbpTagHelperService<EuiHomeCardHeaderTagHelper>, IEuiHomeCardHeaderTagHelperService
    {
        /// <summary>
        /// Localizer for the ThemeHome resource, used for the More link text.
        /// </summary>
        private readonly IStringLocalizer<ThemeHomeResource> L;

        public EuiHomeCardHeaderTagHelperService(IStringLocalizer<ThemeHomeResource> stringLocalizer)
        {
            L = stringLocalizer;
        }

        public async override Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.AddClass("eui-home-card-header");
            // Forces an explicit closing tag, so the header still wraps its toolbar when written
            // self-closing.
            output.TagMode = TagMode.StartTagAndEndTag;

            var preHtml = new StringBuilder();
            preHtml.AppendLine("<div class=\"eui-home-card-title\">");
            preHtml.AppendLine(await GetCardTitleAsHtmlAsync(context, output));
            preHtml.AppendLine(await GetMoreUrlAsHtmlAsync(context, output));
            preHtml.AppendLine(await GetIconAsHtmlAsync(context, output));
            preHtml.AppendLine("</div>");
            // Left open on purpose so the element's child content lands inside the toolbar;
            // PostContent supplies the matching close.
            preHtml.AppendLine("<div class=\"eui-home-card-toolbar\">");

            // AppendHtml writes the built string as markup, without encoding it again.
            output.PreContent.AppendHtml(preHtml.ToString());

            var postHtml = new StringBuilder();
            postHtml.AppendLine("</div>");

            output.PostContent.AppendHtml(postHtml.ToString());
        }

        protected virtual async Task<string> GetCardTitleAsHtmlAsync(TagHelperContext context, TagHelperOutput output)
        {
            if (!string.IsNullOrEmpty(TagHelper.Title))
            {
                return TagHelper.Title;
            }
            return await Task.FromResult<string>("");
        }

        protected virtual async Task<string> GetMoreUrlAsHtmlAsync(TagHelperContext context, TagHelperOutput output)
        {
            if (!string.IsNullOrEmpty(TagHelper.MoreUrl))
            {
                var tagBuilder = new TagBuilder("a");
                // The indexer returns the localized text, or the key "More" itself when no
                // translation is found.
                tagBuilder.InnerHtml.AppendHtml(L["More"]);
                tagBuilder.AddCssClass("eui-home-card-more");
                tagBuilder.Attributes["href"] = TagHelper.MoreUrl;
                return tagBuilder.ToHtmlString();
            }
            return await Task.FromResult<string>("");
        }
        protected virtual async Task<string> GetIconAsHtmlAsync(TagHelperContext context, TagHelperOutput output)
        {
            // Keyed on MoreUrl rather than on an icon setting, so the icon appears only alongside
            // the More link.
            if (!string.IsNullOrEmpty(TagHelper.MoreUrl))
            {
                var tagBuilder = new TagBuilder("span");
                tagBuilder.AddCssClass("icon");
                tagBuilder.AddCssClass("text-danger");
                return tagBuilder.ToHtmlString();
            }
            return await Task.FromResult<string>("");
        }

    }

    internal static class TagBuilderExtensions
    {
        public static string ToHtmlString(this TagBuilder tagBuilder)
        {
            return tagBuilder.ToHtmlString(HtmlEncoder.Default);
        }

        /// <summary>
        /// Writes the tag with the given encoder, which encodes attribute values such as href, and
        /// returns the result as a string.
        /// </summary>
        public static string ToHtmlString(this TagBuilder tagBuilder, HtmlEncoder htmlEncoder)
        {
            using (var writer = new StringWriter())
            {
                tagBuilder.WriteTo(writer, htmlEncoder);
                return writer.ToString();
            }
        }
    }
}
