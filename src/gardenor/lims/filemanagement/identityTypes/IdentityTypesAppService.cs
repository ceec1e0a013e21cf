/*
 * Reads and upserts identity types through bookingDbContext, always answering with the saved Id
 * and Name.
 */
using System.Threading.Tasks;
using gardenor.lims.booking.EntityFrameworkCore;
using gardenor.lims.filemanagement.identityTypes.Dto;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;

namespace gardenor.lims.filemanagement.identityTypes;

public class IdentityTypesAppService : IIdentityTypesAppService, ITransientDependency
{
    private readonly bookingDbContext _dbContext;

    public IdentityTypesAppService(bookingDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<CreateUpdateIdentityTypeDto> GetAsync(int id)
    {
        var identityType = await _dbContext.IdentityTypes.SingleAsync(t => t.Id == id);
        return new CreateUpdateIdentityTypeDto { Id = identityType.Id, Name = identityType.Name };
    }

    public async Task<CreateUpdateIdentityTypeDto> CreateUpdateAsync(CreateUpdateIdentityTypeDto input)
    {
        // A null Id adds a new empty row; any other Id must match an existing row, or SingleAsync
        // throws. Name is then set on either path.
        var identityType = input.Id == null
            ? _dbContext.IdentityTypes.Add(new IdentityType()).Entity
            : await _dbContext.IdentityTypes.SingleAsync(t => t.Id == input.Id);
        identityType.Name = input.Name;
        await _dbContext.SaveChangesAsync();
        // Once saved, a new row's store-generated key is on the entity, so the returned Id is its
        // real one.
        return new CreateUpdateIdentityTypeDto { Id = identityType.Id, Name = identityType.Name };
    }
}
