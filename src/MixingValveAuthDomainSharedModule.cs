/*
 * Registers, at startup, the module's embedded files, its localization resource and its error-code
 * mapping with ABP, after its validation and domain-shared dependencies.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.MixingValveAuth
{
    [DependsOn(
        typeof(AbpValidationModule),
        typeof(AbpDddDomainSharedModule)
    )]
    public class MixingValveAuthDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedded files must be in the virtual file system for the JSON path added below
                // to resolve.
                options.FileSets.AddEmbedded<MixingValveAuthDomainSharedModule>();
            });
            
            Configure<AbpLocalizationOptions>(options =>
            {
                // zh-Hans is the default culture, and validation messages are inherited as base
                // texts.
                options.Resources
                    .Add<Localization.MixingValveAuthResource>("zh-Hans")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/MixingValveAuth");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exceptions whose code starts with the prefix get their messages from this
                // resource.
                options.MapCodeNamespace(
                    MixingValveAuthErrorCodes.Prefix,
                    typeof(Localization.MixingValveAuthResource)
                );
            });
        }
    }
}
