/*
 * Backs a modal form that edits one existing insurance plan. GET reads InsurancePlanId from the
 * request and loads the stored plan into InsurancePlan, so the form opens already filled. The
 * named POST handler binds the edited fields back into InsurancePlan and sends them, with the same
 * id, to the plan service's update. It answers with a localized success alert as an HTML fragment.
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

namespace gardenor.lims.booking.Web.Pages.InsuranceCompany.InsuranceCompanyPlans.EditInsuranceCompanyPlans
{
    public class EditInsuranceCompanyPlanModalModel : bookingPageModel
    {
        /// <summary>
        /// Resolved from ABP's lazy service provider the first time a handler reads it.
        /// </summary>
        private IInsurancePlanAppService InsurancePlanAppService => LazyServiceProvider.LazyGetRequiredService<IInsurancePlanAppService>();

        /// <summary>
        /// Bound on both GET and POST: GET needs it to load the plan, and POST needs it to pick
        /// which plan to update.
        /// </summary>
        [BindProperty(SupportsGet = true)]
        public Guid InsurancePlanId { get; set; }
        [BindProperty(SupportsGet = true)]
        public Guid InsuranceCompanyId { get; set; }
        [BindProperty]
        public InsurancePlanDto InsurancePlan { get; set; } = new();

        public async Task OnGetAsync()
        {
            // Replaces the empty default instance with the stored plan; if GetAsync throws, the
            // modal does not render.
            InsurancePlan = await InsurancePlanAppService.GetAsync(InsurancePlanId);
        }
        /// <summary>
        /// Reached by a POST naming handler EditInsurancePlanModal. The success message is produced
        /// only after UpdateAsync completes without throwing.
        /// </summary>
        public async Task<IActionResult> OnPostEditInsurancePlanModalAsync([BindNever] EditInsuranceCompanyPlanModalModel model)
        {

            await InsurancePlanAppService.UpdateAsync(InsurancePlanId, InsurancePlan);
            return Content(GenerateMessageBox(L["InsurancePlan:UpdatedMessage"], "alert alert-success"));
        }
        /// <summary>
        /// Same markup as the create modal builds: the message sits in a pre-line span inside an
        /// alert whose classes come from messageType.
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
