// Sign-in stand-in (see AbpAccountWebModule): signs in a user that the host's settings list.
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Configuration;

namespace Volo.Abp.Account.Web.Pages.Account;

public class LoginModel(IConfiguration configuration) : PageModel
{
    [BindProperty]
    public string UserName { get; set; }

    [BindProperty(SupportsGet = true)]
    public string ReturnUrl { get; set; }

    /// <summary>
    /// Signs in on the user name alone, with no password; ABP's login page checks the password
    /// through ASP.NET Core Identity.
    /// </summary>
    public async Task<IActionResult> OnPostAsync()
    {
        var permissions = configuration["Users:" + UserName];
        if (string.IsNullOrEmpty(UserName) || permissions == null)
        {
            ModelState.AddModelError(nameof(UserName), "Unknown user.");
            return Page();
        }

        var claims = permissions.Split(',', System.StringSplitOptions.RemoveEmptyEntries | System.StringSplitOptions.TrimEntries)
            .Select(permission => new Claim(AbpAccountWebModule.PermissionClaimType, permission))
            .Append(new Claim(ClaimTypes.Name, UserName));
        await HttpContext.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme)));
        return LocalRedirect(Url.IsLocalUrl(ReturnUrl) ? ReturnUrl : "~/");
    }
}
