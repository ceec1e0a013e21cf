/*
 * Page model for a modal that loads a reservation's editable data by Id on GET and sends the
 * edited data back to the reservation service on POST, under a named authorization policy.
 */
using gardenor.lims.booking.Reservation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace gardenor.lims.booking.Web.Pages.MyVisits.EditReservationDateModal;

[Authorize("Booking.Reservation.EditReservationDate")]
public class IndexModel: bookingPageModel
{
    private readonly IReservationAppService ReservationAppService;

    /// <summary>
    /// Id binds from the query string on GET as well as from the form on POST, and renders as a
    /// hidden field so the post carries it back.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public UpdateReservationDto EditingReservation { get; set; }

    public IndexModel(IReservationAppService reservationAppService)
    {
        ReservationAppService = reservationAppService;
    }

    public async Task OnGetAsync()
    {
        EditingReservation = await ReservationAppService.GetUpdateReservationDtoByIdAsync(Id).ConfigureAwait(false);
    }

    public async Task OnPostAsync()
    {
        await ReservationAppService.UpdateReservationDateAsync(Id, EditingReservation).ConfigureAwait(false);
    }
}
