namespace gardenor.lims.booking.ApplicationContracts.InsurancePlan;

public class InsurancePlanDto
{
    public string Name { get; set; }
}
