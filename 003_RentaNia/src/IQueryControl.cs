/*
 * Defines six numbered reader-type options and an interface running command text with parameters
 * and a timeout into a DataSet.
 */
using System;
using System.Data;

using RentaNia.Helpers;

namespace RentaNia
{
    public enum ERallatoReaderType
    {
        Reader = 0,
        Adapter = 1,
        ReaderSafe = 2,
        FaircomReader = 3,
        FaircomAdapter = 4,
        FaircomReaderSafe = 5
    }
    public interface IQueryControl
    {
        DataSet ExecuteQuery(ERallatoReaderType type, int timeout, string cmdText, ParamHelper[] paramList, ref TimeSpan span);
    }
}
