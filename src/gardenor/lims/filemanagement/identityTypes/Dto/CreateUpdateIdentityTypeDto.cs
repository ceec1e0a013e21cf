/*
 * Identity type data for one form; a null Id means create.
 */
namespace gardenor.lims.filemanagement.identityTypes.Dto;

public class CreateUpdateIdentityTypeDto
{
    public int? Id { get; set; }

    public string Name { get; set; }
}
