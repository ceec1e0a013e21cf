using gardenor.lims.booking.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace gardenor.lims.booking;

/// <summary>
/// The booking application services and the data they keep; ABP registers the services by convention.
/// </summary>
[DependsOn(typeof(bookingApplicationContractsModule))]
public class bookingApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The connection string is read when a context is made, so the program's final settings count.
        context.Services.AddDbContext<bookingDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<bookingDbContext>().Database.EnsureCreated();
    }
}
