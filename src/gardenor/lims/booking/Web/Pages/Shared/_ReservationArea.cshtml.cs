/*
 * Page model for a shared reservation area; its GET handler does nothing.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace gardenor.lims.booking.Web.Pages.Shared
{
    public class _ReservationAreaModel : PageModel
    {
        public void OnGet()
        {

        }
    }
}
