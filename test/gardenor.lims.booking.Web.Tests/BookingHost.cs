using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Net;
using gardenor.lims.booking.EntityFrameworkCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace gardenor.lims.booking.Web.Tests;

/// <summary>
/// The host program, on a database file of its own.
/// </summary>
public class BookingHost : WebApplicationFactory<Program>
{
    private readonly string _databaseFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Default", "Data Source=" + _databaseFile);
    }

    public T WithDatabase<T>(Func<bookingDbContext, T> use)
    {
        using var scope = Services.CreateScope();
        return use(scope.ServiceProvider.GetRequiredService<bookingDbContext>());
    }
}

public static class FormPosting
{
    /// <summary>
    /// Opens the page, then posts the fields with its antiforgery token to its form's action (else to the
    /// page), as the form does.
    /// </summary>
    public static async Task<HttpResponseMessage> PostFormAsync(this HttpClient client, string url, Dictionary<string, string> fields)
    {
        var page = await client.GetStringAsync(url);
        fields["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        var action = Regex.Match(page, "<form[^>]* action=\"([^\"]+)\"");
        return await client.PostAsync(action.Success ? WebUtility.HtmlDecode(action.Groups[1].Value) : url, new FormUrlEncodedContent(fields));
    }

    /// <summary>
    /// A client that keeps its cookies and shows redirects, signed in as the user when one is named.
    /// </summary>
    public static async Task<HttpClient> ClientAsync(this BookingHost host, string userName = null)
    {
        var client = host.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        if (userName != null)
        {
            await client.PostFormAsync("/Account/Login", new() { ["UserName"] = userName });
        }

        return client;
    }
}
