/*
 * Takes in start-number times and race starts from any thread, records them on disk, and passes
 * them to the database on a background thread whenever the database file exists.
 * RegisterStartNumber and RegisterRaceStart only enqueue under a lock. The Assuming thread drains
 * both queues: it appends each item to a CSV archive, adds it to a pending list, rewrites that
 * list's XML backup and, for result times, raises OnIncomingStarterInfo. The Transferring thread
 * takes the head of each pending list, writes it through the business layer, removes it and
 * rewrites the backup. The constructor reloads both backups, so items still pending at the last
 * shutdown are sent first. Participant and race summaries are cached in XML files so they can be
 * read while offline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Reflection;
using System.IO;

using Match.ApplicationControl;
using Match.Common;
using Match.Business;

namespace Match.TimingApplication.Classes
{
    public class TransferManager
    {
        #region Members

        private Thread _TransferThread;
        /// <summary>
        /// Read by the loops of both threads. Stop clears it, and each thread exits after finishing
        /// its current item or round.
        /// </summary>
        private bool _KeepGoing = true;
        /// <summary>
        /// Pause in milliseconds between polling rounds of both threads; the constructor sets it to
        /// 200.
        /// </summary>
        private int _ThreadSleep;
        /// <summary>
        /// Last known database state. DatabaseOnline uses it only to log each change once.
        /// </summary>
        private bool _DatabaseOnline;
        /// <summary>
        /// Starter times not yet written to the database, in arrival order. Assuming appends,
        /// Transferring always works on index 0, and every change is mirrored to the Backup XML
        /// file.
        /// </summary>
        private List<StarterTimeItem> _List_RegistredStarterTimes;
        /// <summary>
        /// Handoff from callers to the Assuming thread. Only Assuming dequeues, so a nonzero Count
        /// seen outside the lock cannot drop to zero before its Dequeue.
        /// </summary>
        private Queue<StarterTimeItem> _IncomingStarterTimeItemsQueue;

        private Thread _AssumeThread;
        private List<RaceTimeItem> _List_RaceStartTimes;
        private Queue<RaceTimeItem> _IncomingRaceStartItemsQueue;

        private List<StarterTimeItem> _ErrorStarterTimeItems;

        /// <summary>
        /// Cache from start number, untrimmed and never blank, to participant details. It is used
        /// to build the event payload.
        /// </summary>
        private Dictionary<string, StarterInfo> _StarterInfos;
        private List<RaceInfo> _RaceInfo;

        #endregion

        #region Constructor

        public TransferManager()
        {
            // Starts as online, so a missing database file on the first check logs the OFFLINE
            // transition.
            _DatabaseOnline = true;
            _KeepGoing = true;
            _ThreadSleep = 200;

            _IncomingStarterTimeItemsQueue = new Queue<StarterTimeItem>();
            _IncomingRaceStartItemsQueue = new Queue<RaceTimeItem>();

            // Backups are loaded before the threads start, so items pending from a previous run
            // are ahead of new ones in the lists.
            _List_RegistredStarterTimes = GetStarterTimesBackupFromDisk();
            _List_RaceStartTimes = GetRaceStartTimesBackupFromDisk();

            InitializeStarterInfos();
            InitializeRaceInfos();

            _ErrorStarterTimeItems = new List<StarterTimeItem>();

            // Both threads start only after every list and cache exists, because their loops read
            // them at once.
            _AssumeThread = new Thread(Assuming);
            _AssumeThread.Name = "AssumeThread";
            _AssumeThread.IsBackground = true;
            _AssumeThread.Priority = ThreadPriority.BelowNormal;
            _AssumeThread.Start();

            _TransferThread = new Thread(Transferring);
            _TransferThread.IsBackground = true;
            _TransferThread.Name = "TransferThread";
            _TransferThread.Priority = ThreadPriority.BelowNormal;
            _TransferThread.Start();
        }
        #endregion

        #region Events

        public event IncomingStarterInfo OnIncomingStarterInfo;

        #endregion

        #region Methods

        public void RegisterStartNumber(StarterTimeItem StarterTimeItem)
        {
            // A start number that is blank or only whitespace is dropped without notice. A null
            // start number throws here, from Trim.
            if (!StarterTimeItem.StartNumber.Trim().Equals(""))
            {
                lock (_IncomingStarterTimeItemsQueue)
                {
                    _IncomingStarterTimeItemsQueue.Enqueue(StarterTimeItem);
                }
            }
        }

        public void RegisterRaceStart(RaceTimeItem Item)
        {
            lock (_IncomingRaceStartItemsQueue)
            {
                _IncomingRaceStartItemsQueue.Enqueue(Item);
            }
        }

        /// <summary>
        /// Reloads races from the database on each call, or from the cache file when offline, and
        /// returns the shared list itself. If the database read fails, the previous list is
        /// returned.
        /// </summary>
        public List<RaceInfo> GetRaces()
        {
            InitializeRaceInfos();
            return _RaceInfo;
        }
        
        /// <summary>
        /// Blocks the caller until both threads have left their loops, polling every 100 ms. At
        /// most one item per thread is still processed after the flag is cleared.
        /// </summary>
        public void Stop()
        {
            _KeepGoing = false;

            while (_AssumeThread.IsAlive)
            {
                System.Threading.Thread.Sleep(100);
            }
            while (_TransferThread.IsAlive)
            {
                System.Threading.Thread.Sleep(100);
            }
            
        }

        private void Assuming()
        {
            MatchAppControl.GetInstance().LogInfo("AssumingThread gestartet...");
            while (_KeepGoing)
            {
                while(_IncomingStarterTimeItemsQueue.Count > 0)
                {
                    StarterTimeItem Item;
                    lock (_IncomingStarterTimeItemsQueue)
                    {
                        Item = _IncomingStarterTimeItemsQueue.Dequeue();
                    }
                    // Archiving comes first. A failed archive write is only logged, so the item
                    // still reaches the pending list.
                    ArchiveStarterTime(Item);
                    lock (_List_RegistredStarterTimes)
                    {
                        _List_RegistredStarterTimes.Add(Item);
                    }
                    // Only result-mode items raise the event. Items in other modes are just queued
                    // for unregistering.
                    if (Item.TimingMode == TimingMode.Result)
                    {
                        FireIncomingStarterInfoEvent(Item);
                    }
                    
                    // Rewrites the whole backup file after every item, so a crash loses at most
                    // the item in hand.
                    SaveRegistredStarterTimeItems();
                }

                // Race starts in this round are handled only after every queued starter time.
                while (_IncomingRaceStartItemsQueue.Count > 0)
                {
                    RaceTimeItem Item;
                    lock (_IncomingRaceStartItemsQueue)
                    {
                        Item = _IncomingRaceStartItemsQueue.Dequeue();
                    }
                    ArchiveRaceStartTime(Item);
                    lock (_List_RaceStartTimes)
                    {
                        _List_RaceStartTimes.Add(Item);
                    }
                    SaveRaceStartTimeItems();
                }
                
                Thread.Sleep(_ThreadSleep);
            }
            MatchAppControl.GetInstance().LogInfo("AssumingThread beendet...");
        }

        private void Transferring()
        {
            MatchAppControl.GetInstance().LogInfo("TransferingThread gestartet...");
            while (_KeepGoing)
            {
                // DatabaseOnline is checked before each item. When the file disappears, the loop
                // stops and the items stay pending until it returns.
                while (DatabaseOnline() && _List_RegistredStarterTimes.Count > 0 && _KeepGoing)
                {
                    try
                    {
                        StarterTimeItem Item = _List_RegistredStarterTimes[0];
                        // A result item is removed even when Register reports a status other than
                        // Ok. That status is only logged, and the item remains in the archive CSV.
                        if (Item.TimingMode == TimingMode.Result)
                        {
                            RegistredTime RegTime = new RegistredTime(Item.StartNumber, Item.Time);
                            TimeRegistrationResult Result = RegTime.Register();
                            if (Result != TimeRegistrationResult.Ok)
                            {
                                MatchAppControl.GetInstance().LogWarning("RegTime Fehler für Startnummer " + Item.StartNumber + " = " + Result.ToString() + "( " + Item.Time.Ticks.ToString() + ")");
                            }
                            lock (_List_RegistredStarterTimes)
                            {
                                _List_RegistredStarterTimes.Remove(Item);
                            }
                            SaveRegistredStarterTimeItems();
                        }
                        else
                        {
                            // Other modes undo an earlier registration. The item is removed only
                            // when UnRegister returns true; otherwise it stays at index 0 and is
                            // retried every 100 ms, and later items wait behind it.
                            RegistredTime RegTime = new RegistredTime(Item.StartNumber, Item.Time);
                            if (RegTime.UnRegister())
                            {
                                lock (_List_RegistredStarterTimes)
                                {
                                    _List_RegistredStarterTimes.Remove(Item);
                                }
                                SaveRegistredStarterTimeItems();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MatchAppControl.GetInstance().LogException(e);
                    }
                    Thread.Sleep(100);
                }

                // Race starts are sent only once the starter list is empty or the database goes
                // offline. An exception from the lookup or from RegisterStart keeps the head item
                // for retry.
                while (DatabaseOnline() && _List_RaceStartTimes.Count > 0 && _KeepGoing)
                {
                    try
                    {
                        RaceTimeItem Item = _List_RaceStartTimes[0];
                        Race Race = Match.Business.Race.Get(Item.RaceID);
                        Race.RegisterStart(Item.StartTime);
                        lock (_List_RaceStartTimes)
                        {
                            _List_RaceStartTimes.Remove(Item);
                        }
                        SaveRaceStartTimeItems();
                    }
                    catch (Exception e)
                    {
                        MatchAppControl.GetInstance().LogException(e);
                    }
                    Thread.Sleep(100);
                }

                Thread.Sleep(_ThreadSleep);
            }
            MatchAppControl.GetInstance().LogInfo("TransferingThread beendet...");
        }

        private void SaveRegistredStarterTimeItems()
        {
            // The lock on the list makes the other thread's Add or Remove wait until the file is
            // fully written. The file sits in the Backup folder next to the entry assembly.
            lock (_List_RegistredStarterTimes)
            {
                XMLSerializer.Serialize(_List_RegistredStarterTimes, typeof(List<StarterTimeItem>), Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Backup\\RegistredStarterTimeItems.xml");
            }
        }

        private void SaveRaceStartTimeItems()
        {
            lock (_List_RaceStartTimes)
            {
                XMLSerializer.Serialize(_List_RaceStartTimes, typeof(List<RaceTimeItem>), Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Backup\\RaceStartTimeItems.xml");
            }
        }

        private bool DatabaseOnline()
        {
            // Online means only that the configured database path exists as a file; no connection
            // is tried. Example: once the file vanishes, the first call logs OFFLINE and later
            // calls stay silent until the file is back.
            if (File.Exists(MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.DatabasePath)))
            {
                if (!_DatabaseOnline)
                {
                    MatchAppControl.GetInstance().LogWarning("Datenbankstatus -> ONLINE");
                    _DatabaseOnline = true;
                }
                return true;
            }
            else
            {
                if (_DatabaseOnline)
                {
                    MatchAppControl.GetInstance().LogWarning("Datenbankstatus -> OFFLINE");
                    _DatabaseOnline = false;
                }
                return false;
            }
        }

        /// <summary>
        /// Lädt die Liste der noch nicht auf der Datenbank gespeicherten Zeiten
        /// </summary>
        private List<StarterTimeItem> GetStarterTimesBackupFromDisk()
        {
            MatchAppControl.GetInstance().LogInfo("Initialisieren der gepufferten Starterzeiten von Festplatte...");
            // A missing or unreadable backup is logged, and the method returns an empty list, so a
            // first run starts with nothing pending.
            try
            {
                return (List<StarterTimeItem>)XMLSerializer.DeSerialize(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Backup\\RegistredStarterTimeItems.xml", typeof(List<StarterTimeItem>));
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
                return new List<StarterTimeItem>();
            }
        }

        /// <summary>
        /// Lädt die Liste der noch nicht auf der Datenbank gespeicherten Wettkampfstarts
        /// </summary>
        private List<RaceTimeItem> GetRaceStartTimesBackupFromDisk()
        {
            MatchAppControl.GetInstance().LogInfo("Initialisieren der gepufferten Wettkampfstarts von Festplatte...");
            // Same fallback as for starter times: any read failure yields an empty pending list.
            try
            {
                return (List<RaceTimeItem>)XMLSerializer.DeSerialize(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Backup\\RaceStartTimeItems.xml", typeof(List<RaceTimeItem>));
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
                return new List<RaceTimeItem>();
            }
        }

        /// <summary>
        /// Archiviert den Zeitdatensatz
        /// </summary>
        private void ArchiveStarterTime(StarterTimeItem Item)
        {
            FileStream _ZeitArchivStream = null;
            StreamWriter _ZeitArchivStreamWriter = null;
            // One semicolon-separated line: start number, time in ticks, time as text in the
            // current culture, identifier, and mode name. The ticks keep the exact value, whatever
            // the text format.
            string Segment = Item.StartNumber + ";" + Item.Time.Ticks.ToString() + ";" + Item.Time.ToString() + ";" + Item.TimeID.ToString() + ";" + Item.TimingMode;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Archive\\");
                // Append mode grows a single file across runs. FileShare.Read lets other programs
                // read it while it is open. Closing the writer in finally also closes this stream.
                _ZeitArchivStream = new FileStream(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Archive\\RegistredParticipantTimes.csv", FileMode.Append, FileAccess.Write, FileShare.Read);
                _ZeitArchivStreamWriter = new StreamWriter(_ZeitArchivStream, System.Text.Encoding.GetEncoding(1252));
                _ZeitArchivStreamWriter.WriteLine(Segment);
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
            }
            finally
            {
                if (_ZeitArchivStreamWriter != null)
                {
                    _ZeitArchivStreamWriter.Flush();
                    _ZeitArchivStreamWriter.Close();
                }
            }
        }

        private void ArchiveTimeErrors(StarterTimeItem Item)
        {
            FileStream _ErrorArchivStream = null;
            StreamWriter _ErrorArchivStreamWriter = null;
            string Segment = Item.StartNumber + ";" + Item.Time.Ticks.ToString() + ";" + Item.Time.ToString() + ";" + Item.TimeID.ToString() + ";" + Item.TimingMode;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Archive\\");
                _ErrorArchivStream = new FileStream(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Archive\\RegistredTimesErrors.csv", FileMode.Append, FileAccess.Write, FileShare.Read);
                _ErrorArchivStreamWriter = new StreamWriter(_ErrorArchivStream, System.Text.Encoding.GetEncoding(1252));
                _ErrorArchivStreamWriter.WriteLine(Segment);
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
            }
            finally
            {
                if (_ErrorArchivStreamWriter != null)
                {
                    _ErrorArchivStreamWriter.Flush();
                    _ErrorArchivStreamWriter.Close();
                }
            }
        }

        /// <summary>
        /// Archiviert den Wettkampfstart
        /// </summary>
        private void ArchiveRaceStartTime(RaceTimeItem Item)
        {
            FileStream _ZeitArchivStream = null;
            StreamWriter _ZeitArchivStreamWriter = null;
            // Race lines hold the race name, race ID, start time in ticks and start time as text.
            string Segment = Item.RaceName + ";" + Item.RaceID.ToString() + ";" + Item.StartTime.Ticks.ToString() + ";" + Item.StartTime.ToString();
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Archive\\");
                _ZeitArchivStream = new FileStream(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Archive\\RegistredRaceStarts.csv", FileMode.Append, FileAccess.Write, FileShare.Read);
                _ZeitArchivStreamWriter = new StreamWriter(_ZeitArchivStream, System.Text.Encoding.GetEncoding(1252));
                _ZeitArchivStreamWriter.WriteLine(Segment);
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
            }
            finally
            {
                if (_ZeitArchivStreamWriter != null)
                {
                    _ZeitArchivStreamWriter.Flush();
                    _ZeitArchivStreamWriter.Close();
                }
            }
        }
        
        /// <summary>
        /// A cache miss triggers one full reload from the database. The result is null if the
        /// number is still unknown or the database is offline. Example: a participant added after
        /// startup is found on the first time registered for them.
        /// </summary>
        private StarterInfo GetStarterByStartNumber(string StartNumber)
        {
            if (!_StarterInfos.ContainsKey(StartNumber))
            {
                RefreshStarterList();
                if (!_StarterInfos.ContainsKey(StartNumber))
                {
                    return null;
                }
                return _StarterInfos[StartNumber];
            }
            return _StarterInfos[StartNumber];
        }

        /// <summary>
        /// Builds a new dictionary and swaps it in only on success. If the read fails or two
        /// participants share a start number (Dictionary.Add throws), the exception is logged and
        /// the old cache and file stay as they were.
        /// </summary>
        private void RefreshStarterList()
        {
            if (DatabaseOnline())
            {
                try
                {
                    Dictionary<string, StarterInfo> _ParticipantInfos = new Dictionary<string, StarterInfo>();
                    List<Participant> _Participants = Participant.GetAll();
                    foreach (Participant _Participant in _Participants)
                    {
                        if (_Participant.StartNumber.Trim() != "")
                        {
                            StarterInfo _ParticipantInfo = new StarterInfo();
                            _ParticipantInfo.Dictance = _Participant.RaceName;
                            _ParticipantInfo.FirstName = _Participant.FirstName;
                            _ParticipantInfo.LastName = _Participant.LastName;
                            _ParticipantInfo.StartClass = _Participant.StartClassName;
                            _ParticipantInfo.StartNumber = _Participant.StartNumber;
                            _ParticipantInfos.Add(_Participant.StartNumber, _ParticipantInfo);
                        }
                    }
                    _StarterInfos = _ParticipantInfos;

                    SaveStarterPuffer();
                }
                catch (Exception e)
                {
                    MatchAppControl.GetInstance().LogException(e);
                }
            }
        }

        /// <summary>
        /// Same load as RefreshStarterList, except that when offline it takes the cached file
        /// instead of doing nothing.
        /// </summary>
        private void InitializeStarterInfos()
        {
            if (_StarterInfos == null)
            {
                // Guarantees a non-null dictionary even when the database load below throws.
                _StarterInfos = new Dictionary<string, StarterInfo>();
            }

            if (DatabaseOnline())
            {
                try
                {
                    List<Participant> _Participants = Participant.GetAll();
                    Dictionary<string, StarterInfo> _ParticipantInfos = new Dictionary<string, StarterInfo>();
                    foreach (Participant _Participant in _Participants)
                    {
                        if (_Participant.StartNumber.Trim() != "")
                        {
                            StarterInfo _ParticipantInfo = new StarterInfo();
                            _ParticipantInfo.Dictance = _Participant.RaceName;
                            _ParticipantInfo.FirstName = _Participant.FirstName;
                            _ParticipantInfo.LastName = _Participant.LastName;
                            _ParticipantInfo.StartClass = _Participant.StartClassName;
                            _ParticipantInfo.StartNumber = _Participant.StartNumber;
                            _ParticipantInfos.Add(_Participant.StartNumber, _ParticipantInfo);
                        }
                    }
                    _StarterInfos = _ParticipantInfos;

                    SaveStarterPuffer();
                }
                catch (Exception e)
                {
                    MatchAppControl.GetInstance().LogException(e);
                }
            }
            else
            {
                _StarterInfos = GetStarterPuffer();
            }
        }

        private void InitializeRaceInfos()
        {
            if (_RaceInfo == null)
            {
                _RaceInfo = new List<RaceInfo>();
            }

            if (DatabaseOnline())
            {
                try
                {
                    List<Race> _Races = Race.GetAll();
                    List<RaceInfo> _RaceInfos = new List<RaceInfo>();
                    foreach (Race _Race in _Races)
                    {
                        RaceInfo _Info = new RaceInfo();
                        _Info.ID = _Race.ID;
                        _Info.Name = _Race.Name;
                        // StarterCount is the size of each race's participant list, read once per
                        // race.
                        _Info.StarterCount = _Race.GetParticipants().Count;
                        _Info.Status = _Race.State;
                        _RaceInfos.Add(_Info);
                    }
                    _RaceInfo = _RaceInfos;

                    SaveRaceInfoPuffer();
                }
                catch (Exception e)
                {
                    MatchAppControl.GetInstance().LogException(e);
                }
            }
            else
            {
                // Offline, the list is replaced by the file contents, which is empty if the file
                // cannot be read.
                _RaceInfo = GetRaceInfoPuffer();
            }
        }

        private void SaveStarterPuffer()
        {
            try
            {
                lock (_StarterInfos)
                {
                    // The dictionary is written as a plain list of its values. GetStarterPuffer
                    // rebuilds the keys from each StartNumber.
                    List<StarterInfo> _Puffer = new List<StarterInfo>();

                    foreach (StarterInfo Info in _StarterInfos.Values)
                    {
                        _Puffer.Add(Info);
                    }
                    // Writes into the Puffer folder next to the entry assembly. A failure is only
                    // logged and leaves the old file.
                    XMLSerializer.Serialize(_Puffer, typeof(List<StarterInfo>), Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Puffer\\ParticipantPuffer.xml");
                }
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
            }
        }

        private void SaveRaceInfoPuffer()
        {
            try
            {
                lock (_RaceInfo)
                {
                    XMLSerializer.Serialize(_RaceInfo, typeof(List<RaceInfo>), Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Puffer\\RaceInfoPuffer.xml");
                }
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
            } 
        }

        private Dictionary<string, StarterInfo> GetStarterPuffer()
        {
            try
            {
                List<StarterInfo> _Puffer = (List<StarterInfo>)XMLSerializer.DeSerialize(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Puffer\\ParticipantPuffer.xml", typeof(List<StarterInfo>));

                Dictionary<string, StarterInfo> _Result = new Dictionary<string, StarterInfo>();

                // If the file holds the same start number twice, the first entry wins. Any read
                // failure gives an empty dictionary, so offline lookups return null.
                foreach (StarterInfo Info in _Puffer)
                {
                    if (!_Result.ContainsKey(Info.StartNumber))
                    {
                        _Result.Add(Info.StartNumber, Info);
                    }
                }
                return _Result;
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
                return new Dictionary<string, StarterInfo>();
            }
        }

        private List<RaceInfo> GetRaceInfoPuffer()
        {
            try
            {
                return (List<RaceInfo>)XMLSerializer.DeSerialize(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Puffer\\RaceInfoPuffer.xml", typeof(List<RaceInfo>));
            }
            catch (Exception e)
            {
                MatchAppControl.GetInstance().LogException(e);
                return new List<RaceInfo>();
            }
        }

        #endregion

        #region IncomingDataEvents

        /// <summary>
        /// Runs on the Assuming thread, and handlers are called synchronously there. The lookup,
        /// which may reload the cache, happens only when someone has subscribed. An unknown start
        /// number raises nothing.
        /// </summary>
        private void FireIncomingStarterInfoEvent(StarterTimeItem Item)
        {
            if (OnIncomingStarterInfo != null)
            {
                StarterInfo Info = GetStarterByStartNumber(Item.StartNumber);
                if (Info != null)
                {
                    // Sets the identifier on the cached object itself, so that cache entry keeps
                    // the latest time identifier.
                    Info.LastTimeID = Item.TimeID;
                    OnIncomingStarterInfo(Info);
                }
                
            }
        }
        
        #endregion

        #region Properties

        public int ItemsInQueue
        {
            get 
            {
                // Counts items waiting for the database in both pending lists, not the incoming
                // queues, and reads them without a lock.
                return _List_RegistredStarterTimes.Count + _List_RaceStartTimes.Count;
            }
        }

        #endregion
    }
}
