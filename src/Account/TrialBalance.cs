using SeasonWorkshopCore.Database;

namespace rental.Account
{
    /// <summary>
    /// Has no members and is not used in the shown code.
    /// </summary>
    public class TrialBalance
    {
    }
}
