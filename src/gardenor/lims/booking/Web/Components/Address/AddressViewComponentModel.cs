/*
 * Carries what an address view component needs to render: a container identifier, a required flag
 * and four dropdown option lists.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;

namespace gardenor.lims.booking.Web.Components.Address
{
    public class AddressViewComponentModel
    {
        public string ContainerId { get; set; }

        public bool IsRequired { get; set; }  

        /// <summary>
        /// Each list starts empty rather than null, so a view can loop over it before any options
        /// are added.
        /// </summary>
        public List<SelectListItem> CountriesList { get; set; } = new List<SelectListItem>();

        public List<SelectListItem> StatesList { get; set; } = new List<SelectListItem>();

        public List<SelectListItem> CitiesList { get; set; } = new List<SelectListItem>();

        public List<SelectListItem> RegionsList { get; set; } = new List<SelectListItem>();
    }
}
