/*
 * Lists the selectable home layouts; Default is the zero value.
 */
namespace Zalvotia.Ics.Theme.Home.Zalvotia.Ics.Theme.Home
{
    public enum IcsHomeTheme
    {
        Default,
        Blue,
        StarrySky,
        AiBlue,
    }
}
