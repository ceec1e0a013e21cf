/*
 * Loads a reservation by id from bookingDbContext to give its date to an edit form, and overwrites
 * that date on save. SingleAsync throws when no row has the id; the posted date is copied as is,
 * with no check of range or DateTimeKind.
 */
using System;
using System.Threading.Tasks;
using gardenor.lims.booking.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;

namespace gardenor.lims.booking.Reservation;

public class ReservationAppService : IReservationAppService, ITransientDependency
{
    private readonly bookingDbContext _dbContext;

    public ReservationAppService(bookingDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<UpdateReservationDto> GetUpdateReservationDtoByIdAsync(Guid id)
    {
        var reservation = await _dbContext.Reservations.SingleAsync(r => r.Id == id);
        return new UpdateReservationDto { ReservationDate = reservation.ReservationDate };
    }

    public async Task UpdateReservationDateAsync(Guid id, UpdateReservationDto input)
    {
        var reservation = await _dbContext.Reservations.SingleAsync(r => r.Id == id);
        reservation.ReservationDate = input.ReservationDate;
        await _dbContext.SaveChangesAsync();
    }
}
