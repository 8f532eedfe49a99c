/*
 * Renders the home page: it sets the page title, then writes a Bootstrap-style row and column
 * wrapping a Kendo grid of OrderViewModel records. The grid loads its rows by Ajax from the Grid
 * controller's Orders_Read action and sends new and edited rows to Orders_Create and
 * Orders_Update. Its cells are edited in place, and it supports paging, sorting, grouping and
 * filtering.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Kendo.Mvc;
    using Kendo.Mvc.UI;
    using Kendo.Mvc.ExpressionBuilder;
    

    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Home/Index.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Home_Index : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #pragma warning disable 219, 1998
        /// <summary>
        /// The output is written in sequence: the opening markup, then the grid, then the closing
        /// tags. The grid therefore sits inside the column div, and reordering these writes would
        /// break the nesting.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {

 ViewData["Title"] = "Home Page";


WriteLiteral("\r\n<div class=\"row\">\r\n    <div class=\"col-12\">\r\n        ");
#nullable restore
            // Html is the injected helper declared at the end of the class, so it must be set
            // before this method runs.
            Write(Html.Kendo().Grid<TelerikAspNetCoreApp684.Models.OrderViewModel>()
    .Name("grid")
    .Columns(columns =>
    {
                // The grid enables filtering on every column, but this ID column has it turned
                // off.
                columns.Bound(p => p.OrderID).Filterable(false);
                columns.Bound(o => o.OrderStatus);
                columns.Bound(o => o.OrderType);
                columns.Bound(p => p.Freight);
                // Dates are shown as two-digit month, two-digit day and four-digit year, separated
                // by slashes.
                columns.Bound(p => p.OrderDate).Format("{0:MM/dd/yyyy}");
                columns.Bound(p => p.ShipName);
                columns.Bound(p => p.ShipCity);
    })
        .Editable(e => e.Mode(Kendo.Mvc.UI.GridEditMode.InCell))
        .Pageable()
        .ToolBar(t =>
        {
            // Adds a button that inserts a blank row, which starts from the model defaults set
            // below.
            t.Create();
            // Adds a button that submits the pending cell edits through the Create and Update
            // actions.
            t.Save();
        })
        .Sortable()
        .Scrollable()
        .Groupable()
        .Filterable()
        .HtmlAttributes(new {style="height:550px;"}).DataSource(dataSource => dataSource
            .Ajax()
            .PageSize(20)
            .Model(m =>
            {
                m.Id(i => i.OrderID); // Specify the property which is the unique identifier of the model.
                m.Field(f => f.OrderID).Editable(false); // Make the ID property not editable.
                // New rows start with OrderStatus and OrderType set to 1 rather than left empty.
                m.Field(f => f.OrderStatus).DefaultValue(1);
                m.Field(f => f.OrderType).DefaultValue(1);
            })

            .Read(read => read.Action("Orders_Read", "Grid"))
            .Create(create => create.Action("Orders_Create", "Grid"))
            .Update(update => update.Action("Orders_Update", "Grid"))
      ));
    
WriteLiteral("\r\n    </div>\r\n</div>\r\n\r\n\r\n");
        }
        #pragma warning restore 219, 1998
        /// <summary>
        /// Each injected property is null until the framework assigns it, after which the page can
        /// render.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = null!;
    }
}
#pragma warning restore 1591
