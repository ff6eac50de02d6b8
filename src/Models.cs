/*
 * Immutable positional records make up the plan model: the resources, the quantity and price
 * planned for each resource, and the sold add-ons, each with a quantity and a price.
 */
namespace HC.Web.Models.Plan
{
    using HC.Web.Models.AddOns;
    using HC.Web.Models.Resource;

    public record PlanModel(ResourceModel[] Resources, PlanResourceModel[] PlanResources, SoldAddOnModel[] SoldAddOns);
    public record PlanResourceModel(int ResourceId, string Name, int Quantity, int Price);
}

namespace HC.Web.Models.Resource
{
    public record ResourceModel(int Id, string Group, string Name, string Unit, string Description);
}

namespace HC.Web.Models.AddOns
{
    public record SoldAddOnModel(string Name, int Quantity, int Price);
}
