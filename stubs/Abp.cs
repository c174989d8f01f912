// Stands in for the ABP packages that NuGet does not serve here; Volo.Abp.Core is the real package.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule
    {
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // In ABP the localization package supplies the string localizer factory. This stub
            // registers its JSON reader as the factory from the validation module instead.
            context.Services.AddSingleton<IStringLocalizerFactory, VirtualJsonStringLocalizer>();
        }
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute : Attribute
    {
        /// <summary>
        /// This stub drops the name. ABP's attribute keeps it in a Name property.
        /// </summary>
        public LocalizationResourceNameAttribute(string name)
        {
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<T>(string defaultCulture) => this[typeof(T)] = new(defaultCulture);
    }

    public class LocalizationResource(string defaultCulture)
    {
        public string DefaultCulture { get; } = defaultCulture;

        public List<string> VirtualJsonPaths { get; } = new();

        // The stand-in has no base texts.
        public LocalizationResource AddBaseTypes(params Type[] types) => this;

        public LocalizationResource AddVirtualJson(string path)
        {
            VirtualJsonPaths.Add(path);
            return this;
        }
    }

    // Gives a resource's texts from "<folder>/<default culture>.json" in the virtual files.
    public class VirtualJsonStringLocalizer(
        IOptions<AbpLocalizationOptions> localizationOptions,
        IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions) : IStringLocalizerFactory, IStringLocalizer
    {
        private IConfiguration _texts = new ConfigurationBuilder().Build();

        public IStringLocalizer Create(Type resourceSource)
        {
            var resource = localizationOptions.Value.Resources[resourceSource];
            var builder = new ConfigurationBuilder();
            foreach (var fileProvider in virtualFileSystemOptions.Value.FileSets)
            {
                foreach (var path in resource.VirtualJsonPaths)
                {
                    builder.AddJsonFile(fileProvider, $"{path}/{resource.DefaultCulture}.json", true, false);
                }
            }

            return new VirtualJsonStringLocalizer(localizationOptions, virtualFileSystemOptions) { _texts = builder.Build() };
        }

        public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

        public LocalizedString this[string name]
        {
            get
            {
                var text = _texts[$"texts:{name}"];
                return new LocalizedString(name, text ?? name, text == null);
            }
        }

        /// <summary>
        /// ABP's localizers put the arguments into the text, but this stub throws. GetAllStrings
        /// below also throws here, where ABP lists the resource's texts.
        /// </summary>
        public LocalizedString this[string name, params object[] arguments] => throw new NotSupportedException();

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    // Maps an error code's namespace, the part before the colon, to the resource of its text.
    public class AbpExceptionLocalizationOptions : Dictionary<string, Type>
    {
        public void MapCodeNamespace(string codeNamespace, Type type) => this[codeNamespace] = type;
    }
}
