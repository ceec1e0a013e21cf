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
    /// Opens the page, then posts the fields with its antiforgery token to its form's action, as the form does.
    /// </summary>
    public static async Task<HttpResponseMessage> PostFormAsync(this HttpClient client, string url, Dictionary<string, string> fields)
    {
        var page = await client.GetStringAsync(url);
        fields["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        var action = WebUtility.HtmlDecode(Regex.Match(page, "<form[^>]* action=\"([^\"]+)\"").Groups[1].Value);
        return await client.PostAsync(action, new FormUrlEncodedContent(fields));
    }
}
