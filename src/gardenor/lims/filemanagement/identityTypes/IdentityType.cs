/*
 * A stored identity type: integer key and display name.
 */
namespace gardenor.lims.filemanagement.identityTypes;

public class IdentityType
{
    public int Id { get; set; }

    public string Name { get; set; }
}
