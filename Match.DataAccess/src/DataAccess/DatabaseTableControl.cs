/*
 * Enums whose member names serve as database column names. The data-access code concatenates
 * members such as c_StartNumber or c_Race_ID directly into SQL text and into "@" parameter names,
 * so renaming a member changes the column the SQL refers to.
 */
namespace Match.DataAccess
{
    public enum DatabaseRaceColumn
    {
        c_ID,
        c_Name,
        c_StartTime,
        c_State,
    }

    /// <summary>
    /// The finish-time queries use c_StartNumber, c_Race_ID, c_Gender and c_StartClass_ID to group
    /// participants and to filter which of them count toward the expected rounds.
    /// </summary>
    public enum DatabaseParticipantColumn
    {
        c_ID,
        c_FirstName,
        c_LastName,
        c_Street,
        c_City,
        c_ZIP,
        c_LicenceNumber,
        c_Club,
        c_Birthday,
        c_Gender,
        c_Email,
        c_Telefon,
        c_Race_ID,
        c_StartClass_ID,
        c_StartNumber,
        c_State,
        c_AccountBalance,
        c_RegistrationKey,
    }

    public enum DatabaseRoundColumn
    {
        c_ID,
        c_Name,
        c_Number,
        c_DistanceKM,
        c_RaceID,
    }


    public enum DatabaseStartClassColumn
    {
        c_ID,
        c_Name,
        c_StartAge
    }

    public enum DatabaseResultColumn
    {
        c_StartNumber,
        c_PositionTotal,
        c_PositionTotalGender,
        c_PositionStartClass,
        c_PositionStartClassGender,
        c_FinishingTime,
    }
}
