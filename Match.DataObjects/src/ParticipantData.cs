/*
 * Holds the data for one participant in the current competition, with personal and contact details
 * next to the competition links. Every property reads and writes its own private backing field,
 * with no validation, conversion or side effects. RaceID and StartClassID are nullable keys, while
 * Race_Text and StartClass_Text are display names set separately, so nothing here keeps a name in
 * step with its key. StartNumber is text, the same type the timing and result objects use for
 * their StartNumber.
 */
using System;
using Match.Common;

namespace Match.DataObjects
{
    /// <summary>
    /// Deltagardata för aktuell tävling
    /// </summary>
    public class ParticipantData
    {
        /// <summary>
        /// Birthday is a DateTime value type, so a participant whose birthday was never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Birthday;
        private String _City;
        private string _Club;
        private String _Email;
        private String _FirstName;
        private GenderType _Gender;
        /// <summary>
        /// _ID stays Guid.Empty until a caller assigns it, because nothing in this class generates
        /// a new Guid.
        /// </summary>
        private Guid _ID;
        private String _LastName;
        private String _LicenseNumber;
        private String _PhoneNumber;
        /// <summary>
        /// Nullable so a participant can exist without a race; null means not assigned, and reading
        /// .Value on it then throws InvalidOperationException.
        /// </summary>
        private Guid? _RaceID;
        private Guid? _StartClassID;
        /// <summary>
        /// Because the start number is a string, "007" and "7" are different values and ordering is
        /// by characters, so "10" sorts before "9".
        /// </summary>
        private String _StartNumber;
        private String _Street;
        private String _ZipCode;
        /// <summary>
        /// Filled independently of _StartClassID and _RaceID; changing an ID leaves the old name
        /// here until it is also set.
        /// </summary>
        private String _StartClass_Text;
        private String _Race_Text;
        /// <summary>
        /// A new participant starts at 0.0.
        /// </summary>
        private Double _AccountBalance;
        /// <summary>
        /// Until State is set it holds the zero value of ParticipantState.
        /// </summary>
        private ParticipantState _State;
        private String _RegistrationKey;

        /// <summary>
        /// Primärnyckel
        /// </summary>
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Förnamn
        /// </summary>
        public String FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        /// <summary>
        /// Efternamn
        /// </summary>
        public String LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// <summary>
        /// Gatuadress
        /// </summary>
        public String Street
        {
            get { return _Street; }
            set { _Street = value; }
        }

        /// <summary>
        /// Ort
        /// </summary>
        public String City
        {
            get { return _City; }
            set { _City = value; }
        }

        /// <summary>
        /// Postnr
        /// </summary>
        public String Zip
        {
            get { return _ZipCode; }
            // The Zip property is backed by _ZipCode, so the property and field names differ.
            set { _ZipCode = value; }
        }

        /// <summary>
        /// Telefonnr
        /// </summary>
        public String Telefon
        {
            // The Telefon property is backed by _PhoneNumber.
            get { return _PhoneNumber; }
            set { _PhoneNumber = value; }
        }

        /// <summary>
        /// Epostadress
        /// </summary>
        public String Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Licensnr
        /// </summary>
        public String LicenseNumber
        {
            get { return _LicenseNumber; }
            set { _LicenseNumber = value; }
        }

        /// <summary>
        /// Tävlingsklass
        /// </summary>
        public Guid? RaceID
        {
            get { return _RaceID; }
            // Assigning null clears the race assignment.
            set { _RaceID = value; }
        }

        /// <summary>
        /// Startklass
        /// </summary>
        public Guid? StartClassID
        {
            get { return _StartClassID; }
            // Assigning null clears the start class assignment.
            set { _StartClassID = value; }
        }

        /// <summary>
        /// Födelsedatum
        /// </summary>
        public DateTime Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }

        /// <summary>
        /// Förening
        /// </summary>
        public string Club
        {
            get { return _Club; }
            set { _Club = value; }
        }

        /// <summary>
        /// Deltagarens kön
        /// </summary>
        public GenderType Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }

        /// <summary>
        /// Startnr
        /// </summary>
        public String StartNumber
        {
            get { return _StartNumber; }
            set { _StartNumber = value; }
        }

        /// <summary>
        /// Namn på deltagarens startklass
        /// </summary>
        public String StartClass_Text
        {
            get { return _StartClass_Text; }
            set { _StartClass_Text = value; }
        }

        /// <summary>
        /// Namn på deltagarens tävlingsklass
        /// </summary>
        public String Race_Text
        {
            get { return _Race_Text; }
            set { _Race_Text = value; }
        }

        /// <summary>
        /// Kontoskuld, hur mycket kunden skall betala i avgift
        /// </summary>
        public Double AccountBalance
        {
            get { return _AccountBalance; }
            set { _AccountBalance = value; }
        }

        /// <summary>
        /// Deltagarens status
        /// </summary>
        public ParticipantState State
        {
            get { return _State; }
            set { _State = value; }
        }

        /// <summary>
        /// En unik nyckel för varje person som registrerats för tävlingen.
        /// </summary>
        public String RegistrationKey
        {
            get { return _RegistrationKey; }
            // Any string is accepted here, so this class does not check that the key is unique.
            set { _RegistrationKey = value; }
        }
    }
}
