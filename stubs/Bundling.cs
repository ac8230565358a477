// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Bundling: a contributor adds file paths to a bundle.
namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling;

public class BundleConfigurationContext
{
    public List<string> Files { get; } = new();
}

public abstract class BundleContributor
{
    public virtual void ConfigureBundle(BundleConfigurationContext context)
    {
    }
}
