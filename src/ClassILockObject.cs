/*
 * Lock attempt outcomes, and lockable object kinds numbered from 1, so a default 0 names no kind.
 */
namespace PELLANOR
{
    public enum LockResult
    {
        OK,
        AllreadyLocked,
        SqlConnectionProblem
    }

    public enum LockObjectType
    {
        Daystaking = 1,
        Reminders = 2,
        ImportArticleCatalog = 3,
        Journal = 4,
        PCKLink = 5
    }
}
