// Stand-in for the ABP packages NuGet lacks here: only the members that the module calls.
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule;
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
        /// <summary>
        /// Unlike ABP's validation module, which also gives its resource a virtual JSON path and
        /// embeds its files, this stub only registers the resource with culture en.
        /// </summary>
        public override void ConfigureServices(ServiceConfigurationContext context) =>
            Configure<AbpLocalizationOptions>(options => options.Resources.Add<AbpValidationResource>("en"));
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource;
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name => name;
    }

    public record LocalizationResource(string Name, string DefaultCultureName)
    {
        public List<Type> BaseResourceTypes { get; } = [];
        public List<string> VirtualJsonPaths { get; } = [];

        public LocalizationResource AddBaseTypes(params Type[] types) { BaseResourceTypes.AddRange(types); return this; }

        public LocalizationResource AddVirtualJson(string virtualPath) { VirtualJsonPaths.Add(virtualPath); return this; }
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// A type added twice just replaces its entry here, whereas ABP throws when a resource type
        /// is added again.
        /// </summary>
        public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] =
            new(typeof(T).GetCustomAttribute<LocalizationResourceNameAttribute>()!.Name, defaultCultureName);
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = [];
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];

        public void MapCodeNamespace(string errorCodeNamespace, Type type) => ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly, typeof(T).Namespace));
    }

    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = [];
    }
}
