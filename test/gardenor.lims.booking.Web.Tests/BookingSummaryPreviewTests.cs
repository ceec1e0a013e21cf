/*
 * Fetches the booking-summary preview dialog through a BookingHost client and checks that its
 * markup links its page script and has the submit button. It then checks that the script is served
 * and mentions 'booking:preview'.
 */
using System.Threading.Tasks;
using Xunit;

namespace gardenor.lims.booking.Web.Tests;

public class BookingSummaryPreviewTests
{
    [Fact]
    public async Task Preview_dialog_renders_and_its_script_is_served()
    {
        using var host = new BookingHost();
        var client = host.CreateClient();

        var dialog = await client.GetStringAsync("/Reservation/BookingSummaryPreviewModal");
        Assert.Contains("<script src=\"/Pages/Reservation/BookingSummaryPreviewModal/Index.js\"></script>", dialog);
        Assert.Contains("Submit booking", dialog);

        var script = await client.GetStringAsync("/Pages/Reservation/BookingSummaryPreviewModal/Index.js");
        Assert.Contains("'booking:preview'", script);
    }
}
