/*
 * Checks that StartClass.GetByBirthday follows the AutoStartClassSelection setting, which is
 * changed between assertions on the one shared MatchAppControl. None gives no class, AgeGroup goes
 * by year of birth, and RealAge goes by the actual age on today's date.
 */
using System;
using Match.ApplicationControl;
using Match.Business;
using Xunit;

namespace Match.Tests
{
    public class StartClassTests
    {
        [Fact]
        public void ChosenFromBirthdayUnderEachSelection()
        {
            TestDatabase.Create("None");
            StartClass from29 = Build.StartClass("M29", 29), from30 = Build.StartClass("M30", 30);
            // Born on 31 December: 30 by year of birth, but 29 years old until that day.
            DateTime birthday = new DateTime(DateTime.Today.Year - 30, 12, 31);
            // Only on 31 December itself has the starter already turned 30, so the real-age class
            // is M30 on that day alone.
            StartClass realAgeClass = DateTime.Today.Month == 12 && DateTime.Today.Day == 31 ? from30 : from29;

            Assert.Null(StartClass.GetByBirthday(birthday));

            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.AutoStartClassSelection, "AgeGroup");
            Assert.Equal(from30.ID, StartClass.GetByBirthday(birthday).ID);
            Assert.Null(StartClass.GetByBirthday(DateTime.Today.AddYears(-10)));

            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.AutoStartClassSelection, "RealAge");
            Assert.Equal(realAgeClass.ID, StartClass.GetByBirthday(birthday).ID);
        }
    }
}
