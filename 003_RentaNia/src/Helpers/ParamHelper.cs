namespace RentaNia.Helpers
{
    /// <summary>
    /// One parameter of a query built through IQueryBuilder or run through IQueryControl.
    /// </summary>
    public class ParamHelper
    {
    }
}
