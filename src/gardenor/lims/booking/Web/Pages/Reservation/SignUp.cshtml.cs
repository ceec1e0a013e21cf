/*
 * Makes this sign-up page require an authenticated user; its GET handler does nothing.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.RazorPages;


namespace gardenor.lims.booking.Web.Pages.Reservation
{
    [Authorize]
    public class SignUpModel : PageModel
    {
       
        public void OnGet()
        {

        }
    }
}
