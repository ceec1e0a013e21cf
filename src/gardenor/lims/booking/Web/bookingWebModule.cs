/*
 * Registers the booking web layer as a module on top of the shared web, contracts, theme and
 * AutoMapper modules. It sets localization and MVC parts before services are built, then sets up
 * navigation, embedded files and object mapping.
 */
using gardenor.lims.booking.Web.Menus;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using gardenor.lims.booking.Localization;
using gardenor.lims.shared.Web;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace gardenor.lims.booking.Web;

[DependsOn(typeof(sharedWebModule))]
[DependsOn(typeof(bookingApplicationContractsModule))]
[DependsOn(typeof(AbpAspNetCoreMvcUiThemeSharedModule))]
[DependsOn(typeof(AbpAutoMapperModule))]
public class bookingWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Localizes data-annotation validation messages from this assembly through
            // bookingResource.
            options.AddAssemblyResource(typeof(bookingResource), typeof(bookingWebModule).Assembly);
        });
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adds this assembly as an MVC application part so its pages are discovered, without
            // adding it twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(bookingWebModule).Assembly);
        });


    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var configuration = context.Services.GetConfiguration();

        ConfigureNavigationServices(configuration);
        
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<bookingWebModule>();
        });

        context.Services.AddAutoMapperObjectMapper<bookingWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, AutoMapper checks each mapping profile in this assembly,
            // so bad maps fail at startup.
            options.AddMaps<bookingWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {

        });
    }

    private void ConfigureNavigationServices(IConfiguration configuration)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            // Creates one contributor instance and gives it the application configuration.
            options.MenuContributors.Add(new bookingMenuContributor(configuration));
        });
    }
}
