/*
 * Two enums name database tables and time columns; members take implicit values from zero in the
 * listed order.
 */
namespace Match.DataAccess
{
    public enum DatabaseTableName
    {
        t_Participant,
        t_Race,
        t_Round,
        t_StartClass,
        t_Time,
        t_Result
    }

    public enum DatabaseTimeColumn
    {
        c_ID,
        c_Time,
        c_StartNumber
    }
}
