/*
 * Drives the management program's data entry forms by calling the methods their buttons use,
 * without clicking. Each test starts from TestDatabase.Create, which gives fresh data and settings
 * in a folder, and builds records through Build. Most checks then read the stored result back
 * through the business classes' static getters rather than through the form. Forms sit in using
 * blocks, so each is disposed when its test step ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Match.ApplicationControl;
using Match.Business;
using Match.Common;
using Match.ManagementApplication.Classes;
using Match.ManagementApplication.Forms;
using Xunit;

namespace Match.Tests
{
    /// <summary>
    /// The management program's data entry forms, driven through the methods their buttons call.
    /// </summary>
    public class DataEntryTests
    {
        [Fact]
        public void MissingDatabaseEndsProgramWithoutQuestion()
        {
            // The configured database file is never created in that folder, so opening the
            // database must fail.
            string folder = TestDatabase.Create();
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.DatabasePath, Path.Combine(folder, "Fehlt.mdb"));
            // frmMain reads the entry assembly, so one must exist before the form is made.
            Build.EntryAssembly();
            List<string> messages = new List<string>();
            using (frmMain form = new frmMain())
            using (Timer timer = new Timer { Interval = 200 })
            {
                // Answers every message box with No
                timer.Tick += (sender, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) { messages.Add(box.Text); box.DialogResult = DialogResult.No; } };
                // While Show runs the form's start-up, the tick answers every other open form,
                // such as a message box, with No and records its title.
                timer.Start();
                form.Show();
                timer.Stop();
                // The form disposed itself during Show, so the missing database ended the program.
                Assert.True(form.IsDisposed);
            }
            // Exactly one box appeared, with an empty title; any further question would add a
            // second entry and fail this check.
            Assert.Equal(new[] { "" }, messages);
        }

        [Fact]
        public void ParticipantManagementSavesEveryField()
        {
            TestDatabase.Create();
            Race race = Build.Race("10 km", 10);
            using (frmParticipantManagement form = new frmParticipantManagement(FormName.ParticipantListing, "", ""))
            {
                form.ShowParticipant(new Participant());
                Build.Find<TextBox>(form, "textBoxFirstName").Text = "Max";
                Build.Find<TextBox>(form, "textBoxClub").Text = "RSC";
                // The number is typed with spaces around it and must come back as "12", so saving
                // trims it.
                Build.Find<TextBox>(form, "textBoxStartNumber").Text = " 12 ";
                Build.Find<ComboBox>(form, "comboBoxGender").SelectedItem = "Male";
                Build.Find<ComboBox>(form, "comboBoxState").SelectedItem = "Started";
                // The race box is chosen by the race's ID through FormHelper, not by its text.
                FormHelper.getInstance().SelectIDComboBox(Build.Find<ComboBox>(form, "comboBoxRace"), race.ID);
                Assert.True(form.SaveParticipant());
            }

            Participant saved = Assert.Single(Participant.GetAll());
            // The six stored fields are joined into one string so a single comparison checks them
            // all; RaceName comes from the linked race.
            Assert.Equal("Max|RSC|12|Male|Started|10 km", string.Join("|", saved.FirstName, saved.Club, saved.StartNumber, saved.Gender, saved.State, saved.RaceName));
        }

        [Fact]
        public void AppConfigWritesSettingsAndStartClassFollowsSelection()
        {
            string folder = TestDatabase.Create("None");
            StartClass herren = Build.StartClass("Herren", 18);
            string database = Path.Combine(folder, "Anders.mdb");
            using (frmAppConfig form = new frmAppConfig(FormName.AppConfig, "", ""))
                form.SaveConfig(database, "Warning", "AgeGroup");

            string[] lines = File.ReadAllLines(Path.Combine(folder, "Test.ini"));
            Assert.Contains("DatabasePath=" + database, lines);
            Assert.Contains("LogLevel=Warning", lines);
            Assert.Contains("AutoStartClassSelection=AgeGroup", lines);
            // The newly saved AgeGroup selection takes effect at once: a birthday in 1990 yields
            // the class with start age 18.
            Assert.Equal(herren.ID, StartClass.GetByBirthday(new DateTime(1990, 5, 1)).ID);
        }

        [Fact]
        public void StartNumberHandoutReleasesWithFreeNumberOnly()
        {
            TestDatabase.Create();
            Race race = Build.Race("10 km", 10);
            // This released starter already holds number 5, so that number is not free.
            Build.Starter("5", "Fuenf", race, null, GenderType.Male, ParticipantState.Released);
            Participant waiting = Build.Starter("", "Wartend", null, null, GenderType.Male, ParticipantState.WaitingForRelease);
            using (frmStartNumberHandout form = new frmStartNumberHandout(FormName.StartNumberHandout, "", ""))
            {
                // An empty search text lists only the waiting starter; the released one is left
                // out.
                Assert.Equal(new[] { waiting.ID }, form.SearchParticipants("").Select(p => p.ID));
                // A non-null result marks a refusal, because 5 is taken. Null marks success with
                // the free number 6.
                Assert.NotNull(form.ReleaseParticipant(waiting.ID, "5", race.ID));
                Assert.Null(form.ReleaseParticipant(waiting.ID, "6", race.ID));
            }

            Participant released = Participant.Get(waiting.ID);
            Assert.Equal("6|Released|10 km", string.Join("|", released.StartNumber, released.State, released.RaceName));
        }

        [Fact]
        public void RaceManagementSavesAndDeletesRaceWithRounds()
        {
            TestDatabase.Create();
            using (frmRaceManagement form = new frmRaceManagement(FormName.RaceList, "", ""))
            {
                form.ShowRace(new Race());
                // Saving a round before its race has been saved gives a non-null result, so the
                // round is refused.
                Assert.NotNull(form.SaveRound(1, "Runde 1", 2.5));
                form.SaveRace("Lauf", RaceState.preparing);
                // The same round is saved again once the race exists.
                form.SaveRound(1, "Runde 1", 2.5);
                form.ShowRound(new Round());
                form.SaveRound(2, "Runde 2", 4);
                form.ShowStartClass(new StartClass());
                form.SaveStartClass("Herren", 18);

                Race race = Assert.Single(Race.GetAll());
                // Lenght is the sum of the round distances: 2.5 + 4 = 6.5.
                Assert.Equal(6.5, race.Lenght);
                Assert.Equal("Herren", Assert.Single(StartClass.GetAll()).Name);

                // Deleting the race also removes its rounds, as the two empty checks after the
                // form show.
                form.DeleteRace();
            }
            Assert.Empty(Race.GetAll());
            Assert.Empty(Round.GetAll());
        }

        [Fact]
        public void ParticipantListFiltersByRaceAndGender()
        {
            TestDatabase.Create();
            Race race = Build.Race("10 km", 10), other = Build.Race("5 km", 5);
            Build.Starter("1", "A", race, null, GenderType.Male);
            Build.Starter("2", "B", race, null, GenderType.Female);
            Build.Starter("3", "C", other, null, GenderType.Male);
            // Starter D is in the race but has no start number.
            Build.Starter("", "D", race, null, GenderType.Male);
            using (frmParticipantList form = new frmParticipantList(FormName.ParticipantList, "", ""))
            {
                // With no filter, all four starters are listed, D included.
                Assert.Equal(4, form.FillList(null, null, null).Count);
                // Filtering by race gives A and B only: C is in another race, and D drops out
                // although it is in this race.
                Assert.Equal("A,B", string.Join(",", form.FillList(race, null, null).Select(p => p.LastName).OrderBy(n => n)));
                Assert.Equal("B", Assert.Single(form.FillList(race, null, GenderType.Female)).LastName);
            }
        }

        [Fact]
        public void DataImportAddsWaitingStartersAndReportsBadRows()
        {
            // The start class is chosen by real age here, which is how the imported starter below
            // gets its class from the birthday.
            TestDatabase.Create("RealAge");
            Race race = Build.Race("10 km", 10);
            Build.StartClass("Herren", 18);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllLines(file, new[] {
                "FirstName;LastName;Street;Zip;City;Birthday;Gender;Club;Email;Telefon;LicenseNumber;RegistrationKey",
                "Max;Muster;Weg 1;12345;Stadt;01.05.1990;Male;RSC;m@x.de;0123;L1;K1",
                "Eva;Falsch;;;;31.02.1990;Female;;;;;",
                "Zu;Kurz" });

            int imported;
            List<string> errors;
            using (frmDataImport form = new frmDataImport(FormName.DataImport, "", ""))
                errors = form.ImportFile(file, race, out imported);

            Assert.Equal(1, imported);
            Assert.Equal(new[] { "Zeile 3", "Zeile 4" }, errors.Select(e => e.Substring(0, 7)));
            Participant starter = Assert.Single(Participant.GetAll());
            // The one good row becomes a starter who waits for release, in the chosen race, with
            // the class derived from the 1990 birthday.
            Assert.Equal("Muster|WaitingForRelease|10 km|Herren|1990-05-01", string.Join("|", starter.LastName, starter.State, starter.RaceName, starter.StartClassName, starter.Birthday.ToString("yyyy-MM-dd")));
        }
    }
}
