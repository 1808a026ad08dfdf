/*
 * Names two database targets, fixed at values 0 and 1.
 */
namespace RentaNia
{
    public enum EDatabase
    {
        DentrixSQL = 0,
        TutorSQL = 1
    }
}
