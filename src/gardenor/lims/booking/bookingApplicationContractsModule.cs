using Volo.Abp.Modularity;

namespace gardenor.lims.booking;

/// <summary>
/// The booking service contracts and their DTOs, which the web module calls.
/// </summary>
public class bookingApplicationContractsModule : AbpModule
{
}
