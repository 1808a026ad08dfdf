namespace RentaNia.Models
{
    /// <summary>
    /// A business location, the same {id, name} record as LocationItem.
    /// </summary>
    public class LocationResult : LocationItem
    {
    }

    public class LocationDetailResult : LocationItem
    {
    }
}
