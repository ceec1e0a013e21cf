using gardenor.lims.booking;
using gardenor.lims.booking.Web;
using Volo.Abp.Modularity;

namespace gardenor.lims.booking.Web.Host;

/// <summary>
/// The program's module: the booking web module and the services behind its pages.
/// </summary>
[DependsOn(typeof(bookingWebModule))]
[DependsOn(typeof(bookingApplicationModule))]
public class bookingWebHostModule : AbpModule
{
}
