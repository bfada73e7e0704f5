using SeasonWorkshopCore.Database;

namespace rental.Account
{
    /// <summary>
    /// Has no members and is not used yet.
    /// </summary>
    public class TrialBalance
    {
    }
}
