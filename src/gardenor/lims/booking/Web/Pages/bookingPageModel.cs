/*
 * Serves as a base page model that sets localization to bookingResource and object mapping to the
 * booking web module's context.
 */
using gardenor.lims.booking.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace gardenor.lims.booking.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class bookingPageModel : AbpPageModel
{
    protected bookingPageModel()
    {
        LocalizationResourceType = typeof(bookingResource);
        ObjectMapperContext = typeof(bookingWebModule);
    }
}
