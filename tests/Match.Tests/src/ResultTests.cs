/*
 * Checks the four finish-time lists of RegistredTime against one fixture that is rebuilt for each
 * test. The constructor makes a new database, two races, two classes and starters with their
 * times, then registers the common start time on both races. Each list is reduced to its start
 * numbers joined by commas, so every assertion shows both who qualifies and in what order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Match.Business;
using Match.Common;
using Xunit;

namespace Match.Tests
{
    /// <summary>
    /// A race of two rounds (5 and 7 km): 1, 6 and 2 (female) of class A and 3 of class B finish,
    /// 4 has one time only; 9 finishes a one-round race of its own.
    /// </summary>
    public class ResultTests
    {
        private readonly Race _Race;
        private readonly StartClass _ClassA;

        public ResultTests()
        {
            TestDatabase.Create();
            _Race = Build.Race("12 km", 5, 7);
            Race other = Build.Race("2 km", 2);
            _ClassA = Build.StartClass("A", 0);
            StartClass classB = Build.StartClass("B", 50);
            Build.Starter("1", "Eins", _Race, _ClassA, GenderType.Male);
            Build.Starter("2", "Zwei", _Race, _ClassA, GenderType.Female);
            Build.Starter("3", "Drei", _Race, classB, GenderType.Male);
            Build.Starter("4", "Vier", _Race, _ClassA, GenderType.Male);
            Build.Starter("6", "Sechs", _Race, _ClassA, GenderType.Male);
            Build.Starter("9", "Neun", other, _ClassA, GenderType.Male);
            Build.Times("1", 20, 41);
            Build.Times("2", 22, 45);
            Build.Times("3", 25, 50);
            Build.Times("4", 30);
            Build.Times("6", 21, 43);
            Build.Times("9", 10);
            _Race.RegisterStart(Build.Start);
            other.RegisterStart(Build.Start);
        }

        [Fact]
        public void FinishTimeListsInOrder()
        {
            Func<List<RegistredTime>, string> numbers = list => string.Join(",", list.Select(t => t.StartNumber));
            DateTime all = DateTime.MaxValue;

            // Finishers come in the order of their last times, 41, 43, 45 and 50 minutes after the
            // start. Starter 4 is left out because it has only one time in a two-round race, and 9
            // belongs to the other race.
            Assert.Equal("1,6,2,3", numbers(RegistredTime.GetFinishTimesPosTotal(all, _Race)));
            Assert.Equal("1,6,3", numbers(RegistredTime.GetFinishTimesPosTotalGender(all, _Race, GenderType.Male)));
            Assert.Equal("1,6,2", numbers(RegistredTime.GetFinishTimesPosStartClass(all, _Race, _ClassA)));
            Assert.Equal("2", numbers(RegistredTime.GetFinishTimesPosStartClassGender(all, _Race, _ClassA, GenderType.Female)));
            // With the cutoff at 44 minutes, only 1 (41) and 6 (43) have finished; 2 finishes at
            // 45.
            Assert.Equal("1,6", numbers(RegistredTime.GetFinishTimesPosTotal(Build.Start.AddMinutes(44), _Race)));
        }
    }
}
