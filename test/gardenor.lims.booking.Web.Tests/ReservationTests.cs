/*
 * Checks the two reservation-date edit dialogs for sign-in and permission rules, a successful
 * change and the refusal of an unparsable date, then checks that the sign-up page needs only a
 * signed-in user.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace gardenor.lims.booking.Web.Tests;

public class ReservationTests
{
    /// <summary>
    /// Seeds one reservation at 2026-12-20 10:00 and returns its new id; later asserts compare
    /// against this date.
    /// </summary>
    private static Guid AddReservation(BookingHost host)
    {
        return host.WithDatabase(db =>
        {
            var reservation = db.Reservations.Add(new() { Id = Guid.NewGuid(), ReservationDate = new DateTime(2026, 12, 20, 10, 0, 0) }).Entity;
            db.SaveChanges();
            return reservation.Id;
        });
    }

    [Theory]
    [InlineData("/BookedVisits/EditReservationDateModal")]
    [InlineData("/MyVisits/EditReservationDateModal")]
    public async Task Reservation_date_is_changed_only_with_the_permission(string page)
    {
        using var host = new BookingHost();
        var id = AddReservation(host);
        var url = $"{page}?Id={id}";

        // ClientAsync with no name gives an anonymous client, which must be sent to the login
        // page; the signed-in guest must get 403.
        var anonymous = await (await host.ClientAsync()).GetAsync(url);
        Assert.Equal(HttpStatusCode.Redirect, anonymous.StatusCode);
        Assert.StartsWith("/Account/Login", anonymous.Headers.Location.PathAndQuery);
        Assert.Equal(HttpStatusCode.Forbidden, (await (await host.ClientAsync("guest")).GetAsync(url)).StatusCode);

        var admin = await host.ClientAsync("admin");
        // The form must show the seeded date with milliseconds, and the posted 2027-01-05T09:15
        // must then be stored as exactly 09:15:00.
        Assert.Contains("value=\"2026-12-20T10:00:00.000\"", await admin.GetStringAsync(url));
        var saved = await admin.PostFormAsync(url, new() { ["Id"] = id.ToString(), ["EditingReservation.ReservationDate"] = "2027-01-05T09:15" });
        Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
        Assert.Equal(new DateTime(2027, 1, 5, 9, 15, 0), host.WithDatabase(db => db.Reservations.Single()).ReservationDate);
    }

    [Fact]
    public async Task Unparsable_date_is_refused_and_not_stored()
    {
        using var host = new BookingHost();
        var id = AddReservation(host);
        var admin = await host.ClientAsync("admin");

        // Text that parses as no date must give 400 and leave the seeded date untouched.
        var response = await admin.PostFormAsync($"/MyVisits/EditReservationDateModal?Id={id}",
            new() { ["Id"] = id.ToString(), ["EditingReservation.ReservationDate"] = "next tuesday-ish" });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Equal(new DateTime(2026, 12, 20, 10, 0, 0), host.WithDatabase(db => db.Reservations.Single()).ReservationDate);
    }

    [Fact]
    public async Task Sign_up_page_answers_only_a_signed_in_user()
    {
        using var host = new BookingHost();

        var anonymous = await (await host.ClientAsync()).GetAsync("/Reservation/SignUp");
        Assert.StartsWith("/Account/Login", anonymous.Headers.Location.PathAndQuery);
        // Guest, refused the date edit above, must still get 200 here.
        Assert.Equal(HttpStatusCode.OK, (await (await host.ClientAsync("guest")).GetAsync("/Reservation/SignUp")).StatusCode);
    }
}
