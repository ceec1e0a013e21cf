/*
 * A stored reservation: its Guid key and the booked date.
 */
using System;

namespace gardenor.lims.booking.Reservation;

public class Reservation
{
    public Guid Id { get; set; }

    public DateTime ReservationDate { get; set; }
}
