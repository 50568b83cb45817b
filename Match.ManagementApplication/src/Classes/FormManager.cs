/*
 * Keeps one shared registry of the application's MDI child windows, at most one per FormName.
 * Callers get the single FormManager via getInstance() and call ShowForm to open a window: if one
 * is already registered for that name it is brought back to the front, otherwise a new window is
 * built with its title and help text, parented to the main form, stored and shown. DisposeForm
 * closes a registered window and drops it from the registry, so the next ShowForm for that name
 * builds a fresh one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Forms;

namespace Match.ManagementApplication.Classes
{
    /// <summary>
    /// ParticipantRelease, EventConfig, StartClassEdit, RaceEdit, RoundEdit and TimesForStartNumber
    /// have no case in ShowForm's switch, so asking ShowForm for them creates and registers
    /// nothing.
    /// </summary>
    public enum FormName {ParticipantListing, ParticipantEdit, AppConfig, StartNumberHandout, ParticipantRelease, EventConfig, RaceList, 
        StartClassEdit, RaceEdit, RoundEdit, ParticipantList, ResultList, TimesForStartNumber, RoundInformationList, CertificatePrint, AllRegistredTimes,
        RoundInfoForParticipant, FastesRound, DataCheck, DataImport}
    public class FormManager {
        /// <summary>
        /// Created on the first getInstance() call; every later call returns this same object, so
        /// all callers share one window registry.
        /// </summary>
        private static FormManager FormManagerObject;
        /// <summary>
        /// Maps each name to the live window built for it; an entry exists from ShowForm creating
        /// the window until DisposeForm removes it.
        /// </summary>
        private Dictionary<FormName, Form> _ApplicationForms;

        private FormManager() {
            _ApplicationForms = new Dictionary<FormName, System.Windows.Forms.Form>();
        }

        public static FormManager getInstance() {
            if (FormManagerObject == null) {
                FormManagerObject = new FormManager();
            }
            return FormManagerObject;
        }


        /// <summary>
        /// A name with no registered window is ignored. Removing the entry after Dispose matters: a
        /// disposed form cannot be shown again, so ShowForm must not find it.
        /// </summary>
        internal void DisposeForm(FormName FormName) {
            if (_ApplicationForms.ContainsKey(FormName)) {
                _ApplicationForms[FormName].Dispose();
                _ApplicationForms.Remove(FormName);
            }
        }
        /// <summary>
        /// MainForm is used only when a new window is created; for an existing window it is not
        /// read.
        /// </summary>
        internal void ShowForm(FormName FormName, frmMain MainForm) {
            if (_ApplicationForms.ContainsKey(FormName)) {
                _ApplicationForms[FormName].Show();
                // Restores a minimized or maximized child to normal size so the re-shown window is
                // actually visible.
                _ApplicationForms[FormName].WindowState = FormWindowState.Normal;
                _ApplicationForms[FormName].BringToFront();
            }
            else {
                // Every window built below derives from MatchForm and receives its own FormName, a
                // German title and a German help text; it stays null if the switch has no case for
                // the name.
                MatchForm Form = null;
                switch (FormName) {
                    case FormName.ParticipantListing:
                        Form = new frmParticipantManagement(FormName.ParticipantListing, "Starterübersicht", "Hier sehen Sie alle angelegten Starter. Die farblichen Unterschiede der Starter beschreiben den Status. In der letzten Spalte können Sie den Kontostand des Starters einsehen. Über einen Doppelklick auf einen Starter, öffnet sich der Bearbeitungsmodus!");
                        break;
                    case FormName.ParticipantEdit:
                        Form = new frmParticipantManagement(FormName.ParticipantEdit, "Starterbearbeitung", "Sie können jetzt den aktuellen Starter bearbeiten.");
                        break;

                    case FormName.AppConfig:
                        Form = new frmAppConfig(FormName.AppConfig, "MaTCH Systemverwaltung", "Hier können Sie die Systemeinstellung der MaTCH Starterverwaltung ändern und anpassen!.");
                        break;

                    case FormName.StartNumberHandout:
                        Form = new frmStartNumberHandout(FormName.StartNumberHandout, "Startnummernausgabe", "Sie können hier die vorangemeldeten Starter freigeben und die Startnummer zuweisen.");
                        break;
                    case FormName.RaceList:
                        Form = new frmRaceManagement(FormName.RaceList, "Wettkampfstrecken / Startklassen", "Hier finden Sie alle vorhandenen Wettkampfstrecken und Startklassen. Über einen Doppelklick können Sie eine vorhandene Startklasse bzw. Wettkampfstrecke bearbeiten.");
                        break;
                    case FormName.ParticipantList:
                        Form = new frmParticipantList(FormName.ParticipantList, "Starterliste", "Hier können Sie einer Lister der angemeldeten Starter ausdrucken.");
                        break;
                    case FormName.ResultList:
                        Form = new frmResultList(FormName.ResultList, "Ergebnislisten", "Sobald die ersten Wertungsplätze das Rennen beendet haben, können Sie hier die Ergebnisse einsehen!");
                        break;
                    case FormName.RoundInformationList:
                        Form = new frmRoundSpeed(FormName.RoundInformationList, "Rundengeschwindigkeiten", "Hier können Sie die Geschwindigkeiten der Starter pro Runde in den Verschiedenen Rennen einsehen.");
                        break;
                    case FormName.CertificatePrint:
                        Form = new frmCertificatePrint(FormName.CertificatePrint, "Urkundendruck", "Geben sie die Startnummer des Starters ein, zu dem Sie die entsprechende Urkunde ausdrucken möchten!");
                        break;
                    case FormName.AllRegistredTimes:
                        Form = new frmAllTimes(FormName.AllRegistredTimes, "Alle Zeiten Bericht", "Sie sehen in diesem Bericht alle registrierten Zeiten.");
                        break;
                    case FormName.RoundInfoForParticipant:
                        Form = new frmParticipantAnalysisResult(FormName.RoundInfoForParticipant, "Starterauswertung", "Hier können Sie alle Rundeninformationen für eine Startnummer abfragen.");
                        break;
                    case FormName.FastesRound:
                        Form = new frmFastestRound(FormName.FastesRound, "Schnellste Runde", "Hier können Sie abfragen, wer die schnellste Runde gefahren ist.");
                        break;
                    case FormName.DataCheck:
                        Form = new frmDataCheck(FormName.DataCheck, "Rohdatenabgleich", "Hier haben Sie die Möglichkeit die gesammelten Rohdaten der Timing Application gegen die Hauptdatenbank abzugleichen!");
                        break;
                    case FormName.DataImport:
                            Form = new frmDataImport(FormName.DataImport, "Datenimport", "Importieren Sie hier die in einer CSV Datei vorliegenden Starter.");
                            break;
                }
                // Only a window that was actually built is registered, so names with no case leave
                // the dictionary unchanged.
                if (Form != null) {
                    // Setting MdiParent makes the window a child inside the main form instead of a
                    // separate top-level window.
                    Form.MdiParent = MainForm;
                    // Add would throw on an existing key, but this branch runs only when
                    // ContainsKey was false, so the name is new here.
                    _ApplicationForms.Add(FormName, Form);
                    Form.Show();
                }
            }
        }
    }
}
