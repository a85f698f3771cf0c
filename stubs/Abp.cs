// Stand-in for the ABP packages no registry here serves: only what src/ calls.
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name => name; }

    public class AbpLocalizationOptions { public LocalizationResourceDictionary Resources { get; } = []; }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Adding the same resource type twice silently replaces the earlier entry in this stub,
        /// whereas ABP throws for a type that is already added.
        /// </summary>
        public LocalizationResource Add<T>(string defaultCultureName) => this[typeof(T)] = new(defaultCultureName);
    }

    public class LocalizationResource(string defaultCultureName)
    {
        public string DefaultCultureName => defaultCultureName;
        public List<Type> BaseTypes { get; } = [];
        public List<string> VirtualJsonPaths { get; } = [];
        public LocalizationResource AddBaseTypes(params Type[] types) { BaseTypes.AddRange(types); return this; }
        public LocalizationResource AddVirtualJson(string path) { VirtualJsonPaths.Add(path); return this; }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];
        public void MapCodeNamespace(string name, Type type) => ErrorCodeNamespaceMappings[name] = type;
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule;
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource;
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions { public FileSetList FileSets { get; } = []; }

    public class FileSetList : List<IFileProvider> { public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly)); }
}
