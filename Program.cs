/*
 * Hosts MVC with views and static files, and keeps JSON property names as declared so they match
 * the grid's field names.
 */
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Home_Index), "mvc.1.0.view", "/Views/Home/Index.cshtml")]

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews().AddJsonOptions(o => o.JsonSerializerOptions.PropertyNamingPolicy = null);
var app = builder.Build();
app.UseStaticFiles();
app.MapDefaultControllerRoute();
app.Run();
