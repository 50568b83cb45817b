namespace Match.Common
{
    /// <summary>
    /// Stored as the member name; the data access compares the stored text with these names.
    /// </summary>
    public enum GenderType
    {
        Male,
        Female
    }

    public enum ParticipantState
    {
        Registred,
        WaitingForRelease,
        Released,
        Disqualified,
        DisqualifiedWaitingForinstruction,
        Started
    }

    /// <summary>
    /// Stored as the member name and read back case-insensitively by RaceDataAccess.
    /// </summary>
    public enum RaceState
    {
        preparing,
        running,
        finished,
        aborted
    }

    public enum TimeRegistrationResult
    {
        Ok,
        Duplicate
    }

    /// <summary>
    /// Values of the AutoStartClassSelection setting that StartClass.GetByBirthday reads.
    /// </summary>
    public enum AutoStartClassSelection
    {
        None,
        AgeGroup,
        RealAge
    }

    /// <summary>
    /// Result registers a time in the database, Deletion unregisters it.
    /// </summary>
    public enum TimingMode
    {
        Result,
        Deletion
    }
}
