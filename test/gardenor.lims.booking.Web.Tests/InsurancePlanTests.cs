/*
 * Checks the insurance-plan dialogs on a fresh BookingHost per test: adding a plan under a
 * company, renaming it, and refusing an empty name. Results are read both from the reply text and
 * straight from the database through WithDatabase.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace gardenor.lims.booking.Web.Tests;

public class InsurancePlanTests
{
    private const string CreateUrl = "/InsuranceCompany/InsuranceCompanyPlans/CreateInsuranceCompanyPlans/CreateInsuranceCompanyPlansModal";
    private const string EditUrl = "/InsuranceCompany/InsuranceCompanyPlans/EditInsuranceCompanyPlans/EditInsuranceCompanyPlanModal";
    /// <summary>
    /// xUnit builds a new instance for each test, so each test posts its own company id; no company
    /// row is created for it.
    /// </summary>
    private readonly Guid _companyId = Guid.NewGuid();

    [Fact]
    public async Task Plan_is_added_to_its_company_then_renamed()
    {
        using var host = new BookingHost();
        var client = host.CreateClient();

        var added = await client.PostFormAsync($"{CreateUrl}?InsuranceCompanyId={_companyId}",
            new() { ["InsuranceCompanyId"] = _companyId.ToString(), ["InsurancePlan.Name"] = "Gold" });
        Assert.Contains("The insurance plan has been added.", await added.Content.ReadAsStringAsync());
        // Single also proves that exactly one plan was stored; the stored row's company must then
        // match the posted one.
        var plan = Assert.Single(host.WithDatabase(db => db.InsurancePlans.ToList()));
        Assert.Equal(_companyId, plan.InsuranceCompanyId);

        var editUrl = $"{EditUrl}?InsurancePlanId={plan.Id}&InsuranceCompanyId={_companyId}";
        Assert.Contains("value=\"Gold\"", await client.GetStringAsync(editUrl));
        var renamed = await client.PostFormAsync(editUrl,
            new() { ["InsurancePlanId"] = plan.Id.ToString(), ["InsuranceCompanyId"] = _companyId.ToString(), ["InsurancePlan.Name"] = "Platinum" });
        Assert.Contains("The insurance plan has been updated.", await renamed.Content.ReadAsStringAsync());
        Assert.Equal("Platinum", host.WithDatabase(db => db.InsurancePlans.Single()).Name);
    }

    [Fact]
    public async Task Plan_without_a_name_is_refused_and_not_stored()
    {
        using var host = new BookingHost();

        // An empty Name fails Required, so the post must be refused with 400 before any row is
        // saved.
        var response = await host.CreateClient().PostFormAsync($"{CreateUrl}?InsuranceCompanyId={_companyId}",
            new() { ["InsuranceCompanyId"] = _companyId.ToString(), ["InsurancePlan.Name"] = "" });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Empty(host.WithDatabase(db => db.InsurancePlans.ToList()));
    }
}
