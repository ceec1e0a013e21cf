/*
 * Page model for the Patient index Razor page; its GET handler does no work before the page
 * renders.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using gardenor.lims.booking.Localization;
using gardenor.lims.booking.Web.Pages;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Volo.Abp.Localization;

namespace gardenor.lims.booking.Web.Pages.Patient
{
    public class IndexModel : bookingPageModel
    {
        public void OnGet()
        {

        }
    }
}
