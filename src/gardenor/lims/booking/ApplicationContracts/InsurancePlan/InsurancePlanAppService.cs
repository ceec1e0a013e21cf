/*
 * Serves insurance plans straight from bookingDbContext: each call loads or adds one InsurancePlan
 * row, saves at once, and maps only Name to and from the DTOs. Lookups use SingleAsync, so an id
 * with no row throws instead of giving null.
 */
using System;
using System.Threading.Tasks;
using gardenor.lims.booking.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;

namespace gardenor.lims.booking.ApplicationContracts.InsurancePlan;

public class InsurancePlanAppService : IInsurancePlanAppService, ITransientDependency
{
    private readonly bookingDbContext _dbContext;

    public InsurancePlanAppService(bookingDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<InsurancePlanDto> GetAsync(Guid id)
    {
        var plan = await _dbContext.InsurancePlans.SingleAsync(p => p.Id == id);
        return new InsurancePlanDto { Name = plan.Name };
    }

    public async Task CreateAsync(Guid insuranceCompanyId, CreateInsurancePlanDto input)
    {
        // The company id is stored as given; nothing here checks that such a company exists.
        _dbContext.InsurancePlans.Add(new InsurancePlan { InsuranceCompanyId = insuranceCompanyId, Name = input.Name });
        await _dbContext.SaveChangesAsync();
    }

    /// <summary>
    /// Renames the plan.
    /// </summary>
    public async Task UpdateAsync(Guid id, InsurancePlanDto input)
    {
        var plan = await _dbContext.InsurancePlans.SingleAsync(p => p.Id == id);
        plan.Name = input.Name;
        await _dbContext.SaveChangesAsync();
    }
}
