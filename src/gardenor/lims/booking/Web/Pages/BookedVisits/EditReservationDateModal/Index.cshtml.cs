/*
 * Backs a modal page for changing a reservation's date. GET loads the reservation's editable data
 * by the bound Id, and POST sends that Id with the edited data back to the reservation service.
 */
using gardenor.lims.booking.Reservation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace gardenor.lims.booking.Web.Pages.BookedVisits.EditReservationDateModal
{
    [Authorize("Booking.Reservation.EditReservationDate")]
    public class IndexModel : bookingPageModel
    {
        #region Dependency Injection
        private readonly IReservationAppService ReservationAppService;
        #endregion Dependency Injection

        #region PageProperties
        /// <summary>
        /// Binding on GET lets the query string fill Id before OnGetAsync runs, and the hidden
        /// input sends it back with the form on POST.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        /// <summary>
        /// This is bound only from posted form data, so on GET it is filled by OnGetAsync instead.
        /// </summary>
        [BindProperty]
        public UpdateReservationDto EditingReservation { get; set; }
        #endregion PageProperties

        #region Constructor
        public IndexModel(IReservationAppService reservationAppService)
        {
            ReservationAppService = reservationAppService;
        }
        #endregion Constructor
        public async Task OnGetAsync()
        {
            EditingReservation = await ReservationAppService.GetUpdateReservationDtoByIdAsync(Id)
                .ConfigureAwait(false);
        }
        public async Task OnPostAsync()
        {
            await ReservationAppService.UpdateReservationDateAsync(Id, EditingReservation)
                .ConfigureAwait(false);
        }
    }
}
