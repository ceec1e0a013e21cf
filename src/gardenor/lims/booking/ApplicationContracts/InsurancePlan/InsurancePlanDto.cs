/*
 * Carries a plan's Name, both for display and for renaming.
 */
using System.ComponentModel.DataAnnotations;

namespace gardenor.lims.booking.ApplicationContracts.InsurancePlan;

public class InsurancePlanDto
{
    [Required]
    public string Name { get; set; }
}
