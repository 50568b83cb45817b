/*
 * Stores and loads participant records in the participant table through the shared
 * SqlDatabaseAccess, which is reached via MatchAppControl.GetInstance(); callers obtain the one
 * lazily created instance of the class through getInstance. Each query builds its SQL text from
 * the table and column name constants and passes its values in a dictionary keyed by "@" plus the
 * name used in the text. The reads that return participants select all participant columns plus
 * the joined race and start class names as RaceName and StartClassName, and all of them end in
 * DataTableToParticipantDataList, which turns rows back into ParticipantData. Save asks
 * CheckExisting first and then writes either an UPDATE or an INSERT. The last region derives
 * finishing times and placings from the time, round and race tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Match.ApplicationControl;
using Match.DataObjects;
using System.Data;
using Match.Common;


namespace Match.DataAccess
{
    /// <summary>
    /// Zuständig für die Persistenz von ParticipantData Objekten
    /// </summary>
    public class ParticipantDataAccess
    {
        /// <summary>
        /// Holds the instance handed out by getInstance; it stays null until the first call.
        /// </summary>
        private static ParticipantDataAccess ParticipantDataAccessObject;

        /// <summary>
        /// Private, so instances can only come from getInstance.
        /// </summary>
        private ParticipantDataAccess() { }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// </summary>
        public static ParticipantDataAccess getInstance()
        {
            if (ParticipantDataAccessObject == null)
            {
                ParticipantDataAccessObject = new ParticipantDataAccess();
            }
            return ParticipantDataAccessObject;
        }

        /// <summary>
        /// Prüft ob ParticipantData mit der übergebenen ID schon in der DB existiert
        /// </summary>
        /// <param name="ParticipantData">ParticipantData</param>
        /// <returns>True: ParticipantData mit der übergebenen ID in DB vorhanden | False: ParticipantData mit der übergebenen ID NICHT in DB vorhanden</returns>
        public bool CheckExisting(ParticipantData ParticipantData)
        {
            // Only the ID of the passed object is used; its other fields play no part in the
            // check.
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_ID, ParticipantData.ID);

            // A count(*) without grouping yields exactly one row, so Rows[0][0] holds the number
            // of participants with this ID. Any count above zero means the record exists.
            if (Convert.ToInt32(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(
                    "SELECT count(*) FROM " + DatabaseTableName.t_Participant
                    + " WHERE " + DatabaseParticipantColumn.c_ID + " = @" + DatabaseParticipantColumn.c_ID, CommandParamsDictionary).Rows[0][0]) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Speichert den übergebenen ParticipantData in der Datenbank
        /// </summary>
        /// <param name="ParticipantData">ParticipantData</param>
        public void Save(ParticipantData ParticipantData)
        {
            string SqlCommandText = "";
            // The existence check picks the statement. An ID already in the table gets an UPDATE
            // of every other column, and a new ID gets an INSERT that also writes the ID. Each
            // save therefore runs one extra query before the write.
            if (CheckExisting(ParticipantData) == true)
            {
                // The ID appears only in the WHERE clause, so the key of an existing row is never
                // changed by an update.
                SqlCommandText = "UPDATE " + DatabaseTableName.t_Participant + " SET "
                        + DatabaseParticipantColumn.c_Birthday + " = @" + DatabaseParticipantColumn.c_Birthday + ", "
                        + DatabaseParticipantColumn.c_City + " = @" + DatabaseParticipantColumn.c_City + ", "
                        + DatabaseParticipantColumn.c_Club + " = @" + DatabaseParticipantColumn.c_Club + ", "
                        + DatabaseParticipantColumn.c_Email + " = @" + DatabaseParticipantColumn.c_Email + ", "
                        + DatabaseParticipantColumn.c_FirstName + " = @" + DatabaseParticipantColumn.c_FirstName + ", "
                        + DatabaseParticipantColumn.c_Gender + " = @" + DatabaseParticipantColumn.c_Gender + ", "
                        + DatabaseParticipantColumn.c_LastName + " = @" + DatabaseParticipantColumn.c_LastName + ", "
                        + DatabaseParticipantColumn.c_LicenceNumber + " = @" + DatabaseParticipantColumn.c_LicenceNumber + ", "
                        + DatabaseParticipantColumn.c_Race_ID + " = @" + DatabaseParticipantColumn.c_Race_ID + ", "
                        + DatabaseParticipantColumn.c_StartClass_ID + " = @" + DatabaseParticipantColumn.c_StartClass_ID + ", "
                        + DatabaseParticipantColumn.c_Street + " = @" + DatabaseParticipantColumn.c_Street + ", "
                        + DatabaseParticipantColumn.c_Telefon + " = @" + DatabaseParticipantColumn.c_Telefon + ", "
                        + DatabaseParticipantColumn.c_StartNumber + " = @" + DatabaseParticipantColumn.c_StartNumber + ", "
                        + DatabaseParticipantColumn.c_State + " = @" + DatabaseParticipantColumn.c_State + ", "
                        + DatabaseParticipantColumn.c_RegistrationKey + " = @" + DatabaseParticipantColumn.c_RegistrationKey + ", "
                        + DatabaseParticipantColumn.c_AccountBalance + " = @" + DatabaseParticipantColumn.c_AccountBalance + ", "
                        + DatabaseParticipantColumn.c_ZIP + " = @" + DatabaseParticipantColumn.c_ZIP
                        + " WHERE " + DatabaseParticipantColumn.c_ID + "= @" + DatabaseParticipantColumn.c_ID;
            }
            else
            {
                // The column list and the VALUES list must stay in the same order. Each
                // placeholder is "@" plus the column name, which matches the keys added to the
                // dictionary below.
                SqlCommandText =
                    "INSERT INTO " + DatabaseTableName.t_Participant
                        + " (" + DatabaseParticipantColumn.c_Birthday + ", " + DatabaseParticipantColumn.c_City + ", "
                        + DatabaseParticipantColumn.c_Club + ", " + DatabaseParticipantColumn.c_Email + ", "
                        + DatabaseParticipantColumn.c_FirstName + ", " + DatabaseParticipantColumn.c_Gender + ", "
                        + DatabaseParticipantColumn.c_ID + ", " + DatabaseParticipantColumn.c_LastName + ", "
                        + DatabaseParticipantColumn.c_LicenceNumber + ", " + DatabaseParticipantColumn.c_Race_ID + ", "
                        + DatabaseParticipantColumn.c_StartClass_ID + ", " + DatabaseParticipantColumn.c_Street + ", "
                        + DatabaseParticipantColumn.c_Telefon + ", " + DatabaseParticipantColumn.c_StartNumber + ", "
                        + DatabaseParticipantColumn.c_State + ", " + DatabaseParticipantColumn.c_AccountBalance + ", "
                        + DatabaseParticipantColumn.c_ZIP + "," + DatabaseParticipantColumn.c_RegistrationKey
                    + ") VALUES (@" + DatabaseParticipantColumn.c_Birthday + ", @"
                                   + DatabaseParticipantColumn.c_City + ", @"
                                   + DatabaseParticipantColumn.c_Club + ", @"
                                   + DatabaseParticipantColumn.c_Email + ", @"
                                   + DatabaseParticipantColumn.c_FirstName + ", @"
                                   + DatabaseParticipantColumn.c_Gender + ", @"
                                   + DatabaseParticipantColumn.c_ID + ", @"
                                   + DatabaseParticipantColumn.c_LastName + ", @"
                                   + DatabaseParticipantColumn.c_LicenceNumber + ", @"
                                   + DatabaseParticipantColumn.c_Race_ID + ", @"
                                   + DatabaseParticipantColumn.c_StartClass_ID + ", @"
                                   + DatabaseParticipantColumn.c_Street + ", @"
                                   + DatabaseParticipantColumn.c_Telefon + ", @"
                                   + DatabaseParticipantColumn.c_StartNumber + ", @"
                                   + DatabaseParticipantColumn.c_State + ", @"
                                   + DatabaseParticipantColumn.c_AccountBalance + ", @"
                                   + DatabaseParticipantColumn.c_ZIP + ", @"
                                   + DatabaseParticipantColumn.c_RegistrationKey + ")";
            }

            // Both statement texts read from this one dictionary, so every placeholder used in
            // either text needs a key here. Adding the same key twice would make Dictionary.Add
            // throw.
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Birthday, ParticipantData.Birthday);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_City, ParticipantData.City);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Club, ParticipantData.Club);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Email, ParticipantData.Email);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_FirstName, ParticipantData.FirstName);
            // Gender is stored as its enum name; the row mapper compares against that name when
            // reading it back.
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Gender, ParticipantData.Gender.ToString());
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_ID, ParticipantData.ID);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_LastName, ParticipantData.LastName);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_LicenceNumber, ParticipantData.LicenseNumber);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_AccountBalance, ParticipantData.AccountBalance);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_RegistrationKey, ParticipantData.RegistrationKey);
            // State is also stored as its enum name, and the mapper's switch matches the trimmed,
            // lowered text against those names.
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_State, ParticipantData.State.ToString());

            // RaceID is nullable. When it has no value, DBNull is passed so the column is written
            // as NULL, and the row mapper turns that NULL back into null.
            if (ParticipantData.RaceID != null)
            {
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Race_ID, ParticipantData.RaceID);
            }
            else
            {
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Race_ID, DBNull.Value);
            }
            // StartClassID follows the same rule as RaceID: no value is written as NULL and read
            // back as null.
            if (ParticipantData.StartClassID != null)
            {
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartClass_ID, ParticipantData.StartClassID);
            }
            else
            {
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartClass_ID, DBNull.Value);
            }

            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Street, ParticipantData.Street);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Telefon, ParticipantData.Telefon);
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_ZIP, ParticipantData.Zip);


            // An empty or blank start number is stored as NULL. DataTableToParticipantDataList turns
            // NULL back into "", so the value round-trips as an empty string. StartNumber must not
            // be null here, because Trim is called on it.
            if (ParticipantData.StartNumber.Trim().Equals(""))
            {
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartNumber, DBNull.Value);
            }
            else
            {
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartNumber, ParticipantData.StartNumber);
            }

            // Runs the chosen UPDATE or INSERT with the collected parameters.
            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(SqlCommandText, CommandParamsDictionary);
        }

        /// <summary>
        /// Gibt den ParticipantData mit der übergebenen ID zurück
        /// </summary>
        /// <param name="ID">ParticipantID</param>
        /// <returns>ParticipantData | null</returns>
        public ParticipantData Get(Guid ID)
        {
            // The participant table is LEFT JOINed to race and start class, so a participant
            // without either still comes back and its RaceName or StartClassName maps to an empty
            // string. The first join is parenthesised to nest the two joins. The parameter name
            // here combines the table and column names instead of using the column name alone.
            string CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                    + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                    + " FROM " + " ( " + DatabaseTableName.t_Participant
                                        + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                        + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                        + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                        + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID + " WHERE "
                                        + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_ID + " = @" + DatabaseTableName.t_Participant + DatabaseParticipantColumn.c_ID;

            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            CommandParamsDictionary.Add("@" + DatabaseTableName.t_Participant + DatabaseParticipantColumn.c_ID, ID);

            // Yields the first mapped row, or null when no participant has this ID.
            return DataTableToParticipantData(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }


        /// <summary>
        /// Gibt den ParticipantData mit der übergebenen StartNumber zurück
        /// </summary>
        /// <param name="StartNumber">StartNumber</param>
        /// <returns>ParticipantData | null</returns>
        public ParticipantData GetByStartNumber(string StartNumber)
        {
            // Uses the same join as Get(Guid) but filters on an exact start number instead of the
            // ID.
            string CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                    + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                    + " FROM " + " ( " + DatabaseTableName.t_Participant
                                        + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                        + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                        + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                        + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID + " WHERE "
                                        + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber + " = @" + DatabaseTableName.t_Participant + DatabaseParticipantColumn.c_StartNumber;

            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            CommandParamsDictionary.Add("@" + DatabaseTableName.t_Participant + DatabaseParticipantColumn.c_StartNumber, StartNumber);

            // If several participants share the start number, only the first row the database
            // returns is used; if none matches, the result is null.
            return DataTableToParticipantData(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }


        /// <summary>
        /// Gibt alle ParticipantData-Objekte, welche vorhanden sind, für die StartListe zurück
        /// </summary>
        /// <returns>Liste mit ParticipantData-Objekten</returns>
        public List<ParticipantData> GetForStartList(Guid? RaceID, Guid? StartClassID, GenderType? Gender)
        {
            // Filters are added only for the arguments that have a value. Any combination of the
            // three is allowed.
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();

            string CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                    + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                    + " FROM " + " ( " + DatabaseTableName.t_Participant
                                        + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                        + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                        + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                        + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID;

            // Setting any filter writes a WHERE that first drops participants whose start number
            // is empty. NULL start numbers fail the NOT LIKE test as well, so they are also
            // dropped. The text ends in "and ", and at least one filter follows because this
            // branch runs only when one is set. Without filters no WHERE is written, and every
            // participant is returned, with or without a start number.
            if (RaceID != null || StartClassID != null || Gender != null)
            {
                CommandText = CommandText + " WHERE " + DatabaseParticipantColumn.c_StartNumber + " not like '' and ";
            }

            // ConditionWritten decides whether " AND " is needed before the next condition. It is set
            // only after a condition has been written.
            bool ConditionWritten = false;

            // Example: with RaceID and Gender set and StartClassID null, the text becomes "WHERE
            // c_StartNumber not like '' and t_Participant.c_Race_ID = @c_Race_ID AND
            // t_Participant.c_Gender = @c_Gender".
            if (RaceID != null)
            {
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                        + " = @" + DatabaseParticipantColumn.c_Race_ID;
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Race_ID, RaceID.Value);
                ConditionWritten = true;
            }
            if (StartClassID != null)
            {
                // An " AND " is written only if a previous filter has already been written.
                if (ConditionWritten) { CommandText = CommandText + " AND "; }
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID
                                                                                            + " = @" + DatabaseParticipantColumn.c_StartClass_ID;
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartClass_ID, StartClassID.Value);
                ConditionWritten = true;
            }
            // Gender is the last possible condition, so the flag does not need to be set after it.
            // The enum name is compared with the value Save stored.
            if (Gender != null)
            {
                if (ConditionWritten) { CommandText = CommandText + " AND "; }
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Gender
                                                                                            + " = @" + DatabaseParticipantColumn.c_Gender;
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Gender, Gender.Value.ToString());
            }

            return DataTableToParticipantDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }


        /// <summary>
        /// Gibt alle ParticipantData-Objekte, welche dem übergebenen SearchString entsprechen, zurück
        /// </summary>
        /// <param name="SearchString">String nach denen die ParticipantData-Objekte durchsucht werden</param>
        /// <returns>Liste mit ParticipantData-Objekten</returns>
        public List<ParticipantData> Get(string SearchString)
        {
            // Runs the search without restricting the participant state.
            return Get(SearchString, false);
        }

        /// <summary>
        /// Gibt alle ParticipantData-Objekte, welche dem übergebenen SearchString entsprechen, zurück
        /// </summary>
        /// <param name="SearchString">String nach denen die ParticipantData-Objekte durchsucht werden</param>
        /// <returns>Liste mit ParticipantData-Objekten</returns>
        public List<ParticipantData> Get(string SearchString, bool WaitingForReleasedOnly)
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();

            // SearchString must not be null, because Split is called on it. Each space-separated
            // piece becomes one search term. Consecutive or trailing spaces produce empty terms
            // whose pattern "%%" matches any non-null value. An empty SearchString yields a single
            // empty term.
            string[] search = SearchString.Split(' ');
            string CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                    + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                    + " FROM " + " ( " + DatabaseTableName.t_Participant
                                        + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                        + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                        + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                        + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID + " WHERE ";

            // For term i, the group ORs a LIKE over eleven participant columns. Each parameter is
            // named SearchString plus a letter A to K plus i, so names stay unique across terms.
            // Groups are joined with AND, so each term must appear in at least one of the columns.
            // Example: "Anna Bern" gives two groups and matches a row with first name Anna and
            // city Bern.
            for (int i = 0; i < search.Length; i++)
            {
                CommandText = CommandText + "(";
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_FirstName + " like @" + "SearchStringA" + i.ToString() + " OR ";
                // Wrapping the term in % on both sides makes it match anywhere inside the column
                // value.
                CommandParamsDictionary.Add("@" + "SearchStringA" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_LastName + " like @" + "SearchStringB" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringB" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Email + " like @" + "SearchStringC" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringC" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Club + " like @" + "SearchStringD" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringD" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_City + " like @" + "SearchStringE" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringE" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Street + " like @" + "SearchStringF" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringF" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartNumber + " like @" + "SearchStringG" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringG" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Telefon + " like @" + "SearchStringH" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringH" + i.ToString(), "%" + search[i] + "%");

                // The ID column is matched with LIKE like the text columns, so part of an ID can
                // find a participant.
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_ID + " like @" + "SearchStringI" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringI" + i.ToString(), "%" + search[i] + "%");

                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_LicenceNumber + " like @" + "SearchStringJ" + i.ToString() + " OR ";
                CommandParamsDictionary.Add("@" + "SearchStringJ" + i.ToString(), "%" + search[i] + "%");

                // This is the last column of the group, so it has no trailing OR before the
                // closing parenthesis.
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_RegistrationKey + " like @" + "SearchStringK" + i.ToString();
                CommandParamsDictionary.Add("@" + "SearchStringK" + i.ToString(), "%" + search[i] + "%");


                CommandText = CommandText + ")";

                // AND is written only between groups, never after the last one.
                if (i + 1 < search.Length)
                {
                    CommandText = CommandText + " AND ";
                }

            }

            // Appended after all groups. Each group is parenthesised, so this AND restricts the
            // whole search to participants in the WaitingForRelease state.
            if (WaitingForReleasedOnly)
            {
                CommandText = CommandText +
                              " AND " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_State +
                              " = @" + DatabaseParticipantColumn.c_State;
                // The state is compared by enum name, the same form Save writes.
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_State,
                                            ParticipantState.WaitingForRelease.ToString());
            }

            return DataTableToParticipantDataList(
                MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }

        /// <summary>
        /// Löscht den übergebenen ParticipantData aus der Datenbank
        /// </summary>
        /// <param name="ParticipantData">ParticipantData</param>
        public void Delete(ParticipantData ParticipantData)
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            // Deletes by ID alone. A DELETE that matches no row changes nothing.
            string CommandText = @" DELETE FROM " + DatabaseTableName.t_Participant + " WHERE "
                                        + DatabaseParticipantColumn.c_ID + " = @" + DatabaseParticipantColumn.c_ID;
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_ID, ParticipantData.ID);
            MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteNonQuery(CommandText, CommandParamsDictionary);
        }


        /// <summary>
        /// Gibt eine Liste mit allen Teilnehmern eines Rennens zurück
        /// </summary>
        /// <param name="RaceID">ID des Rennens</param>
        /// <returns>List<ParticipantData></returns>
        public List<ParticipantData> GetByRaceID(Guid RaceID)
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();

            string CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                  + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                  + " FROM " + " ( " + DatabaseTableName.t_Participant
                                      + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                      + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                      + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                      + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID;

            // Returns every participant of the race, whether or not it has a start number, with
            // race and start class names joined in.
            CommandText = CommandText + " WHERE " + DatabaseParticipantColumn.c_Race_ID
                    + " = @" + DatabaseParticipantColumn.c_Race_ID;
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Race_ID, RaceID);

            // If no participant belongs to the race, the result is an empty list, not null.
            return DataTableToParticipantDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }


        /// <summary>
        /// Gibt eine Liste mit allen Teilnehmern einer Startklasse zurück
        /// </summary>
        /// <param name="StartClassID">ID der Startklasse</param>
        /// <returns>List<ParticipantData></returns>
        public List<ParticipantData> GetByStartClassID(Guid StartClassID)
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();

            string CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                 + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                 + " FROM " + " ( " + DatabaseTableName.t_Participant
                                     + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                     + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                     + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                     + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID;

            // Returns every participant of the start class, whether or not it has a start number.
            CommandText = CommandText + " WHERE " + DatabaseParticipantColumn.c_StartClass_ID
                    + " = @" + DatabaseParticipantColumn.c_StartClass_ID;
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartClass_ID, StartClassID);

            return DataTableToParticipantDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }


        /// <summary>
        /// Gibt alle Teilnehmer als Liste zurück
        /// </summary>
        /// <returns>List<ParticipantData></returns>
        public List<ParticipantData> GetAll()
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();

            // Has no WHERE and no parameters, so every participant is returned together with its
            // joined race and start class names.
            string CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                 + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                 + " FROM " + " ( " + DatabaseTableName.t_Participant
                                     + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                     + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                     + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                     + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID;

            return DataTableToParticipantDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }


        /// <summary>
        /// Gibt die Anzahl der Teilnehmer eines Rennens zurück
        /// </summary>
        /// <param name="ID">Rennens ID</param>
        /// <returns>Int32 bzw 0 wenn der Wert im Datenbank-Query null ist</returns>
        public int GetParticipantsCountByRaceID(Guid ID)
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            // A count without grouping gives one row, so Rows[0][0] is the number of participants
            // with this race ID, which is 0 when there are none.
            string CommandText = "SELECT count(*) FROM " + DatabaseTableName.t_Participant
                                    + " WHERE " + DatabaseParticipantColumn.c_Race_ID + " =@" + DatabaseParticipantColumn.c_Race_ID;
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Race_ID, ID);
            DataTable ResultTable = MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary);
            return Convert.ToInt32(ResultTable.Rows[0][0]);
        }


        /// <summary>
        /// Gibt die Anzahl der Teilnehmer einer Startklasse zurück
        /// </summary>
        /// <param name="ID">Startklassen ID</param>
        /// <returns>Int32 bzw 0 wenn der Wert im Datenbank-Query null ist</returns>
        public int GetParticipantsCountByStartClassID(Guid ID)
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            // Counts the participants with this start class ID in the same single-row way.
            string CommandText = "SELECT count(*) FROM " + DatabaseTableName.t_Participant
                                    + " WHERE " + DatabaseParticipantColumn.c_StartClass_ID + " =@" + DatabaseParticipantColumn.c_StartClass_ID;
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartClass_ID, ID);
            return Convert.ToInt32(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary).Rows[0][0]);
        }


        /// <summary>
        /// Gibt die Anzahl sämtlicher Teilnehmer zurück
        /// </summary>
        /// <returns>Int32 bzw 0 wenn der Wert im Datenbank-Query null ist</returns>
        public int GetParticipantsCount()
        {
            // Counts every row of the participant table; an empty dictionary is passed because
            // there are no placeholders.
            string CommandText = "SELECT count(*) FROM " + DatabaseTableName.t_Participant;
            return Convert.ToInt32(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, new Dictionary<string, object>()).Rows[0][0]);
        }

        /// <summary>
        /// Tells whether another participant already holds the start number. The participant's own
        /// row is excluded by ID, so checking the number it already has does not report it as
        /// taken. The number is trimmed before the comparison. Example: if participant A holds
        /// "17", checking "17 " for A gives false and for B gives true.
        /// </summary>
        public bool CheckExistingStartNumber(string StartNumber, Guid ParticipantID)
        {
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            string CommandText = "SELECT count(*) FROM " + DatabaseTableName.t_Participant
                                    + " WHERE " + DatabaseParticipantColumn.c_StartNumber + " like @" + DatabaseParticipantColumn.c_StartNumber + " AND "
                                    + DatabaseParticipantColumn.c_ID + " <> @" + DatabaseParticipantColumn.c_ID;

            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartNumber, StartNumber.Trim());
            CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_ID, ParticipantID);
            DataTable ResultTable = MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary);

            // A count of zero means no other participant has the number.
            if (Convert.ToInt32(ResultTable.Rows[0][0]) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gibt alle ParticipantData-Objekte, welche vorhanden sind, für join in die ResultList zurück
        /// </summary>
        /// <returns>Liste mit ParticipantData-Objekten</returns>
        public List<ParticipantData> GetForResultList(Guid? RaceID, Guid? StartClassID, GenderType? Gender)
        {
            // Builds the filters the same way as GetForStartList but does not drop empty start
            // numbers. With no filter at all, no WHERE is written and every participant is
            // returned.
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();

            String CommandText = "SELECT " + DatabaseTableName.t_Participant + ".*, " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_Name + " as RaceName, "
                                    + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_Name + " as StartClassName "
                                    + " FROM " + " ( " + DatabaseTableName.t_Participant
                                        + " LEFT JOIN " + DatabaseTableName.t_Race + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                                        + " = " + DatabaseTableName.t_Race + "." + DatabaseRaceColumn.c_ID + ") " + " LEFT JOIN " + DatabaseTableName.t_StartClass
                                        + " ON " + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID + " = "
                                        + DatabaseTableName.t_StartClass + "." + DatabaseStartClassColumn.c_ID;

            // The WHERE is written only when a condition will follow it.
            if (RaceID != null || StartClassID != null || Gender != null)
            {
                CommandText = CommandText + " WHERE ";
            }

            // Decides whether " AND " is needed before the next condition; it is set only after a
            // condition has been written.
            bool ConditionWritten = false;

            if (RaceID != null)
            {
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Race_ID
                        + " = @" + DatabaseParticipantColumn.c_Race_ID;
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Race_ID, RaceID.Value);
                ConditionWritten = true;
            }
            if (StartClassID != null)
            {
                if (ConditionWritten) { CommandText = CommandText + " AND "; }
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_StartClass_ID
                                                                                            + " = @" + DatabaseParticipantColumn.c_StartClass_ID;
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_StartClass_ID, StartClassID.Value);
                ConditionWritten = true;
            }
            if (Gender != null)
            {
                if (ConditionWritten) { CommandText = CommandText + " AND "; }
                CommandText = CommandText + DatabaseTableName.t_Participant + "." + DatabaseParticipantColumn.c_Gender
                                                                                            + " = @" + DatabaseParticipantColumn.c_Gender;
                CommandParamsDictionary.Add("@" + DatabaseParticipantColumn.c_Gender, Gender.Value.ToString());
            }

            return DataTableToParticipantDataList(MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(CommandText, CommandParamsDictionary));
        }


        /// <summary>
        /// Konvertiert den übergebenen Datatable mit aus der DB extrahierten Daten in ein ParticipantData-Objekt
        /// </summary>
        /// <param name="ResultTable">Datatable</param>
        /// <returns>ParticipantData | null</returns>
        private static ParticipantData DataTableToParticipantData(DataTable ResultTable)
        {
            // Reuses the list mapper and keeps only the first row; any further rows are ignored,
            // and an empty table gives null.
            List<ParticipantData> ParticipantDataList = DataTableToParticipantDataList(ResultTable);
            if (ParticipantDataList.Count == 0) { return null; }
            return ParticipantDataList[0];
        }


        /// <summary>
        /// Maps each row by column name, so every query feeding this method must select all
        /// participant columns plus the RaceName and StartClassName aliases. The DataRow indexer
        /// throws for a column name the table lacks. An empty table gives an empty list.
        /// </summary>
        private static List<ParticipantData> DataTableToParticipantDataList(DataTable ResultTable)
        {
            List<ParticipantData> ParticipantDataList = new List<ParticipantData>();
            for (int i = 0; i < ResultTable.Rows.Count; i++)
            {
                ParticipantData ParticipantData = new ParticipantData();

                // Each field is converted from the raw cell object. Convert.ToString turns a NULL
                // cell into an empty string for the text fields.
                ParticipantData.Birthday = Convert.ToDateTime(ResultTable.Rows[i][DatabaseParticipantColumn.c_Birthday.ToString()]);
                ParticipantData.City = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_City.ToString()]);
                ParticipantData.Club = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_Club.ToString()]);
                ParticipantData.Email = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_Email.ToString()]);
                ParticipantData.FirstName = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_FirstName.ToString()]);
                // Save stores GenderType.ToString(); any stored value other than "Male", compared
                // case-insensitively, is read as Female.
                if (Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_Gender.ToString()]).ToLower().Equals(GenderType.Male.ToString().ToLower()))
                {
                    ParticipantData.Gender = GenderType.Male;
                }
                else
                {
                    ParticipantData.Gender = GenderType.Female;
                }
                // The ID is read as text and parsed with the Guid string constructor, so it must
                // be in a form that constructor accepts.
                ParticipantData.ID = new Guid(Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_ID.ToString()]));
                ParticipantData.LastName = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_LastName.ToString()]);
                ParticipantData.LicenseNumber = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_LicenceNumber.ToString()]);
                // A NULL race or start class ID, which Save writes for a missing value, maps back
                // to null. Any other value is parsed as a Guid.
                if (ResultTable.Rows[i][DatabaseParticipantColumn.c_Race_ID.ToString()] != DBNull.Value)
                {
                    ParticipantData.RaceID = new Guid(Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_Race_ID.ToString()]));
                }
                else
                {
                    ParticipantData.RaceID = null;
                }
                if (ResultTable.Rows[i][DatabaseParticipantColumn.c_StartClass_ID.ToString()] != DBNull.Value)
                {
                    ParticipantData.StartClassID = new Guid(Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_StartClass_ID.ToString()]));
                }
                else
                {
                    ParticipantData.StartClassID = null;
                }
                ParticipantData.Street = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_Street.ToString()]);
                ParticipantData.Telefon = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_Telefon.ToString()]);
                ParticipantData.Zip = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_ZIP.ToString()]);

                // A NULL start number comes back as "" instead of null, so Save can call Trim on
                // it without a null check.
                if (ResultTable.Rows[i][DatabaseParticipantColumn.c_StartNumber.ToString()] == DBNull.Value)
                {
                    ParticipantData.StartNumber = "";
                }
                else
                {
                    ParticipantData.StartNumber = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_StartNumber.ToString()]);
                }
                // These are the join aliases; a LEFT JOIN with no matching race or start class
                // yields NULL, which Convert.ToString maps to an empty string.
                ParticipantData.Race_Text = Convert.ToString(ResultTable.Rows[i]["RaceName"]);
                ParticipantData.StartClass_Text = Convert.ToString(ResultTable.Rows[i]["StartClassName"]);

                // The stored state text is trimmed and lowered, then matched against the lowered
                // enum names that Save writes. A value that matches no case leaves State as the
                // new ParticipantData object had it.
                switch (Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_State.ToString()]).Trim().ToLower())
                {
                    case "registred":
                        ParticipantData.State = ParticipantState.Registred;
                        break;
                    case "waitingforrelease":
                        ParticipantData.State = ParticipantState.WaitingForRelease;
                        break;
                    case "released":
                        ParticipantData.State = ParticipantState.Released;
                        break;
                    case "disqualified":
                        ParticipantData.State = ParticipantState.Disqualified;
                        break;
                    case "disqualifiedwaitingforinstruction":
                        ParticipantData.State = ParticipantState.DisqualifiedWaitingForinstruction;
                        break;
                    case "started":
                        ParticipantData.State = ParticipantState.Started;
                        break;
                }
                // The balance is converted to a double from whatever numeric type the column
                // returns.
                ParticipantData.AccountBalance = Convert.ToDouble(ResultTable.Rows[i][DatabaseParticipantColumn.c_AccountBalance.ToString()]);
                ParticipantData.RegistrationKey = Convert.ToString(ResultTable.Rows[i][DatabaseParticipantColumn.c_RegistrationKey.ToString()]);

                // Rows are added in the order the query returned them; no sorting happens here.
                ParticipantDataList.Add(ParticipantData);
            }

            return ParticipantDataList;
        }


        #region Räumer Verarbeitung

        /// <summary>
        /// Gibt die Zeit eines Teilnehmers zurück
        /// </summary>
        /// <param name="ParticipantID">ParticipantID</param>
        /// <returns>TimeSpan? | Null wenn der Participant noch nicht gefahren ist</returns>
        public TimeSpan? GetFinishingTime(Guid ParticipantID)
        {
            // The single placeholder selects the participant whose finishing time is wanted.
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            CommandParamsDictionary.Add("@ParticipantId", ParticipantID);

            StringBuilder SQLQuery = new StringBuilder();
            // tbla has one row per start number with its latest recorded time and its count of
            // time rows. tblb has one row per race with its round count and start time. A
            // participant qualifies only when its time-row count equals its race's round count,
            // that is, when every round has a recorded time; the result is latest time minus race
            // start. Example: a race with 3 rounds and a participant with 3 time rows gives one
            // row, while 2 time rows give none.
            SQLQuery.AppendLine("select tbla.LetzteZeit-tblb.StartZeit as ZielZeit from  ");
            SQLQuery.AppendLine("t_participant,");
            SQLQuery.AppendLine("(select max(t_Time.c_Time) as LetzteZeit, count(t_Time.c_ID) as GefahreneRunden, t_Time.c_StartNumber as StartNummer  from t_time group by t_Time.c_StartNumber) as tbla, ");
            SQLQuery.AppendLine("(select count(t_Round.c_ID) as ZuFahrendeRunden, t_Race.c_ID as RaceID, t_Race.c_StartTime as StartZeit  from t_Race  ");
            SQLQuery.AppendLine("inner join t_Round on t_Round.c_RaceId =  t_Race.c_Id ");
            SQLQuery.AppendLine("group by t_Race.c_ID,  t_Race.c_StartTime) as tblb ");
            SQLQuery.AppendLine("where ");
            SQLQuery.AppendLine("t_participant.c_StartNumber = tbla.StartNummer and ");
            SQLQuery.AppendLine("t_participant.c_Race_ID = tblb.RaceID and ");
            SQLQuery.AppendLine("tbla.GefahreneRunden = tblb.ZuFahrendeRunden ");
            SQLQuery.AppendLine("and t_participant.c_ID = @ParticipantId ");
            SQLQuery.AppendLine("order by t_participant.c_Race_ID, tbla.LetzteZeit ");

            DataTable ResultTable = MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SQLQuery.ToString(), CommandParamsDictionary);

            // No row means the participant has not recorded every round of its race, or its start
            // number or race matched nothing.
            if (ResultTable.Rows.Count == 0)
            {
                return null;
            }
            // A NULL difference also counts as no finishing time.
            if (ResultTable.Rows[0][0].Equals(DBNull.Value))
            {
                return null;
            }
            // The difference is treated as a tick count. For example, 6,000,000,000 ticks give a
            // TimeSpan of 10 minutes.
            return TimeSpan.FromTicks((Convert.ToInt64(ResultTable.Rows[0][0])));
        }

        /// <summary>
        /// Gibt zurück den wievielten Platz ein Teilnehmer in seiner Startklasse belegt
        /// </summary>
        /// <param name="ParticipantID">ParticipantID</param>
        /// <param name="RaceID">RaceID</param>
        /// <param name="StartClassID">StartClassID</param>
        /// <returns>int? | Null wenn der Participant noch nicht gefahren ist</returns>
        public int? GetPositionStartClass(Guid ParticipantID, Guid RaceID, Guid StartClassID, GenderType Gender)
        {
            // t1 lists the finishers of the given race, start class and gender with their latest
            // time, using the same completeness test as GetFinishingTime. t2 is the same set plus
            // one placeholder row with ZielZeit 0. For each t1 row, Platz counts the t2 rows with
            // a strictly smaller time, so the placeholder adds 1 and every faster finisher adds
            // one more. Example: positive times 100, 120 and 150 give places 1, 2 and 3, and two
            // equal times share a place.
            StringBuilder SQLQuery = new StringBuilder();
            SQLQuery.AppendLine("select Platz from");
            SQLQuery.AppendLine("(");
            SQLQuery.AppendLine("SELECT t1.ParticipantID, t1.ZielZeit, Count(t2.ZielZeit) AS Platz ");
            SQLQuery.AppendLine("from ");
            SQLQuery.AppendLine("(select t_participant.c_id as ParticipantID, tbla.LetzteZeit as ZielZeit from ");
            SQLQuery.AppendLine("t_participant, ");
            SQLQuery.AppendLine("(select max(t_Time.c_Time) as LetzteZeit, count(t_Time.c_ID) as GefahreneRunden, t_Time.c_StartNumber as StartNummer  from t_time group by t_Time.c_StartNumber) as tbla, ");
            SQLQuery.AppendLine("(select count(t_Round.c_ID) as ZuFahrendeRunden, t_Race.c_ID as RaceID  from t_Race ");
            SQLQuery.AppendLine("inner join t_Round on t_Round.c_RaceId =  t_Race.c_Id ");
            SQLQuery.AppendLine("group by t_Race.c_ID) as tblb ");
            SQLQuery.AppendLine("where ");
            SQLQuery.AppendLine("t_participant.c_StartNumber = tbla.StartNummer and ");
            SQLQuery.AppendLine("t_participant.c_Race_ID = tblb.RaceID and ");
            SQLQuery.AppendLine("tbla.GefahreneRunden = tblb.ZuFahrendeRunden ");
            SQLQuery.AppendLine("and t_participant.c_Race_id = @RaceId1 ");
            SQLQuery.AppendLine("and t_participant.c_StartClass_ID = @StartClassId1 ");
            SQLQuery.AppendLine("and t_participant.c_Gender = @Gender1 ");
            SQLQuery.AppendLine("order by t_participant.c_Race_ID, tbla.LetzteZeit) as t1, ");
            SQLQuery.AppendLine("(select * from (select t_participant.c_id as ParticipantID, tbla.LetzteZeit as ZielZeit from ");
            SQLQuery.AppendLine("t_participant, ");
            SQLQuery.AppendLine("(select max(t_Time.c_Time) as LetzteZeit, count(t_Time.c_ID) as GefahreneRunden, t_Time.c_StartNumber as StartNummer  from t_time group by t_Time.c_StartNumber) as tbla, ");
            SQLQuery.AppendLine("(select count(t_Round.c_ID) as ZuFahrendeRunden, t_Race.c_ID as RaceID  from t_Race ");
            SQLQuery.AppendLine("inner join t_Round on t_Round.c_RaceId =  t_Race.c_Id ");
            SQLQuery.AppendLine("group by t_Race.c_ID) as tblb ");
            SQLQuery.AppendLine("where ");
            SQLQuery.AppendLine("t_participant.c_StartNumber = tbla.StartNummer and ");
            SQLQuery.AppendLine("t_participant.c_Race_ID = tblb.RaceID and ");
            SQLQuery.AppendLine("tbla.GefahreneRunden = tblb.ZuFahrendeRunden ");
            SQLQuery.AppendLine("and t_participant.c_Race_id = @RaceId2 ");
            SQLQuery.AppendLine("and t_participant.c_StartClass_ID = @StartClassId2 ");
            SQLQuery.AppendLine("and t_participant.c_Gender = @Gender2 ");
            // UNION removes duplicate rows, so the placeholder, selected once per t_time row, ends
            // up as a single row. Without it the fastest finisher would match no t2 row and would
            // be missing from the grouped result.
            SQLQuery.AppendLine("order by t_participant.c_Race_ID, tbla.LetzteZeit) union (select @LeerGuid as ParticipantID, 0 as ZielZeit from t_time)) as t2 ");
            // The comparison is strict, so a finisher never counts itself or anyone with an equal
            // time.
            SQLQuery.AppendLine("WHERE t2.ZielZeit<t1.ZielZeit ");
            SQLQuery.AppendLine("GROUP BY t1.ParticipantID, t1.ZielZeit ");
            SQLQuery.AppendLine("ORDER BY t1.ZielZeit ");
            SQLQuery.AppendLine(") ");
            // Keeps only the requested participant's row. A participant who has not finished every
            // round, or who is in another start class or gender, has no row here.
            SQLQuery.AppendLine("where ParticipantID = @ParticipantId ");

            // Every placeholder appears once in the text, so the race, start class and gender
            // values are bound twice under distinct names, once for t1 and once for t2.
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            CommandParamsDictionary.Add("@RaceId1", RaceID);
            CommandParamsDictionary.Add("@StartClassId1", StartClassID);
            CommandParamsDictionary.Add("@RaceId2", RaceID);
            CommandParamsDictionary.Add("@StartClassId2", StartClassID);
            CommandParamsDictionary.Add("@ParticipantId", ParticipantID);
            CommandParamsDictionary.Add("@Gender1", Gender.ToString());
            CommandParamsDictionary.Add("@Gender2", Gender.ToString());
            CommandParamsDictionary.Add("@LeerGuid", Guid.Empty);

            DataTable ResultTable = MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SQLQuery.ToString(), CommandParamsDictionary);

            // No row, or a NULL place, means the participant has no place yet, and null is
            // returned.
            if (ResultTable.Rows.Count == 0)
            {
                return null;
            }
            if (ResultTable.Rows[0][0].Equals(DBNull.Value))
            {
                return null;
            }
            return Convert.ToInt32(ResultTable.Rows[0][0]);
        }

        /// <summary>
        /// Gibt zurück den wievielten Platz ein Teilnehmer insgesamt belegt
        /// </summary>
        /// <param name="ParticipantID">ParticipantID</param>
        /// <param name="RaceID">RaceID</param>
        /// <returns>int? | Null wenn der Participant noch nicht gefahren ist</returns>
        public int? GetPositionTotal(Guid ParticipantID, Guid RaceID, GenderType Gender)
        {
            // Uses the same ranking as GetPositionStartClass without the start class filter, so
            // the place counts all finishers of the race with the same gender. Append adds no line
            // breaks, so each fragment ends with a space to keep the SQL tokens apart.
            StringBuilder SQLQuery = new StringBuilder();
            SQLQuery.Append("select Platz from ");
            SQLQuery.Append("( ");
            SQLQuery.Append("SELECT t1.ParticipantID, t1.ZielZeit, Count(t2.ZielZeit) AS Platz ");
            SQLQuery.Append("from ");
            SQLQuery.Append("(select t_participant.c_id as ParticipantID, tbla.LetzteZeit as ZielZeit from ");
            SQLQuery.Append("t_participant, ");
            SQLQuery.Append("(select max(t_Time.c_Time) as LetzteZeit, count(t_Time.c_ID) as GefahreneRunden, t_Time.c_StartNumber as StartNummer  from t_time group by t_Time.c_StartNumber) as tbla, ");
            SQLQuery.Append("(select count(t_Round.c_ID) as ZuFahrendeRunden, t_Race.c_ID as RaceID  from t_Race ");
            SQLQuery.Append("inner join t_Round on t_Round.c_RaceId =  t_Race.c_Id ");
            SQLQuery.Append("group by t_Race.c_ID) as tblb ");
            SQLQuery.Append("where ");
            SQLQuery.Append("t_participant.c_StartNumber = tbla.StartNummer and ");
            SQLQuery.Append("t_participant.c_Race_ID = tblb.RaceID and ");
            SQLQuery.Append("tbla.GefahreneRunden = tblb.ZuFahrendeRunden ");
            SQLQuery.Append("and t_participant.c_Race_id = @RaceId1 ");
            SQLQuery.Append("and t_participant.c_Gender = @Gender1 ");
            SQLQuery.Append("order by t_participant.c_Race_ID, tbla.LetzteZeit) as t1, ");
            SQLQuery.Append("(select * from (select t_participant.c_id as ParticipantID, tbla.LetzteZeit as ZielZeit from ");
            SQLQuery.Append("t_participant, ");
            SQLQuery.Append("(select max(t_Time.c_Time) as LetzteZeit, count(t_Time.c_ID) as GefahreneRunden, t_Time.c_StartNumber as StartNummer  from t_time group by t_Time.c_StartNumber) as tbla, ");
            SQLQuery.Append("(select count(t_Round.c_ID) as ZuFahrendeRunden, t_Race.c_ID as RaceID  from t_Race ");
            SQLQuery.Append("inner join t_Round on t_Round.c_RaceId =  t_Race.c_Id ");
            SQLQuery.Append("group by t_Race.c_ID) as tblb ");
            SQLQuery.Append("where ");
            SQLQuery.Append("t_participant.c_StartNumber = tbla.StartNummer and ");
            SQLQuery.Append("t_participant.c_Race_ID = tblb.RaceID and ");
            SQLQuery.Append("tbla.GefahreneRunden = tblb.ZuFahrendeRunden ");
            SQLQuery.Append("and t_participant.c_Race_id = @RaceId2 ");
            SQLQuery.Append("and t_participant.c_Gender = @Gender2 ");
            // Here the placeholder's ParticipantID is a string literal instead of a parameter.
            // Only its ZielZeit of 0 enters the count, because grouping and the final filter use
            // t1's ParticipantID.
            SQLQuery.Append("order by t_participant.c_Race_ID, tbla.LetzteZeit) union (select '' as ParticipantID, 0 as ZielZeit from t_time)) as t2 ");
            SQLQuery.Append("WHERE t2.ZielZeit<t1.ZielZeit ");
            SQLQuery.Append("GROUP BY t1.ParticipantID, t1.ZielZeit ");
            SQLQuery.Append("ORDER BY t1.ZielZeit ");
            SQLQuery.Append(") ");
            SQLQuery.Append("where ParticipantID = @ParticipantId ");

            // Race and gender are bound twice, once for the t1 subquery and once for the t2
            // subquery.
            Dictionary<string, object> CommandParamsDictionary = new Dictionary<string, object>();
            CommandParamsDictionary.Add("@RaceId1", RaceID);
            CommandParamsDictionary.Add("@RaceId2", RaceID);
            CommandParamsDictionary.Add("@ParticipantId", ParticipantID);
            CommandParamsDictionary.Add("@Gender1", Gender.ToString());
            CommandParamsDictionary.Add("@Gender2", Gender.ToString());

            DataTable ResultTable = MatchAppControl.GetInstance().SqlDatabaseAccess.ExecuteQuery(SQLQuery.ToString(), CommandParamsDictionary);

            // No row, or a NULL place, means the participant has not finished all rounds, and null
            // is returned.
            if (ResultTable.Rows.Count == 0)
            {
                return null;
            }
            if (ResultTable.Rows[0][0].Equals(DBNull.Value))
            {
                return null;
            }

            return Convert.ToInt32(ResultTable.Rows[0][0]);
        }

        #endregion
    }
}
