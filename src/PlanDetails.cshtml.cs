/*
 * Renders a plan's details as three HTML tables written to the response in order. Execute builds a
 * grid of the plan's resources, then a grid of priced plan resources, then a grid of sold add-ons
 * with line totals. Each query's lambdas are held in static fields that are filled on the first
 * call and shared by every instance of the page.
 */
#pragma warning disable 1591

namespace ASP
{
    using HC.Web.Models.AddOns;
    using HC.Web.Models.Plan;
    using HC.Web.Models.Resource;
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.WebPages;
    using WebGrease;

    public partial class _Page_Views_Plan_PlanDetails_cshtml : System.Web.Mvc.WebViewPage<HC.Web.Models.Plan.PlanModel>
    {
        /// <summary>
        /// Each delegate field starts null and is assigned once through the ??= operators in
        /// Execute. Later renders reuse the stored delegate.
        /// </summary>
        private static System.Func<HC.Web.Models.Plan.PlanResourceModel, bool> planResourceFilter;
        private static System.Func<HC.Web.Models.Resource.ResourceModel, int> resourceKeySelector;
        private static System.Func<HC.Web.Models.Plan.PlanResourceModel, int> planResourceKeySelector;
        private static System.Func<HC.Web.Models.Resource.ResourceModel, HC.Web.Models.Plan.PlanResourceModel, global::ResourceRow<int, string, string, string, string, string, string>> resourceJoinSelector;
        private static System.Func<global::ResourceRow<int, string, string, string, string, string, string>, string> resourceRowFirstKey;
        private static System.Func<global::ResourceRow<int, string, string, string, string, string, string>, string> resourceRowSecondKey;
        private static System.Func<HC.Web.Models.Plan.PlanResourceModel, bool> planResourceSummaryFilter;
        private static System.Func<HC.Web.Models.Plan.PlanResourceModel, global::PlanResourceRow<string, int, int>> planResourceSummarySelector;
        private static System.Func<HC.Web.Models.AddOns.SoldAddOnModel, global::SoldAddOnRow<string, int, int, int>> soldAddOnSummarySelector;

        public override void Execute()
        {
            // The inner join keeps only resources that have a matching plan resource with quantity
            // above zero. A resource matched by two plan resources yields two rows. Rows are
            // sorted by group, then by name within each group.
            var resources = Model.Resources.Join(
                Model.PlanResources.Where(planResourceFilter ??= p => p.Quantity > 0),
                resourceKeySelector ??= r => r.Id,
                planResourceKeySelector ??= p => p.ResourceId,
                resourceJoinSelector ??= (r, p) => new(r.Id, r.Group, r.Name, r.Unit, r.Description, p.Quantity.ToString(), p.Price.ToString()))
                .OrderBy(resourceRowFirstKey ??= x => x.Group)
                .ThenBy(resourceRowSecondKey ??= x => x.Name);
            Write(new WebGrid(resources).GetHtml());
            // This grid filters on price, not quantity, so a priced item with zero quantity
            // appears here but not in the first grid.
            Write(new WebGrid(Model.PlanResources.Where(planResourceSummaryFilter ??= p => p.Price > 0)
                .Select(planResourceSummarySelector ??= p => new(p.Name, p.Quantity, p.Price))).GetHtml());
            // The last column is the line total. For example, quantity 3 at price 5 shows 15.
            Write(new WebGrid(Model.SoldAddOns
                .Select(soldAddOnSummarySelector ??= a => new(a.Name, a.Quantity, a.Price, a.Quantity * a.Price))).GetHtml());
        }
    }
}
#pragma warning restore 1591
