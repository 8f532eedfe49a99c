// Stand-in for Telerik UI for ASP.NET Core (not on NuGet): writes the options of a Kendo UI for jQuery grid.
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Kendo.Mvc.UI
{
    public enum GridEditMode { InCell }

    public static class HtmlHelperExtensions
    {
        public static WidgetFactory Kendo(this IHtmlHelper html) => new();
    }

    public class WidgetFactory
    {
        public Builder<T> Grid<T>() => new();
    }

    public class Builder<T> : Dictionary<string, object>, IHtmlContent
    {
        string name;
        object attributes;

        public Builder<T> Name(string name) { this.name = name; return this; }
        public Builder<T> HtmlAttributes(object attributes) { this.attributes = attributes; return this; }
        public Builder<T> Columns(Action<Builder<T>> configure) => Set(Child(configure).Values);
        /// <summary>
        /// Columns are keyed by member name here, so binding one field twice keeps only one column,
        /// while Telerik keeps both.
        /// </summary>
        public Builder<T> Bound<V>(Expression<Func<T, V>> field) => (Builder<T>)(this[NameOf(field)] = new Builder<T> { ["field"] = NameOf(field) });
        public Builder<T> Format(string format) => Set(format);
        public Builder<T> Filterable(bool enabled = true) => Set(enabled);
        public Builder<T> Editable(bool enabled) => Set(enabled);
        public Builder<T> Editable(Action<Builder<T>> configure) => Set(Child(configure));
        public Builder<T> Mode(GridEditMode mode) => Set(mode.ToString().ToLower());
        public Builder<T> Pageable() => Set(true);
        public Builder<T> Sortable() => Set(true);
        public Builder<T> Scrollable() => Set(true);
        public Builder<T> Groupable() => Set(true);
        public Builder<T> ToolBar(Action<Builder<T>> configure) => Set(Child(configure).Values, "toolbar");
        public Builder<T> Create() => Set("create");
        public Builder<T> Save() => Set("save");
        public Builder<T> DataSource(Action<Builder<T>> configure) => Set(Child(configure));
        public Builder<T> Ajax() => Set(new Builder<T>(), "transport").Set("aspnetmvc-ajax", "type");
        public Builder<T> PageSize(int size) => Set(size);
        public Builder<T> Id<V>(Expression<Func<T, V>> field) => Set(NameOf(field));
        public Builder<T> Field<V>(Expression<Func<T, V>> field) => ((Dictionary<string, Builder<T>>)this["fields"])[NameOf(field)];
        public Builder<T> DefaultValue(object value) => Set(value);
        public Builder<T> Read(Action<Builder<T>> configure) => Transport(configure);
        public Builder<T> Create(Action<Builder<T>> configure) => Transport(configure);
        public Builder<T> Update(Action<Builder<T>> configure) => Transport(configure);
        /// <summary>
        /// Builds the URL by joining the names, while Telerik resolves it through ASP.NET Core
        /// routing.
        /// </summary>
        public Builder<T> Action(string action, string controller) => Set($"/{controller}/{action}", "url");

        /// <summary>
        /// Any property that is neither string nor DateTime gets type number here, so a bool field
        /// would not be typed boolean as Telerik types it.
        /// </summary>
        public Builder<T> Model(Action<Builder<T>> configure) => Set(new Builder<T> { ["model"] = Child(configure, new()
        {
            ["fields"] = typeof(T).GetProperties().ToDictionary(p => p.Name, p => new Builder<T>
            {
                ["type"] = p.PropertyType == typeof(string) ? "string" : p.PropertyType == typeof(DateTime) ? "date" : "number"
            })
        }) }, "schema");

        public void WriteTo(TextWriter writer, HtmlEncoder encoder)
        {
            writer.Write($"<div id=\"{name}\"");
            foreach (var p in attributes?.GetType().GetProperties() ?? [])
                writer.Write($" {p.Name}=\"{encoder.Encode(p.GetValue(attributes) + "")}\"");
            writer.Write($"></div><script>jQuery(function(){{jQuery(\"#{name}\").kendoGrid({JsonSerializer.Serialize(this)})}})</script>");
        }

        Builder<T> Transport(Action<Builder<T>> configure, [CallerMemberName] string key = null)
        {
            ((Builder<T>)this["transport"]).Set(Child(configure), key);
            return this;
        }

        Builder<T> Set(object value, [CallerMemberName] string key = null)
        {
            this[char.ToLower(key[0]) + key[1..]] = value;
            return this;
        }

        static Builder<T> Child(Action<Builder<T>> configure, Builder<T> child = null)
        {
            configure(child ??= new());
            return child;
        }

        static string NameOf(LambdaExpression field) => ((MemberExpression)field.Body).Member.Name;
    }
}

namespace Kendo.Mvc.ExpressionBuilder { }
