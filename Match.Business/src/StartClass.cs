/*
 * Wraps one StartClassData record (name and starting age), with lookups and commands passed to the
 * StartClassDataAccess singleton. It can also choose a start class from a birthday. GetByBirthday
 * reads the AutoStartClassSelection setting, computes an age with CalculateAge in one of two ways,
 * and asks the data layer for the class that fits that age.
 */
using System;
using System.Collections.Generic;

using Match.DataAccess;
using Match.DataObjects;

namespace Match.Business
{
    public class StartClass
    {
        private StartClassData _StartClassData;

        /// <summary>
        /// A new class has an empty name and StartAge 0 until they are set.
        /// </summary>
        public StartClass()
        {
            _StartClassData = new StartClassData();
            _StartClassData.ID = Guid.NewGuid();
            _StartClassData.Name = "";
            _StartClassData.StartAge = 0;
        }

        private StartClass(StartClassData StartClassData)
        {
            _StartClassData = StartClassData;
        }

        public static StartClass Get(Guid ID)
        {
            StartClassData MyStartClassData = StartClassDataAccess.getInstance().Get(ID);
            if (MyStartClassData == null) return null;
            return new StartClass(MyStartClassData);
        }

        public static List<StartClass> GetAll()
        {
            List<StartClass> myList = new List<StartClass>();
            foreach (StartClassData myData in StartClassDataAccess.getInstance().GetAll())
            {
                myList.Add(new StartClass(myData));
            }
            return myList;
        }

        public static StartClass GetByBirthday(DateTime Birthday)
        {
            int age = 0;           

            StartClassData myData = null;            
            
            // Any setting other than "AgeGroup" or "RealAge", including "None", gives null, and so
            // does an age with no matching class. Example, with the birthday in September and
            // today in March: RealAge leaves out the birthday not yet reached this year, while
            // AgeGroup measures from 1 January of the birth year and so gives one year more.
            switch (Match.ApplicationControl.MatchAppControl.GetInstance().
                        GetStringConfig(Match.ApplicationControl.ConfigEntry.AutoStartClassSelection))
            {
                case "None":
                    return null;
                case "AgeGroup":
                    age = CalculateAge(new DateTime(Birthday.Year, 1, 1));
                    myData = StartClassDataAccess.getInstance().GetRelevantStartClassForAge(age);
                    if (myData == null) return null;
                    break;
                case "RealAge":
                    age = CalculateAge(Birthday);
                    myData = StartClassDataAccess.getInstance().GetRelevantStartClassForAge(age);
                    if (myData == null) return null;
                    break;
                default:
                    return null;
            }

            return new StartClass(myData);
        }

        public void Save()
        {
            StartClassDataAccess.getInstance().Save(_StartClassData);
        }

        public bool Exists()
        {
            return StartClassDataAccess.getInstance().CheckExisting(_StartClassData);
        }

        public void Delete()
        {
            StartClassDataAccess.getInstance().Delete(_StartClassData);
        }

        public Guid ID
        {
            get { return _StartClassData.ID; }
        }

        public string Name
        {
            get { return _StartClassData.Name; }
            set { _StartClassData.Name = value; }
        }

        public int StartAge
        {
            get { return _StartClassData.StartAge; }
            set { _StartClassData.StartAge = value; }
        }

        /// <summary>
        /// Counts whole years from the birthday to today: the difference in years, less one if this
        /// year's birthday is still ahead. A birthday on 29 February counts as reached on 1 March
        /// in other years, because on 28 February the day comparison still subtracts one. Any
        /// exception yields 0.
        /// </summary>
        internal static int CalculateAge(DateTime BirthDay)
        {
            try
            {
                int ageNow = DateTime.Now.Year - BirthDay.Year;

                if ((DateTime.Now.Month < BirthDay.Month) ||
                    (((DateTime.Now.Month == BirthDay.Month)
                    && (DateTime.Now.Day < BirthDay.Day))))
                {
                    ageNow -= 1;
                }

                return ageNow;
            }
            catch
            {
                return 0;
            }
        }
    }
}
