/*
 * Reads a reservation's date for editing and replaces it with a posted one.
 */
using System;
using System.Threading.Tasks;

namespace gardenor.lims.booking.Reservation;

public interface IReservationAppService
{
    Task<UpdateReservationDto> GetUpdateReservationDtoByIdAsync(Guid id);

    Task UpdateReservationDateAsync(Guid id, UpdateReservationDto input);
}
