namespace RentaNia.Helpers
{
    /// <summary>
    /// Values are implicit from Visa 0 to Solo 5; adding a member anywhere but the end shifts
    /// stored numbers.
    /// </summary>
    public enum CreditCardTypeType
    {
        /// <summary>
        /// Visa
        /// </summary>
        Visa,
        /// <summary>
        /// MasterCard
        /// </summary>
        MasterCard,
        /// <summary>
        /// Discover
        /// </summary>
        Discover,
        /// <summary>
        /// Amex
        /// </summary>
        Amex,
        /// <summary>
        /// Switch
        /// </summary>
        Switch,
        /// <summary>
        /// Solo
        /// </summary>
        Solo
    }

}
