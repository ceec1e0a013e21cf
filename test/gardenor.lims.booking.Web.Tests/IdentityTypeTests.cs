/*
 * Drives the identity-type dialogs over HTTP. A create post must answer 204 and the edit form must
 * then show the name; a rename posted to that form must show there too.
 */
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace gardenor.lims.booking.Web.Tests;

public class IdentityTypeTests
{
    [Fact]
    public async Task Identity_type_is_created_then_renamed()
    {
        using var host = new BookingHost();
        var client = host.CreateClient();

        var created = await client.PostFormAsync("/IdentityType/CreateModal", new() { ["createUpdateIdentityType.Name"] = "Passport" });
        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        // Id 1 holds because each new host starts with an empty table, so the first row gets key
        // 1.
        Assert.Contains("value=\"Passport\"", await client.GetStringAsync("/IdentityType/EditModal?Id=1"));

        var edited = await client.PostFormAsync("/IdentityType/EditModal?Id=1", new() { ["Id"] = "1", ["EditingIdentityTypes.Name"] = "Identity card" });
        Assert.Equal(HttpStatusCode.NoContent, edited.StatusCode);
        Assert.Contains("value=\"Identity card\"", await client.GetStringAsync("/IdentityType/EditModal?Id=1"));
    }
}
