/*
 * Starts the module and checks four things through its options: the CreditCard resource's name and
 * default culture, its single AbpValidation base, that its single JSON folder's en.json exists in
 * a file set, and the CreditCard error-code mapping.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.CreditCard.Localization;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace QuaviNia.XTime.CreditCard;

public class CreditCardDomainSharedModuleTests
{
    [Fact]
    public void Registers_resource_json_and_error_codes()
    {
        using var application = AbpApplicationFactory.Create<CreditCardDomainSharedModule>();
        application.Initialize();
        // Reads a configured options object from the initialized application's container.
        T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        var resources = Options<AbpLocalizationOptions>().Resources;
        var resource = resources[typeof(CreditCardResource)];
        Assert.Equal(("CreditCard", "en"), (resource.Name, resource.DefaultCultureName));
        // Assert.Single fails unless there is exactly one base type, and the lookup throws if that
        // base was never registered as a resource itself.
        Assert.Equal("AbpValidation", resources[Assert.Single(resource.BaseResourceTypes)].Name);
        var json = $"{Assert.Single(resource.VirtualJsonPaths)}/en.json";
        Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, fileSet => fileSet.GetFileInfo(json).Exists);
        Assert.Equal(typeof(CreditCardResource), Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["CreditCard"]);
    }
}
