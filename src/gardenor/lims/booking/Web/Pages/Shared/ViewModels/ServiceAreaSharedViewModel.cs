/*
 * Carries dropdown options for services and insurance companies; the insurance list starts out
 * empty, while ServiceList starts null until it is set.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace gardenor.lims.booking.Web.Pages.Shared.ViewModels
{
    public class ServiceAreaSharedViewModel
    {
        public List<SelectListItem> ServiceList { get; set; }
        public List<SelectListItem> InsuranceCompanyList { get; set; } = new List<SelectListItem>();
    }
}
