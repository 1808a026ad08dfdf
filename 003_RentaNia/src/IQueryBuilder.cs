/*
 * Exposes settable command text alongside a read-only array of parameter helpers.
 */
using RentaNia.Helpers;

namespace RentaNia
{
    public interface IQueryBuilder
    {
        string CommandText
        {
            get;
            set;
        }

        ParamHelper[] Parameters
        {
            get;
        }
    }
}
