/*
 * Hosts HomeSampleModule: ABP is initialized after the host is built, then static files and Razor
 * Pages are served.
 */
using HomeSample;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = builder.Services.AddApplication<HomeSampleModule>();
var app = builder.Build();
abpApplication.Initialize(app.Services);
app.UseStaticFiles();
app.MapRazorPages();
app.Run();
