/*
 * EF Core context shared by the booking and identity-type services, with sets for identity types,
 * insurance plans and reservations; its provider comes from the options it is given.
 */
using gardenor.lims.filemanagement.identityTypes;
using Microsoft.EntityFrameworkCore;

namespace gardenor.lims.booking.EntityFrameworkCore;

public class bookingDbContext : DbContext
{
    public bookingDbContext(DbContextOptions<bookingDbContext> options)
        : base(options)
    {
    }

    public DbSet<IdentityType> IdentityTypes { get; set; }

    public DbSet<ApplicationContracts.InsurancePlan.InsurancePlan> InsurancePlans { get; set; }

    public DbSet<Reservation.Reservation> Reservations { get; set; }
}
