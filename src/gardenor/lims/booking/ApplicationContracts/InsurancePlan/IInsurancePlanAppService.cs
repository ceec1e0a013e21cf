/*
 * Reads, adds and renames insurance plans; a new plan is tied to the company id passed beside its
 * data.
 */
using System;
using System.Threading.Tasks;

namespace gardenor.lims.booking.ApplicationContracts.InsurancePlan;

public interface IInsurancePlanAppService
{
    Task<InsurancePlanDto> GetAsync(Guid id);

    Task CreateAsync(Guid insuranceCompanyId, CreateInsurancePlanDto input);

    Task UpdateAsync(Guid id, InsurancePlanDto input);
}
