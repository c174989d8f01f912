/*
 * Checks that an error code's text comes from the resource mapped to the part of the code before
 * its colon. A known code gets its text from that resource. An unknown code in the same namespace
 * gets the code itself back, with ResourceNotFound set.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;

namespace Zalvotia.Ics.MixingValveAuth
{
    public class MixingValveAuthErrorCodesTests
    {
        [Theory]
        [InlineData(MixingValveAuthErrorCodes.ClientOffline, "客户端不在线", false)]
        [InlineData("Ics.Mva:99999", "Ics.Mva:99999", true)]
        public void Code_takes_its_message_from_the_resource_its_prefix_maps_to(string code, string message, bool notFound)
        {
            using var application = AbpApplicationFactory.Create<MixingValveAuthDomainSharedModule>();
            application.Initialize();
            var services = application.ServiceProvider;
            var options = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;

            // For "Ics.Mva:99999", Split gives "Ics.Mva", and that key selects the resource type.
            // A namespace with no mapping would throw from the dictionary lookup.
            var text = services.GetRequiredService<IStringLocalizerFactory>().Create(options[code.Split(':')[0]])[code];

            Assert.Equal(message, text.Value);
            Assert.Equal(notFound, text.ResourceNotFound);
        }
    }
}
