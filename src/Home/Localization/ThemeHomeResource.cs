/*
 * Empty marker type naming the "ThemeHome" localization resource for string lookups.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Theme.Home.Localization
{
    [LocalizationResourceName("ThemeHome")]
    public class ThemeHomeResource
    {
    }
}
