using Volo.Abp.Modularity;

namespace gardenor.lims.booking;

/// <summary>
/// The booking application services and the data they keep; ABP registers the services by convention.
/// </summary>
[DependsOn(typeof(bookingApplicationContractsModule))]
public class bookingApplicationModule : AbpModule
{
}
