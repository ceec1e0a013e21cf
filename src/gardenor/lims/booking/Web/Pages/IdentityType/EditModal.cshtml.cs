using gardenor.lims.filemanagement.identityTypes;
using gardenor.lims.filemanagement.identityTypes.Dto;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace gardenor.lims.booking.Web.Pages.IdentityType
{
    public class EditModal : bookingPageModel
    {
        private readonly IIdentityTypesAppService _IdentityTypesAppService;

        /// <summary>
        /// Filled on GET from the query string and on POST from the hidden text box rendered for Id.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public int Id { get; set; }

        [BindProperty]
        public CreateUpdateIdentityTypeDto EditingIdentityTypes { get; set; }

        public EditModal(IIdentityTypesAppService identityTypesAppService)
        {
            _IdentityTypesAppService = identityTypesAppService;
        }

        public async Task OnGetAsync()
        {
            EditingIdentityTypes = await _IdentityTypesAppService.GetAsync(Id);
        }

        /// <summary>
        /// Saves the posted name under Id and answers 204 No Content, as CreateModal does.
        /// </summary>
        public async Task<IActionResult> OnPostAsync()
        {
            EditingIdentityTypes.Id = Id;
            await _IdentityTypesAppService.CreateUpdateAsync(EditingIdentityTypes);
            return NoContent();
        }
    }
}
