using gardenor.lims.filemanagement.identityTypes.Dto;
using Microsoft.AspNetCore.Mvc;

namespace gardenor.lims.booking.Web.Pages.IdentityType
{
    public class EditModal : bookingPageModel
    {
        /// <summary>
        /// Filled on POST from the hidden text box rendered for Id.
        /// </summary>
        [BindProperty]
        public int Id { get; set; }

        [BindProperty]
        public CreateUpdateIdentityTypeDto EditingIdentityTypes { get; set; }
    }
}
