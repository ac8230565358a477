// Stand-in for ABP's Volo.Abp.Localization: resources whose texts are JSON files in the virtual
// file system ({"culture": "..", "texts": {"Key": "Value"}}), one file a culture.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource { DefaultCultureName = defaultCultureName };
            // Assigning by index replaces a resource that is registered twice, whereas ABP's Add
            // throws when the resource type is already present.
            this[typeof(TResource)] = resource;
            return resource;
        }
    }

    public class LocalizationResource
    {
        public string DefaultCultureName { get; set; }

        public List<Type> BaseResourceTypes { get; } = new();

        public string VirtualJsonPath { get; set; }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            // A later call replaces the earlier path, so a resource reads from one JSON folder
            // only; in ABP each call adds another source.
            VirtualJsonPath = virtualPath;
            return this;
        }
    }

    public class AbpStringLocalizerFactory : IStringLocalizerFactory
    {
        private readonly AbpLocalizationOptions _localizationOptions;
        private readonly AbpVirtualFileSystemOptions _fileSystemOptions;
        private readonly ConcurrentDictionary<string, Dictionary<string, string>> _texts = new();

        public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> localizationOptions, IOptions<AbpVirtualFileSystemOptions> fileSystemOptions)
        {
            _localizationOptions = localizationOptions.Value;
            _fileSystemOptions = fileSystemOptions.Value;
        }

        public IStringLocalizer Create(Type resourceSource)
        {
            return new AbpStringLocalizer(this, resourceSource);
        }

        public IStringLocalizer Create(string baseName, string location)
        {
            throw new NotSupportedException("Only resources registered by type are known.");
        }

        /// <summary>
        /// The current UI culture, then the resource's default culture, then its base resources.
        /// </summary>
        public string Find(Type resourceType, string name)
        {
            if (!_localizationOptions.Resources.TryGetValue(resourceType, out var resource))
            {
                return null;
            }
            // Only the exact UI culture and the default culture are tried, so en-US never falls
            // back to the en texts, as it does in ABP.
            return GetTexts(resource, CultureInfo.CurrentUICulture.Name).GetValueOrDefault(name)
                ?? GetTexts(resource, resource.DefaultCultureName).GetValueOrDefault(name)
                ?? resource.BaseResourceTypes.Select(baseType => Find(baseType, name)).FirstOrDefault(text => text != null);
        }

        private Dictionary<string, string> GetTexts(LocalizationResource resource, string cultureName)
        {
            return _texts.GetOrAdd($"{resource.VirtualJsonPath}/{cultureName}.json", path =>
            {
                var file = _fileSystemOptions.FileSets.Select(files => files.GetFileInfo(path)).FirstOrDefault(f => f.Exists);
                if (file == null)
                {
                    return new Dictionary<string, string>();
                }
                using var stream = file.CreateReadStream();
                using var json = JsonDocument.Parse(stream);
                return json.RootElement.GetProperty("texts").EnumerateObject().ToDictionary(p => p.Name, p => p.Value.GetString());
            });
        }
    }

    public class AbpStringLocalizer : IStringLocalizer
    {
        private readonly AbpStringLocalizerFactory _factory;
        private readonly Type _resourceType;

        public AbpStringLocalizer(AbpStringLocalizerFactory factory, Type resourceType)
        {
            _factory = factory;
            _resourceType = resourceType;
        }

        public LocalizedString this[string name]
        {
            get
            {
                var text = _factory.Find(_resourceType, name);
                return new LocalizedString(name, text ?? name, resourceNotFound: text == null);
            }
        }

        public LocalizedString this[string name, params object[] arguments]
        {
            get
            {
                var text = this[name];
                return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
            }
        }

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
        {
            // This throws, whereas ABP's localizer returns all the texts of the resource.
            throw new NotSupportedException("Texts are looked up one key at a time.");
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}
