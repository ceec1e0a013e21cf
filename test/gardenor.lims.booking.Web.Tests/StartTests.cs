/*
 * Renders the patient page and checks that the layout's main menu shows both booking links with
 * their localized labels.
 */
using System.Threading.Tasks;
using Xunit;

namespace gardenor.lims.booking.Web.Tests;

public class StartTests
{
    [Fact]
    public async Task Patient_page_renders_in_the_layout_with_the_booking_menu()
    {
        using var host = new BookingHost();

        var html = await host.CreateClient().GetStringAsync("/Patient");

        Assert.Contains("<a href=\"/Reservation/SignUp\">Booking</a>", html);
        Assert.Contains("<a href=\"/Patient\">Patients</a>", html);
    }
}
