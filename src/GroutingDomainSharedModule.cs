/*
 * Sets up the module's shared resources with ABP. It embeds the assembly's files in the virtual
 * file system and registers the Grouting localization resource with zh-Hans as its default
 * culture. It also maps Grouting error codes to that resource.
 */
using Zalvotia.Ics.Grouting.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Grouting;

[DependsOn(typeof(AbpValidationModule))]
public class GroutingDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The virtual JSON path below resolves only to files embedded here.
            options.FileSets.AddEmbedded<GroutingDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<GroutingResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Grouting");

        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Messages for exception codes in the Grouting namespace are looked up in this
            // resource.
            options.MapCodeNamespace("Grouting", typeof(GroutingResource));
        });
    }
}
