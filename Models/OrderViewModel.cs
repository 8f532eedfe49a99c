/*
 * Holds one order row, bound from the grid's requests and serialized back under its unchanged
 * property names.
 */
namespace TelerikAspNetCoreApp684.Models;

public class OrderViewModel
{
    public int OrderID { get; set; }
    public int OrderStatus { get; set; }
    public int OrderType { get; set; }
    public decimal Freight { get; set; }
    public DateTime OrderDate { get; set; }
    public string ShipName { get; set; }
    public string ShipCity { get; set; }
}
