/*
 * Handles the create form's POST by binding the fields to the DTO, passing it to the service's
 * CreateUpdateAsync and answering 204 No Content with no page body.
 */
using gardenor.lims.filemanagement.identityTypes;
using gardenor.lims.filemanagement.identityTypes.Dto;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Threading.Tasks;

namespace gardenor.lims.booking.Web.Pages.IdentityType
{
    public class CreateModal : bookingPageModel
    {
        private readonly IIdentityTypesAppService _IdentityTypesAppService;

        /// <summary>
        /// Filled only on POST, since SupportsGet is not set.
        /// </summary>
        [BindProperty]
        public CreateUpdateIdentityTypeDto createUpdateIdentityType { get; set; }

        public CreateModal(IIdentityTypesAppService identityTypesAppService)
        {
            _IdentityTypesAppService = identityTypesAppService;
        }

        public async Task<IActionResult> OnPostAsync()
        {
            // Unlike EditModal, no Id is assigned before this call.
            await _IdentityTypesAppService.CreateUpdateAsync(createUpdateIdentityType);
            return NoContent();
        }
    }
}
