/*
 * Registers the shared credit-card module with ABP. Its embedded files join the virtual file
 * system, and it adds a localization resource that defaults to English and inherits validation
 * texts. Exception codes in the CreditCard namespace are translated through that resource.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.CreditCard.Localization;

namespace QuaviNia.XTime.CreditCard;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
    )]
public class CreditCardDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<CreditCardDomainSharedModule>();
        });
        
        Configure<AbpLocalizationOptions>(options =>
        {
            // The JSON texts are read from /Localization/CreditCard inside the embedded files, so
            // the file set registered above must contain that folder.
            options.Resources
                .Add<CreditCardResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/CreditCard");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes that start with the CreditCard namespace get their messages from
            // CreditCardResource.
            options.MapCodeNamespace("CreditCard", typeof(CreditCardResource));
        });
    }
}
