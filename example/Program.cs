/*
 * Starts the application of MixingValveAuthDomainSharedModule, then prints each command-line
 * argument beside the text that the localizer for MixingValveAuthResource gives for it.
 */
#:project ../src/Zalvotia.Ics.MixingValveAuth.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Zalvotia.Ics.MixingValveAuth;
using Zalvotia.Ics.MixingValveAuth.Localization;

using var application = AbpApplicationFactory.Create<MixingValveAuthDomainSharedModule>();
application.Initialize();
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<MixingValveAuthResource>>();
foreach (var code in args)
{
    Console.WriteLine($"{code}: {localizer[code]}");
}
