/*
 * Declares a delete-request handler signature taking a sender and EventArgs.
 */
using System;

namespace RentaNia.Helpers
{
    public delegate void DeleteRequestHandler(object sender, EventArgs e);
}
