/*
 * Carries only the reservation date between the edit form and the service.
 */
using System;

namespace gardenor.lims.booking.Reservation;

public class UpdateReservationDto
{
    public DateTime ReservationDate { get; set; }
}
