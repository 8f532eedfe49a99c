/*
 * Serves the grid's read, create and update requests as JSON, all working on one in-memory order
 * list that is shared by every request and kept until the process ends.
 */
using Microsoft.AspNetCore.Mvc;
using TelerikAspNetCoreApp684.Models;

namespace TelerikAspNetCoreApp684.Controllers;

public class GridController : Controller
{
    static readonly List<OrderViewModel> orders = new();

    public IActionResult Orders_Read() => Json(orders);

    public IActionResult Orders_Create(OrderViewModel order)
    {
        lock (orders)
        {
            // New IDs come from the list count, so with three stored orders the next order gets ID
            // 4.
            order.OrderID = orders.Count + 1;
            orders.Add(order);
        }
        return Json(order);
    }

    public IActionResult Orders_Update(OrderViewModel order)
    {
        lock (orders) orders[orders.FindIndex(o => o.OrderID == order.OrderID)] = order;
        return Json(order);
    }
}
