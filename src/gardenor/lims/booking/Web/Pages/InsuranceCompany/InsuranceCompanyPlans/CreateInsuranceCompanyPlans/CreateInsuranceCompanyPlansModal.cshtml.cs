/*
 * Backs a modal form that adds an insurance plan to one insurance company. The GET handler does no
 * work. The company id binds from the request, and the posted plan fields bind into InsurancePlan.
 * The named POST handler passes both to the plan service and replies with a localized success
 * alert as an HTML fragment instead of a page.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Localization;
using Volo.Abp.Content;
using gardenor.lims.booking.Localization;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using gardenor.lims.booking.ApplicationContracts.InsurancePlan;
using gardenor.lims.booking.Web.Pages.InsuranceCompany.InsuranceCompanyPlans.EditInsuranceCompanyPlans;
using Newtonsoft.Json;

namespace gardenor.lims.booking.Web.Pages.InsuranceCompany.InsuranceCompanyPlans.CreateInsuranceCompanyPlans
{
    public class CreateInsuranceCompanyPlansModalModel : bookingPageModel
    {
        /// <summary>
        /// Fetched through ABP's lazy service provider when a handler first reads it, so the empty
        /// GET handler never resolves it.
        /// </summary>
        private IInsurancePlanAppService InsurancePlanAppService => LazyServiceProvider.LazyGetRequiredService<IInsurancePlanAppService>();

        /// <summary>
        /// SupportsGet makes the id bind on GET requests as well as POST; without it, only POST
        /// would fill it.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public Guid InsuranceCompanyId { get; set; }
        [BindProperty]
        public CreateInsurancePlanDto InsurancePlan { get; set; } = new();
        public async Task OnGetAsync()
        {

		}
		/// <summary>
		/// Razor Pages sends a POST naming handler CreateInsurancePlanModal here. If CreateAsync
		/// throws, no message is built.
		/// </summary>
		public async Task<IActionResult> OnPostCreateInsurancePlanModalAsync([BindNever] CreateInsuranceCompanyPlansModalModel model)
        {
			await InsurancePlanAppService.CreateAsync(InsuranceCompanyId, InsurancePlan);
			return Content(GenerateMessageBox(L["InsurancePlan:AddedMessage"], "alert alert-success"));
		}
        /// <summary>
        /// Builds a Bootstrap alert. messageType becomes the div's classes, so "alert
        /// alert-success" gives a success box. The close button dismisses it through
        /// data-bs-dismiss, and pre-line keeps line breaks in the message.
        /// </summary>
        private static string GenerateMessageBox(string message, string messageType)
        {
            return @$"
                    <div class=""{messageType}"">
                        <button type=""button"" class=""btn-close py-0"" data-bs-dismiss=""alert"" aria-label=""Close"">
                        </button>
                        <span style=""white-space: pre-line;"">
                            {message}
                        </span>
                    </div>";
        }
    }
}
