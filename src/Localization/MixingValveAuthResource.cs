/*
 * Empty marker class naming the module's localization resource for ABP lookups.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.MixingValveAuth.Localization
{
    [LocalizationResourceName("MixingValveAuth")]
    public class MixingValveAuthResource
    {
    }
}
