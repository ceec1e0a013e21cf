/*
 * Builds the booking web host. Services come from the ABP module tree rooted at
 * bookingWebHostModule, which is initialized on the built provider before the pipeline serves
 * Razor Pages.
 */
using gardenor.lims.booking.Web.Host;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

var builder = WebApplication.CreateBuilder(args);
builder.Services.ReplaceConfiguration(builder.Configuration);
await builder.Services.AddApplicationAsync<bookingWebHostModule>();

var app = builder.Build();
await app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().InitializeAsync(app.Services);
app.UseStaticFiles();
app.UseAuthentication();
app.UseAuthorization();
app.MapRazorPages();
await app.RunAsync();
