/*
 * Renders the Index view, which the default route serves at the site root.
 */
using Microsoft.AspNetCore.Mvc;

namespace TelerikAspNetCoreApp684.Controllers;

public class HomeController : Controller
{
    public IActionResult Index() => View();
}
