namespace gardenor.lims.booking.ApplicationContracts.InsurancePlan;

public class CreateInsurancePlanDto
{
    public string Name { get; set; }
}
