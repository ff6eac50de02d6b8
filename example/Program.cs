/*
 * Renders the plan details Razor view to the console without a web server, using a minimal HTTP
 * context and a sample plan model.
 */
namespace HC.Web
{
    using HC.Web.Models.AddOns;
    using HC.Web.Models.Plan;
    using HC.Web.Models.Resource;
    using System;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.WebPages;

    public static class Program
    {
        public static void Main()
        {
            // The worker request sends response output to the console, and it must become the
            // current context before the wrapper below captures it.
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", Console.Out));
            var context = new HttpContextWrapper(HttpContext.Current);
            var page = new ASP._Page_Views_Plan_PlanDetails_cshtml { ViewContext = new ViewContext { HttpContext = context } };
            // The plan resources match resource ids 1 to 4 across the Disk and CPU groups, and
            // include one zero price and one zero quantity.
            page.ViewData.Model = new PlanModel(
                new[] { new ResourceModel(1, "Disk", "SSD", "GB", "a"), new ResourceModel(2, "CPU", "Fast", "core", "b"),
                    new ResourceModel(3, "CPU", "Cheap", "core", "c"), new ResourceModel(4, "Disk", "Tape", "GB", "d") },
                new[] { new PlanResourceModel(1, "SSD", 100, 2), new PlanResourceModel(2, "Fast", 8, 0),
                    new PlanResourceModel(3, "Cheap", 4, 5), new PlanResourceModel(4, "Tape", 0, 3) },
                new[] { new SoldAddOnModel("Support", 2, 15), new SoldAddOnModel("IP", 3, 4) });
            page.ExecutePageHierarchy(new WebPageContext(context, null, null), Console.Out, null);
        }
    }
}
