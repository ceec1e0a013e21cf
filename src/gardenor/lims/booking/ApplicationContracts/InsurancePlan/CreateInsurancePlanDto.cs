/*
 * Input for adding an insurance plan; Required makes an empty Name invalid.
 */
using System.ComponentModel.DataAnnotations;

namespace gardenor.lims.booking.ApplicationContracts.InsurancePlan;

public class CreateInsurancePlanDto
{
    [Required]
    public string Name { get; set; }
}
