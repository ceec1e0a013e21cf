using System.Threading.Tasks;
using gardenor.lims.filemanagement.identityTypes.Dto;

namespace gardenor.lims.filemanagement.identityTypes;

public interface IIdentityTypesAppService
{
    Task<CreateUpdateIdentityTypeDto> GetAsync(int id);

    /// <summary>
    /// Creates an identity type when the DTO carries no id, else updates the type with that id.
    /// </summary>
    Task<CreateUpdateIdentityTypeDto> CreateUpdateAsync(CreateUpdateIdentityTypeDto input);
}
