/// <summary>
/// Generic positional records for resource, plan resource and sold add-on rows, with each field
/// typed by its own type parameter.
/// </summary>
public record ResourceRow<T1, T2, T3, T4, T5, T6, T7>(T1 Id, T2 Group, T3 Name, T4 Unit, T5 Description, T6 Quantity, T7 Price);
public record PlanResourceRow<T1, T2, T3>(T1 Name, T2 Quantity, T3 Price);
public record SoldAddOnRow<T1, T2, T3, T4>(T1 Name, T2 Quantity, T3 Price, T4 Total);

namespace System.Runtime.CompilerServices
{
    internal static class IsExternalInit
    {
    }
}
