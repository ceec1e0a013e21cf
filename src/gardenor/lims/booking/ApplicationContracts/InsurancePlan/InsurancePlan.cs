using System;

namespace gardenor.lims.booking.ApplicationContracts.InsurancePlan;

/// <summary>
/// A plan that an insurance company offers.
/// </summary>
public class InsurancePlan
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public Guid InsuranceCompanyId { get; set; }
}
