/*
 * Starts an ABP application from the credit card shared module and, for each registered
 * localization resource, prints whether its default-culture JSON file exists in any virtual file
 * set. The directive pulls in the module's project so this file runs alone.
 */
#:project ../src/QuaviNia.XTime.CreditCard.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using QuaviNia.XTime.CreditCard;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.VirtualFileSystem;

using var application = AbpApplicationFactory.Create<CreditCardDomainSharedModule>();
application.Initialize();
var services = application.ServiceProvider;
var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
foreach (var resource in services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources.Values)
foreach (var json in resource.VirtualJsonPaths.Select(path => $"{path}/{resource.DefaultCultureName}.json"))
{
    Console.WriteLine($"{resource.Name}: {json} {(fileSets.Any(fileSet => fileSet.GetFileInfo(json).Exists) ? "found" : "not found")}");
}
