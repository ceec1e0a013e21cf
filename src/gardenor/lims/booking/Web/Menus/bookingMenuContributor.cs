/*
 * Adds two items to the main menu whenever a menu manager builds it: Booking, linking to the
 * reservation sign-up page, and Patients. Other menus pass through untouched. Labels come from the
 * booking localization resource, resolved from the context's provider on each call.
 */
using System.Threading.Tasks;
using gardenor.lims.booking.Localization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.UI.Navigation;

namespace gardenor.lims.booking.Web.Menus;

/// <summary>
/// Adds the booking pages of this module to the main menu.
/// </summary>
public class bookingMenuContributor : IMenuContributor
{
    private readonly IConfiguration _configuration;

    public bookingMenuContributor(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == StandardMenus.Main)
        {
            var l = context.ServiceProvider.GetRequiredService<IStringLocalizer<bookingResource>>();
            // The labels are looked up by the keys Menu:Booking and Menu:Patients; a key missing
            // from the resource shows as the key itself.
            context.Menu.Items.Add(new ApplicationMenuItem(bookingMenus.Booking, l["Menu:Booking"], "~/Reservation/SignUp"));
            context.Menu.Items.Add(new ApplicationMenuItem(bookingMenus.Patients, l["Menu:Patients"], "~/Patient"));
        }

        return Task.CompletedTask;
    }
}
