using gardenor.lims.booking;
using gardenor.lims.booking.Web;
using Volo.Abp.Account.Web;
using Volo.Abp.Modularity;

namespace gardenor.lims.booking.Web.Host;

/// <summary>
/// The program's module: the booking web module, the services behind its pages and the sign-in.
/// </summary>
[DependsOn(typeof(bookingWebModule))]
[DependsOn(typeof(bookingApplicationModule))]
[DependsOn(typeof(AbpAccountWebModule))]
public class bookingWebHostModule : AbpModule
{
}
