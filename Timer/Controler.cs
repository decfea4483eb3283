/*
 * Drives a serial race timer and the competition bookkeeping behind one WinForms form. A
 * background thread reads time messages from the serial timer, or from a mock generator. It parses
 * each message into three per-track Time values and marshals them onto the UI thread. There the
 * labels are refreshed, and the first valid final time of each track is written against the team
 * at the head of that track's list box. Teams picked in a category tree are grouped per
 * association; closing a category group gives them tracks and starting numbers and appends them to
 * the starting list, which is then rendered round by round into the track list boxes. Written
 * results collect in a results list that is ranked per category and flattened into a shared
 * DataTable, while ResetTimer re-arms the per-track written flags between runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Interconnection;

namespace Timer
{
    /// <summary>
    /// One instance holds the whole session state; the constructor taking the form wires it to the
    /// labels and list boxes that the reader thread updates.
    /// </summary>
    class Controler
    {
        /// <summary>
        /// Rebuilt in place by SetDataTableResults; column 0 holds the Team object and
        /// OpenDetailResult reads it back by row index, so row positions must match the table as
        /// last built.
        /// </summary>
        public DataTable dtResults;

        /// <summary>
        /// Read throughout for portNumber, trackCount, roundCount, startingPoints and
        /// currentLeague; the track logic only handles trackCount values 1, 2 and 3.
        /// </summary>
        public Settings settings = new Settings();

        private Main _formMain;
        /// <summary>
        /// Null until TestConnectionSerialPort assigns it; until then every Read on the reader
        /// thread throws NullReferenceException and the loop waits five seconds.
        /// </summary>
        private SerialComunicator _serialComunicator;
        /// <summary>
        /// Shared singleton holding the category, association, timer-type and league lookups used
        /// below.
        /// </summary>
        private Codebooks _codebooks = Codebooks.GetInstance();
        /// <summary>
        /// RemoveItemsFromTreeViewPrezentation removes associations by top-level node index, so
        /// this list's order has to match the presentation tree's node order.
        /// </summary>
        private IList<Association> _lAssociations = new List<Association>();
        /// <summary>
        /// Teams still waiting to run; WriteResult drops a team once it holds roundCount times, or
        /// at once when its disciplineId is 0.
        /// </summary>
        private IList<Team> _lStartingList = new List<Team>();
        /// <summary>
        /// Teams with at least one written time, in the order of their first result; CreateOrder
        /// sets order and points on these objects.
        /// </summary>
        private IList<Team> _lResults = new List<Team>();

        private CustomizationUIComponet _customizationUIComponet = new CustomizationUIComponet();

        /// <summary>
        /// Last raw message that UpdateLabes accepted; WriteInvalidResult parses it again, and
        /// ResetTimer sets it back to null.
        /// </summary>
        private string _receivedData;

        /// <summary>
        /// Each track flag turns true when that track's result is written and stays true until
        /// ResetTimer, so a final time that stays valid in later messages is written only once.
        /// </summary>
        private bool _isWriteResultFirstTrack = false;
        private bool _isWriteResultSecondTrack = false;
        private bool _isWriteResultThirdTrack = false;
        /// <summary>
        /// When true, UpdateLabes discards exactly one message and clears the flag.
        /// </summary>
        private bool _isReseted = false;
        /// <summary>
        /// Set on the UI thread by ResetTimer and consumed by ReadData, so the serial reset runs on
        /// the reader thread.
        /// </summary>
        private bool _isResetThread = false;

        /// <summary>
        /// Track that was active before the last setActualTrack call; ParseTime sends single-track
        /// times here once the active track has changed.
        /// </summary>
        private int _previousTrack;
        /// <summary>
        /// Slot (1 to 3) that receives single-track ("2") messages while no change has happened
        /// since the last reset.
        /// </summary>
        private int _actualTrack = 1;
        /// <summary>
        /// Latches true on the first setActualTrack call after a reset, so later calls can no
        /// longer move _actualTrack until ResetTimer clears it.
        /// </summary>
        private bool _isChangeActualTrack = false;

        //velka vnitřní proměnná se na které jsou závislé všechny časy (mock měření)
        public int _iteratorForMock = 1000;
        /// <summary>
        /// When true, ReadData generates times with MockData instead of reading the serial port.
        /// </summary>
        public bool isMock = false;

        /// <summary>
        /// Matches UpdateLabes, so the four-element array from ParseTime (raw string, then three
        /// Time values) can be passed to Invoke as its argument list.
        /// </summary>
        delegate void DelegateUpdateLabes(string receivedData, Time firstTrack, Time secondTrack, Time thirdTrack);

        //hack pro json
        public Controler()
        {
            // With no form attached, any message that reaches ShowTime fails at Invoke and is
            // swallowed by its empty catch.
            var readData = new Thread(ReadData);
            // Background thread, so the endless loop does not keep the process alive after the
            // form closes.
            readData.IsBackground = true;
            readData.Start();

            // The results table must exist before GetDataTableResults or OpenDetailResult are
            // used.
            CreateColumnsForDataTableResults();
        }

        public Controler(Main formMain)
        {
            // Assigned before the thread starts, because the thread uses the form in ShowTime.
            _formMain = formMain;

            var readData = new Thread(ReadData);
            readData.IsBackground = true;
            readData.Start();

            CreateColumnsForDataTableResults();            
        }
        
        /// <summary>
        /// Endless loop on the background thread that never returns; each pass either produces a
        /// mock reading or handles a pending reset and then reads one message from the port.
        /// </summary>
        public void ReadData()
        {
            while (true)
            {
                if (isMock)
                {
                    // The mock clock moves 10 units per pass with about 15 ms between passes;
                    // starting at 1000, it reaches 2000 after 100 passes, and ResetTimer sets it
                    // back to 1000.
                    _iteratorForMock = _iteratorForMock + 10;
                    ShowTime(MockData.GenerateTime(_iteratorForMock));
                    Thread.Sleep(15);
                }
                else
                {
                    try
                    {
                        //reset musí běžet v tomto vlákně. pokud je prováděn na jiném vlákně způsobuje to nemalé zpoždění při dalším čtení dat
                        if (_isResetThread == true)
                        {
                            _serialComunicator.Reset();
                            _isResetThread = false;
                            // The next reading still answers a request sent before #RST, so it
                            // is skipped too, even if a reading in flight took ResetTimer's skip.
                            _isReseted = true;
                        }

                        // Every reading goes to ShowTime, which drops empty strings; only
                        // NullReferenceException is caught here, so any other exception from Read
                        // or ParseTime ends the loop and with it the thread.
                        ShowTime(_serialComunicator.Read());
                    }
                    catch (NullReferenceException)
                    {
                        //pokud spadne null exception čeká vlákno pět vteřin -> ošetřuje to pád programu v případě odpojení časomíry
                        Thread.Sleep(5000);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread and only sets flags; the serial reset itself happens at the top of
        /// the reader thread's next pass, and _isReseted makes the next message shown be dropped.
        /// </summary>
        public void ResetTimer()
        {
            _isResetThread = true;

            _iteratorForMock = 1000;
            _isWriteResultFirstTrack = false;
            _isWriteResultSecondTrack = false;
            _isWriteResultThirdTrack = false;
            _isReseted = true;
            _receivedData = null;
            _isChangeActualTrack = false;
        }

        /// <summary>
        /// Port name is "COM" plus settings.portNumber, e.g. 3 gives "COM3"; the baud rate comes
        /// from the timer type stored under the selected combo value.
        /// </summary>
        public void TestConnectionSerialPort(int numberSelectedValue)
        {            
            TimerType type;
            _codebooks.dTypeTimers.TryGetValue(numberSelectedValue, out type);
            try
            {
                // The reader thread starts using this instance on its next pass; the field keeps
                // it even when the trial Read below throws.
                _serialComunicator = SerialComunicator.GetInstance("COM" + settings.portNumber, type.baudRate);
                // Any failure, from creating the instance or from this trial read, ends in the
                // same message box.
                _serialComunicator.Read();
            }
            catch
            {
                MessageBox.Show("Na vybraném portu se nepodařilo připojít k časomíře. Prosím zkuste vybrat jíný port");
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. Unless a reset skip is pending, it shows all nine
        /// times and then writes a result for each track whose final just became valid. Tracks are
        /// handled in order 1, 2, 3, and each WriteResult call also goes through setActualTrack.
        /// </summary>
        private void UpdateLabes(string receivedData, Time firstTrack, Time secondTrack, Time thirdTrack)
        {
            if (_isReseted == false)
            {
                _formMain.labelTimeFirstTrackLeft.Text = Time.TransformTime(firstTrack.left.time);
                _formMain.labelTimeFirstTrackRight.Text = Time.TransformTime(firstTrack.right.time);
                _formMain.labelTimeFirstTrackFinal.Text = Time.TransformTime(firstTrack.final.time);

                _formMain.labelTimeSecondTrackLeft.Text = Time.TransformTime(secondTrack.left.time);
                _formMain.labelTimeSecondTrackRight.Text = Time.TransformTime(secondTrack.right.time);
                _formMain.labelTimeSecondTrackFinal.Text = Time.TransformTime(secondTrack.final.time);

                _formMain.labelTimeThirdTrackLeft.Text = Time.TransformTime(thirdTrack.left.time);
                _formMain.labelTimeThirdTrackRight.Text = Time.TransformTime(thirdTrack.right.time);
                _formMain.labelTimeThirdTrackFinal.Text = Time.TransformTime(thirdTrack.final.time);

                // Stored only for messages that were shown, so WriteInvalidResult always works
                // from the data on screen.
                _receivedData = receivedData;

                // Needs both a valid final time and no result yet for this track since the last
                // reset.
                if (firstTrack.final.isValid==true&&_isWriteResultFirstTrack==false)
                    WriteResult(1, firstTrack, _formMain.listBoxFirstTrack);

                if (secondTrack.final.isValid == true && _isWriteResultSecondTrack == false)
                    WriteResult(2, secondTrack, _formMain.listBoxSecondTrack);

                if (thirdTrack.final.isValid == true && _isWriteResultThirdTrack == false)
                    WriteResult(3, thirdTrack, _formMain.listBoxThirdTrack);
                        
            }
            else

                _isReseted = false;
        }

        /// <summary>
        /// _previousTrack is overwritten on every call, while _actualTrack moves only on the first
        /// call after a reset. Example with two tracks: writing track 2 makes track 1 active, and
        /// writing track 1 makes track 2 active. With one track the active track is always 1.
        /// </summary>
        public void setActualTrack(int trackNumber)
        {
            _previousTrack = _actualTrack;
            if (_isChangeActualTrack == false)
            {
                _isChangeActualTrack = true;

                //pokud je jedna dráha je logicky aktuální vždy 1.dráha
                if (settings.trackCount == 1)
                {
                    _actualTrack = 1;
                }

                //pokud jsou dvě dráhy, jsou jen dvě možnosti. pokud se kliklo na dráhu dva je aktuální první jinak je aktuální druhá
                if (settings.trackCount == 2)

                {
                    if (trackNumber == 2)
                        _actualTrack = 1;
                    else
                        _actualTrack = 2;
                }

                //pokud jsou tři dráhy a kliklo se taky na dráhu tři je aktuální první, v opačném případě je aktualní dráha následující po kliknuté dráhee
                if (settings.trackCount == 3)
                {
                    // With three tracks, a click on track 3 wraps to 1; otherwise the active track
                    // is the one after the clicked track.
                    if (trackNumber == 3)
                        _actualTrack = 1;
                    else
                        _actualTrack = trackNumber + 1;
                }
            }
        }

        /// <summary>
        /// Parsing happens on the reader thread; Invoke then blocks that thread until UpdateLabes
        /// has finished on the UI thread. A null reading passes the empty check and fails in
        /// ParseTime with NullReferenceException, which ReadData answers with its five-second
        /// pause.
        /// </summary>
        public void ShowTime(string receivedData)
        {
            if (receivedData != "")
            {
                var dupdateLabes = new DelegateUpdateLabes(UpdateLabes);

                var parsedData = ParseTime(receivedData);

                try
                {
                    // The object array is spread over UpdateLabes' four parameters; a mismatch in
                    // count or type would throw inside this try and be swallowed.
                    _formMain.Invoke(dupdateLabes, parsedData);
                }
                catch
                {
                    //při vypínání časomíry se občas kvůli interakci s UI vyhodí exception.
                    //tato exception nemá vliv na funkčnost programu, tudíz je zatím pouze odchycená tímto prázdným catch blokem
                }
            }
        }

        /// <summary>
        /// Splits the message on ':' and uses field 0 as its type. Slot 0 is the raw string; slots
        /// 1 to 3 are the Time values for tracks 1 to 3. For a type other than "2" or "4", slots 1
        /// to 3 stay null unless the zero-final branch fills them. Fewer than seven fields throws
        /// IndexOutOfRangeException, and a non-numeric field 3 or 5 makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public object[] ParseTime(string receivedData)
        {
            object[] objArr = new object[4];
            var parsedData = receivedData.Split(':');

            objArr[0] = receivedData;

            //pokud je přijmut zprava pro jednu dráhu jdou hodnoty jen na první dráhu
            if (parsedData[0] == "2")
            {
                // All three slots start empty so that the tracks not named by a single-track
                // message still show blank times.
                objArr[1] = new Time();
                objArr[2] = new Time();
                objArr[3] = new Time();

                if(_isChangeActualTrack == false)
                    objArr[_actualTrack] = new Time(Convert.ToInt32(parsedData[3]), parsedData[4], Convert.ToInt32(parsedData[5]), parsedData[6]); //dráha má index posunutý o jednu, takže index 0 je řetězec parsedData
                else
                    objArr[_previousTrack] = new Time(Convert.ToInt32(parsedData[3]), parsedData[4], Convert.ToInt32(parsedData[5]), parsedData[6]); //dráha má index posunutý o jednu, takže index 0 je řetězec parsedData

            }
            //pokud jsou zprávy pro více drah, posílá se takhle (devítková soutěž)
            else if (parsedData[0] == "4")
            {
                // Track 1 uses fields 3 to 6 and track 2 uses fields 7 to 10.
                objArr[1] = new Time(Convert.ToInt32(parsedData[3]), parsedData[4], Convert.ToInt32(parsedData[5]), parsedData[6]); //dráha má index posunutý o jednu, takže index 0 je řetězec parsedData
                objArr[2] = new Time(Convert.ToInt32(parsedData[7]), parsedData[8], Convert.ToInt32(parsedData[9]), parsedData[10]); //dráha má index posunutý o jednu, takže index 0 je řetězec parsedData
                // The third track's fields appear only in longer messages; with 18 or fewer fields
                // it is left as an empty Time.
                if (parsedData.Length > 18)
                    objArr[3] = new Time(Convert.ToInt32(parsedData[15]), parsedData[16], Convert.ToInt32(parsedData[17]), parsedData[18]);
                else
                    objArr[3] = new Time();
            }

            //pokud je finální čas roven nule, je to odchycení false startu -> dojde u první dráhy k nastavení false startu. Pokud zde není kontrola a je final roven nule, jsou časy vynulovány
            if (new Time(Convert.ToInt32(parsedData[3]), parsedData[4], Convert.ToInt32(parsedData[5]), parsedData[6]).final.time == 0)  //dráha má index posunutý o jednu, takže index 0 je řetězec parsedData
            {
                // Whatever the message type, fields 3 to 6 decide this case; all three slots then
                // share one Time object built from fields 1 and 2, so a change to one slot's Time
                // changes all three.
                objArr[1] = new Time(Convert.ToInt32(parsedData[1]), parsedData[2], Convert.ToInt32(parsedData[1]), parsedData[2]);
                objArr[2] = objArr[1];
                objArr[3] = objArr[1];
            }
            
            return objArr;
        }

        /// <summary>
        /// Writes one time for a track. The current team is the first item in that track's list
        /// box, once a leading "*" round header is removed, matched by description against the
        /// starting list. The time is added to the team, the results are re-ranked and the team's
        /// line is taken off the list box. The active track is moved in every case, even when no
        /// team matched.
        /// </summary>
        public void WriteResult(int trackNumber, Time time, ListBox listBox)
        {
            // Marks the track as written before anything else, so a failure further down does not
            // lead to a second write from the same reset.
            switch(trackNumber)
            {
                case 1:
                    _isWriteResultFirstTrack = true;
                    break;
                case 2:
                    _isWriteResultSecondTrack = true;
                    break;
                case 3:
                    _isWriteResultThirdTrack = true;
                    break;
            }

            Team team= null;
            string teamDescription = "";
            if (listBox.Items.Count > 0)
            {
                //zde se prubezně čistí listařík pro případy, kdy je v něm informace o kole
                if (listBox.Items[0].ToString().Substring(0, 1) == "*")
                {
                    listBox.Items.RemoveAt(0);
                }

                teamDescription = listBox.Items[0].ToString();
            }

            try
            {
                // When no team has this description, FirstOrDefault gives null and the next line
                // throws NullReferenceException; the empty catch keeps team null, so the code
                // below skips straight to setActualTrack.
                team = _lStartingList.Where(item => item.description == teamDescription).FirstOrDefault();
                // The starting number grows by a factor of 1000 for each written round and is
                // divided back after the last one. With number 4 and roundCount 2, it goes 4, then
                // 4000, then 4000000, then 4000000 / 1000^2 = 4.
                team.startingNumber = team.startingNumber * 1000;
            }
            catch
            {
                //denotes that it is not exist team in starting list -> test of timer
            }

            if (team != null)
            {
                if (team.disciplineId != 0)
                {
                    team.lTimes.Add(time);

                    // The first time added puts the team into the results list, so each team
                    // appears there only once.
                    if (team.lTimes.Count == 1)
                        _lResults.Add(team);

                    // After roundCount times the team leaves the starting list and its starting
                    // number is restored.
                    if (team.lTimes.Count == settings.roundCount)
                    {
                        _lStartingList.Remove(team);
                        team.startingNumber = team.startingNumber / (int)Math.Pow(1000, settings.roundCount);
                    }
                }
                else
                {
                    // A team with disciplineId 0 is dropped from the starting list without any
                    // time recorded.
                    _lStartingList.Remove(team);
                }

                // Removes the team's own line and re-ranks; when no team matched, the list box is
                // left as it was.
                if (listBox.Items.Count > 0)
                {
                    listBox.Items.RemoveAt(0);
                    listBox.Refresh();
                    CreateOrder(_lResults);
                }
            } 

            setActualTrack(trackNumber);
        }

        /// <summary>
        /// Builds an attempt with no valid final from the last shown message for the track: left
        /// and right parts that are not valid, and the final, go through SetDefault before
        /// WriteResult. It does not check the track's written flag. Any exception is reported with
        /// the same message, including null _receivedData after ResetTimer, a null slot, and
        /// failures inside WriteResult.
        /// </summary>
        public void WriteInvalidResult(int trackNumber, ListBox listBox)
        {
           Time time = new Time();

            try
            {
                var parsedData = ParseTime(_receivedData);
                time = (Time)parsedData[trackNumber];

                if (time.left.isValid == false)
                    time.left.SetDefault();
                if (time.right.isValid == false)
                    time.right.SetDefault();

                time.final.SetDefault();

                WriteResult(trackNumber, time, listBox);
            }
            catch (Exception)
            {
                MessageBox.Show("Nebylo zpuštěno měření času časomíry. Není možné zapsant neplatný pokus.");
            }
        }

        /// <summary>
        /// Ranks each codebook category on its own: filter, sort by best valid final, then number
        /// the teams from 1. tempOrder only advances after a team with a valid final, so teams
        /// without one share the next rank. Example: A and B valid, C and D without one give 1, 2,
        /// 3, 3. Teams whose category is missing from the codebook keep their old order and points.
        /// </summary>
        private void CreateOrder(IList<Team> lTeams)
        {
            if (lTeams.Count > 0)
            {
                int tempOrder;

                //pomocí enumerátoru se to posiluje zpět do foreache, kde se to uživateli projeví
                foreach (var category in _codebooks.dCategories)
                {
                    tempOrder = 1;
                    // ToList makes a new list, so the in-place sort below does not reorder
                    // _lResults.
                    IList<Team> lTeamsCategories = lTeams.Where(item => item.firesportCategoryId == category.Key).ToList();
                    lTeamsCategories = SortTeamResults(lTeamsCategories);

                    //pokud nemá tým žádný dokončený pokus nepočítá se pro pořadí
                    foreach (var team in lTeamsCategories)
                    {
                        team.order = tempOrder;
                        // Points count down from startingPoints: with 10 starting points, rank 1
                        // gets 10 and rank 10 gets 1; from rank 11 on the result is 0.
                        if (settings.startingPoints + 1 - team.order > 0)
                            team.points = settings.startingPoints + 1 - team.order;
                        else
                            team.points = 0;

                        // True when the team has at least one valid final time.
                        if(team.lTimes.Where(item => item.final.isValid == true).OrderBy(item => item.final.time).ToList().Count > 0)
                            tempOrder++;
                    }
                }
            }
        }

        /// <summary>
        /// In-place bubble sort by each team's best valid final time. Teams with none sink to the
        /// end, and teams with equal times keep their order because a swap needs a strictly smaller
        /// time. Example: best times 30, none and 25 end as 25, 30, none.
        /// </summary>
        private IList<Team> SortTeamResults(IList<Team> lTeams)
        {
            Time timeA;
            Time timeB;

            for (int i = 0; i < lTeams.Count; i++)
            {
                for (int j = 0; j < lTeams.Count - i - 1; j++)
                {
                    timeA = lTeams[j].lTimes.Where(item => item.final.isValid == true).OrderBy(item => item.final.time).FirstOrDefault();
                    timeB = lTeams[j + 1].lTimes.Where(item => item.final.isValid == true).OrderBy(item => item.final.time).FirstOrDefault();

                    // Both without a valid time, or only B without one: the pair is already in
                    // order.
                    if (timeB == null && timeA == null)
                    {
                    }
                    else if (timeA == null)
                    {
                        SwapTeamPosition(lTeams, j);
                    }
                    else if (timeB == null)
                    {
                    }
                    else if (timeB.final.time < timeA.final.time)
                    {
                        SwapTeamPosition(lTeams, j);
                    }
                }
            }

            return lTeams;
        }

        /// <summary>
        /// Swaps the items at index and index + 1 in place; the caller must keep index + 1 below
        /// Count.
        /// </summary>
        private IList<Team> SwapTeamPosition(IList<Team> lTeams, int index)
        {
            Team tempPosition;

            tempPosition = lTeams[index + 1];
            lTeams[index + 1] = lTeams[index];            
            lTeams[index] = tempPosition;

            return lTeams;
        }

        /// <summary>
        /// The index is a row of dtResults as last built. After OK the results are re-ranked, but
        /// dtResults is not rebuilt here, so the caller has to fetch the table again to see new
        /// ranks.
        /// </summary>
        public void OpenDetailResult(int index)
        {
            Team team = (Team)dtResults.Rows[index][0];

            FormEditResult formEditResult = new FormEditResult(team);

            if(formEditResult.ShowDialog() == DialogResult.OK)
            {
                team = formEditResult.GetFormData();
                CreateOrder(_lResults);
            }
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the lists bind to the pairs'
        /// value and key from the start; the result filter then preselects key 0, and the league
        /// combo shows its items' default text.
        /// </summary>
        public void SetComboxData(ComboBox comboBoxAsociation, ComboBox comboBoxCloseCategoriesGroup, ComboBox comboBoxFiresportLeague, ComboBox comboBoxTypeTimer, ComboBox comboBoxResultsFiltr)
        {
            comboBoxAsociation.DisplayMember = "value";
            comboBoxAsociation.ValueMember = "key";
            comboBoxAsociation.DataSource = _codebooks.GetAssociations();
            comboBoxAsociation.AutoCompleteCustomSource = CreateComboBoxAutoCompleteStringCollection();

            comboBoxCloseCategoriesGroup.DisplayMember = "value";
            comboBoxCloseCategoriesGroup.ValueMember = "key";
            comboBoxCloseCategoriesGroup.DataSource = _codebooks.GetCloseCategoriesGroup();

            comboBoxResultsFiltr.DisplayMember = "value";
            comboBoxResultsFiltr.ValueMember = "key";
            comboBoxResultsFiltr.DataSource = _codebooks.GetFiltrResults();
            comboBoxResultsFiltr.SelectedValue = 0;

            comboBoxFiresportLeague.DataSource = _codebooks.lLeagues;

            comboBoxTypeTimer.DisplayMember = "value";
            comboBoxTypeTimer.ValueMember = "key";
            comboBoxTypeTimer.DataSource = _codebooks.GetTypeTimers();
        }

        /// <summary>
        /// Copies the association names, in codebook order, into the autocomplete source; each
        /// entry must be a KeyValuePair&lt;int, string&gt;, or the cast throws
        /// InvalidCastException.
        /// </summary>
        private AutoCompleteStringCollection CreateComboBoxAutoCompleteStringCollection()
        {
            string[] stringArray = new string[_codebooks.GetAssociations().Count];

            for (int i = 0; i < _codebooks.GetAssociations().Count; i++)
            {
                var item = (KeyValuePair<int, string>)_codebooks.GetAssociations()[i];
                stringArray[i] = item.Value;
            }

            AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();
            autoCompleteStringCollection.AddRange(stringArray);

            return autoCompleteStringCollection;
        }

        /// <summary>
        /// Passes the category codebook to the helper that fills the category tree.
        /// </summary>
        public void SetTreeView(TreeView treeViewCategories)
        {
            _customizationUIComponet.SetTreeViewCategories(treeViewCategories, _codebooks.dCategories);
        }

        /// <summary>
        /// Fills the list box with (id, name) pairs for the league's competitions in the given
        /// year. A NullReferenceException from the connector is shown as "no competitions that
        /// year", and an AggregateException as being offline, which adds two message lines with
        /// keys 0 and 1. Any other exception propagates, and the list box is left unchanged.
        /// </summary>
        public void SetListBoxCompetition(ListBox listBoxFiresportCompetition, int year)
        {
            FiresportConnector firesportConnector = FiresportConnector.GetInstance(settings.currentLeague);

            listBoxFiresportCompetition.DisplayMember = "value";
            listBoxFiresportCompetition.ValueMember = "key";

            ArrayList arrayCompetion = new ArrayList();
            try
            {
                foreach (Competion competion in firesportConnector.GetCompetions(year))
                    arrayCompetion.Add(new KeyValuePair<int, string>(competion.id, competion.name));
            }
            catch (NullReferenceException)
            {
                //pro instanci kde v zadaném roce nejsou !VŮBEC! žádné závody
                arrayCompetion.Add(new KeyValuePair<int, string>(0, "Pro rok " + year + " nejsou na firesportu vytvořeny žádné závody"));
            }
            catch (AggregateException)
            {
                //pro instanci kde není připojení k internetu
                arrayCompetion.Add(new KeyValuePair<int, string>(0, "Nejsete připojeni k internetu."));
                arrayCompetion.Add(new KeyValuePair<int, string>(1, "Zkontrolujte své připojení"));
            }


            listBoxFiresportCompetition.DataSource = arrayCompetion;
        }

        /// <summary>
        /// Adds the checked teams of the category tree to the association selected in the combo
        /// box. An existing association with the same firesportId is reused; otherwise a new one is
        /// appended. With nothing selected, the int cast of a null SelectedValue throws
        /// NullReferenceException, and the outer catch shows the "select an association" message.
        /// </summary>
        public void AddAssociation(ComboBox comboBoxAssociation, TreeView treeViewCategories, TreeView treeViewPrezentation)
        {
            try
            {
                var firesportId = (int)comboBoxAssociation.SelectedValue;
                Association association = null;

                try
                {
                    association = _lAssociations.Where(item => item.firesportId == firesportId).ToList().First();
                }
                catch
                {
                    association = new Association();
                    _lAssociations.Add(association);
                }

                association.firesportId = (int)comboBoxAssociation.SelectedValue;
                association.name = comboBoxAssociation.Text;

                bool anyTeam = false;

                // Walks two levels only: category nodes, then their team nodes. Each checked team
                // takes its category id from the node Tag and its discipline from the codebook,
                // and is unchecked once handled.
                foreach (TreeNode nodeAsociation in treeViewCategories.Nodes)
                {
                    foreach (TreeNode nodeTeam in nodeAsociation.Nodes)
                    {
                        if (nodeTeam.Checked)
                        {
                            Team team = new Team();
                            team.name = nodeTeam.Text;
                            team.firesportCategoryId = (int)nodeTeam.Tag;
                            team.firesportId = (int)comboBoxAssociation.SelectedValue;
                            Category categoryOut;
                            _codebooks.dCategories.TryGetValue(team.firesportCategoryId, out categoryOut);
                            team.disciplineId = categoryOut.disciplineId;

                            nodeTeam.Checked = false;

                            try
                            {
                                // Teams are keyed by the tree node Name; when Add fails, e.g. on a
                                // key already present, the team is skipped with a message, but
                                // anyTeam still turns true.
                                association.dTeam.Add(nodeTeam.Name, team);
                            }
                            catch
                            {
                                MessageBox.Show("Tým \"" + nodeTeam.Name + "\" sboru \"" + association.name + "\" je již přidán v prezenční listině.");
                            }

                            anyTeam = true;
                        }
                    }

                }

                // With nothing checked, a warning is shown, and an association that holds no teams
                // is taken off the list again.
                if (anyTeam == false)
                {
                    MessageBox.Show("Musítě vybrat alespoň jeden tým pro prezenci.");
                    if (association.dTeam.Count == 0)
                        _lAssociations.Remove(association);
                }

                // The presentation tree is rebuilt from _lAssociations on every path that reaches
                // here, including after the warning.
                _customizationUIComponet.ReloadTreeViewPrezentation(treeViewPrezentation, _lAssociations);
            }
            catch
            {
                MessageBox.Show("Musíte vybrat sbor, pro který chcete přidat tým.");
            }

        }

        /// <summary>
        /// Walks both levels backwards so that removing an entry does not shift the indexes still
        /// to be visited. A checked association node removes the whole association; otherwise only
        /// its checked team nodes are removed. Teams are removed by the presentation node's Text,
        /// so that text has to equal the key they were stored under.
        /// </summary>
        public void RemoveItemsFromTreeViewPrezentation(TreeView treeViewPrezentation)
        {
            //forcyklus pro sbory
            for (int i = treeViewPrezentation.Nodes.Count - 1; i >= 0; i--)
            {
                if (treeViewPrezentation.Nodes[i].Checked)
                {
                    _lAssociations.RemoveAt(i);
                }
                else
                {
                    //forcyklus pro týmy
                    for (int j = treeViewPrezentation.Nodes[i].Nodes.Count - 1; j >= 0; j--)
                    {
                        //pokud je kořen checked
                        if (treeViewPrezentation.Nodes[i].Nodes[j].Checked)
                        {
                            _lAssociations[i].dTeam.Remove(treeViewPrezentation.Nodes[i].Nodes[j].Text);
                        }
                    }
                }
            }

            _customizationUIComponet.ReloadTreeViewPrezentation(treeViewPrezentation, _lAssociations);
        }

        /// <summary>
        /// Marks every presented team whose category belongs to the group as closed. When none is
        /// found, only a message is shown; otherwise the category tree is updated per category, the
        /// presentation tree is reloaded and the teams are appended to the starting list.
        /// </summary>
        public void CloseCategories(TreeView treeViewCategories, TreeView treeViewPrezentation, KeyValuePair<int,string> groupCategories)
        {
            IList<int> closeCategories = _codebooks.GetCloseCategories(groupCategories.Key);

            bool isCloseCategoriesEmpty = true;
            foreach (var association in _lAssociations)
            {
                foreach (var team in association.dTeam)
                {
                    if (closeCategories.Where(item => item == team.Value.firesportCategoryId).ToList().Count != 0)
                    {
                        team.Value.prezentationClose = true;
                        isCloseCategoriesEmpty = false;
                    }
                }
            }

            if(isCloseCategoriesEmpty)
            {
                MessageBox.Show("Pro kategorii " + groupCategories.Value + " nejsou prezentovány žádné týmy. Není možné ji uzavřít.");
            }
            else
            {
                foreach (var closeCategory in closeCategories)
                {
                    _customizationUIComponet.UpdateTreeViewCategories(treeViewCategories, closeCategory);       
                }

                _customizationUIComponet.ReloadTreeViewPrezentation(treeViewPrezentation, _lAssociations);

                CreateStartingList(closeCategories);
            }
        }

        /// <summary>
        /// A nonzero starting number means the team has passed through CreateStartingList.
        /// FirstOrDefault on the pairs gives a default pair whose Value is null when nothing
        /// matches, so null means "not found".
        /// </summary>
        public bool IsCategoryClosed(int categoryKey)
        {
            foreach (var association in _lAssociations)
            {
                var team = association.dTeam.Where(item => item.Value.firesportCategoryId == categoryKey && item.Value.startingNumber != 0).FirstOrDefault().Value;
                if (team != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Appends to the track list boxes without clearing them. Each track gets the teams of its
        /// own track and discipline that have no rank yet (order 0), sorted by starting number.
        /// Tracks 2 and 3 are written only when trackCount reaches them.
        /// </summary>
        public void WriteStartingList(int groupCategoriesKey)
        {
            int disciplineId = _codebooks.GetDisciplineIdByGroupCategoriesKey(groupCategoriesKey);

            WriteStartingList(_lStartingList.Where(team => team.trackNumber == 1 && team.disciplineId == disciplineId && team.order ==0).OrderBy(team => team.startingNumber).ToList(),
                _formMain.listBoxFirstTrack);
            if(settings.trackCount>=2)
            WriteStartingList(_lStartingList.Where(team => team.trackNumber == 2 && team.disciplineId == disciplineId && team.order == 0).OrderBy(team => team.startingNumber).ToList(),
                _formMain.listBoxSecondTrack);
            if(settings.trackCount >= 3)
            WriteStartingList(_lStartingList.Where(team => team.trackNumber == 3 && team.disciplineId == disciplineId && team.order == 0).OrderBy(team => team.startingNumber).ToList(),
                _formMain.listBoxThirdTrack);
        }

        /// <summary>
        /// Teams with starting number 0 are listed once at the top with no header. Every other team
        /// is listed once per round, each round starting with a "****" header line. With roundCount
        /// 2 and teams 1 and 2, the list reads: header, 1, 2, header, 1, 2.
        /// </summary>
        private void WriteStartingList(IList<Team> lTeams, ListBox listBox)
        {
            foreach (var team in lTeams.Where(item => item.startingNumber == 0).ToList())
            {
                listBox.Items.Add(team.description);
            }

            lTeams = lTeams.Where(item => item.startingNumber != 0).ToList();

            for (int i = 0; i < settings.roundCount; i++)
            {
                if(lTeams.Count>0)
                    listBox.Items.Add("**** "+(i+1)+". kolo ****");

                foreach (var team in lTeams)
                {
                    listBox.Items.Add(team.description);
                }
            }
        }

        /// <summary>
        /// Collects the not yet numbered teams of the closed categories, gives them tracks and
        /// starting numbers through MixStartList and appends them to the starting list. Their
        /// descriptions are then rewritten with the new numbers.
        /// </summary>
        private void CreateStartingList(IList<int> lCloseCategories)
        {
            List<Team> lMixStartList = new List<Team>();

            foreach (var association in _lAssociations)
            {
                foreach (var team in association.dTeam)
                {
                    if(lCloseCategories.Where(item => item == team.Value.firesportCategoryId).ToList().Count !=0 && team.Value.startingNumber == 0)
                    {
                        // At this point startingNumber is still 0, so the text starts with "0 - ";
                        // the second loop below replaces it.
                        team.Value.description = team.Value.startingNumber+ " - "+ association.name+ " "+ team.Key;
                        lMixStartList.Add(team.Value);
                    }
                }
            }

            // MixStartList keeps neighbours with the same firesportId on one track, so this order
            // decides which teams count as neighbours; LINQ's sort is stable, so ties keep
            // collection order.
            lMixStartList = lMixStartList.OrderByDescending(x => x.countTeamInGroup).ToList();
            MixStartList(lMixStartList).ToList().ForEach(item => _lStartingList.Add(item));

            foreach (var association in _lAssociations)
            {
                foreach (var team in association.dTeam)
                {
                    if (lCloseCategories.Where(item => item == team.Value.firesportCategoryId).ToList().Count != 0)
                    {
                        // Number 5, association name N and team key K give "5 - N K"; teams
                        // numbered by an earlier close get the same text again.
                        team.Value.description = team.Value.startingNumber + " - " + association.name + " " + team.Key;
                    }
                }
            }
        }

        /// <summary>
        /// The list must hold at least one team, because the first team is placed on track 1
        /// unchecked. The first loop gives each team a track, and the second loop numbers the teams
        /// separately on each track.
        /// </summary>
        private IList<Team> MixStartList(IList<Team> lTeams)
        {
            int tempTrackNumber = 1;
            lTeams[0].trackNumber = tempTrackNumber;

            int firstTrackCount = 0;
            int secondTrackCount = 0;
            int thirdTrackCount = 0;

            //first forcyklus for saving asociations
            for (int i = 1; i < lTeams.Count; i++)
            {
                // Counts the previous team on the track that is current now.
                switch (tempTrackNumber)
                {
                    case 1:
                        firstTrackCount++;
                        break;
                    case 2:
                        secondTrackCount++;
                        break;
                    case 3:
                        thirdTrackCount++;
                        break;
                }

                // A team from the same association as the one before it stays on that track.
                if (lTeams[i].firesportId == lTeams[i-1].firesportId)
                    lTeams[i].trackNumber = tempTrackNumber;
                else 
                {
                    if (tempTrackNumber > settings.trackCount)
                    {
                        tempTrackNumber = 1;
                    }

                    // A new association moves on only when the current track holds more than the
                    // next one. Example with two tracks and associations A, B, C, D of one team
                    // each: A goes on 1; B goes on 2, since 1 > 0; C stays on 2, since 1 > 1 is
                    // false; D goes on 1, since 2 > 1.
                    switch(tempTrackNumber)
                    {
                        case 1:
                            if (firstTrackCount > secondTrackCount && settings.trackCount > 1)
                                tempTrackNumber = 2;
                            break;
                        case 2:
                            if (secondTrackCount > thirdTrackCount && settings.trackCount > 2)
                                tempTrackNumber = 3;
                            else if (secondTrackCount > firstTrackCount && settings.trackCount == 2)
                                tempTrackNumber = 1;
                            break;
                        case 3:
                            if (thirdTrackCount > firstTrackCount && settings.trackCount == 3)
                                tempTrackNumber = 1;
                            break;

                    }

                    lTeams[i].trackNumber = tempTrackNumber;
                }
            }

            //second forcyklus for order of match in group
            IList<Team> tempTeamList;
            IDictionary<int, bool> dStartingNumbers;

            // Each track has its own pool of numbers 1 to n, where n is the number of teams on
            // that track.
            for (int i = 1; i <= settings.trackCount; i++)
            {
                tempTeamList = lTeams.Where(team => team.trackNumber == i).ToList();

                dStartingNumbers = new Dictionary<int, bool>();
                for (int j = 1; j < tempTeamList.Count + 1; j++)
                {
                    dStartingNumbers.Add(j, false);
                }

                int order = 1;
                Team previousTeam = new Team();
                foreach (var team in tempTeamList)
                {
                    // The first team of an association asks for number 1. A following team of the
                    // same association asks for the previous number + 3, or + 2 when + 3 would
                    // exceed n - 1. Example, five teams A1, A2, B1, C1, C2: A1 gets 1, A2 gets 4,
                    // B1 gets 2, C1 gets 3, and C2 asks 5 and gets 5.
                    if (previousTeam.firesportId == team.firesportId)
                    {
                        if (previousTeam.startingNumber + 3 > tempTeamList.Count - 1)
                            order = previousTeam.startingNumber + 2;
                        else
                            order = previousTeam.startingNumber + 3;
                    }
                    else
                    {
                        order = 1;
                    }

                    // A request beyond n starts again from 1.
                    if (order > tempTeamList.Count)
                    {
                        order = 1;
                    }

                    team.startingNumber = GetStartingNumber(ref dStartingNumbers, order);
                    previousTeam = team;
                }
            }

            return lTeams;
        }

        /// <summary>
        /// Returns the requested number if it is free, otherwise the next free number above it, and
        /// marks it used; the scan only goes upward, and a key past the last number makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private int GetStartingNumber(ref IDictionary<int, bool> dStartingNumbers, int keyStartingNumber)
        {
            while (true)
            {
                if (dStartingNumbers[keyStartingNumber] == false)
                {
                    dStartingNumbers[keyStartingNumber] = true;
                    return keyStartingNumber;
                }

                keyStartingNumber++;
            }

        }

        /// <summary>
        /// Only InvalidCastException is read as bad portal credentials; any other exception from
        /// the export propagates to the caller.
        /// </summary>
        public void ExportResultsToFiresport()
        {
            try
            {
                ExportResults.ToFiresport(_lResults, settings);
            }
            catch (InvalidCastException)
            {
                MessageBox.Show("Chybně zadané přihlašovací údaje pro portál firesport. Prosím přejděte do sekce nastavení a vyplněte přihlašovací údaje.");
            }
        }

        /// <summary>
        /// Writes all teams with results, with no exception handling here.
        /// </summary>
        public void ExportResultsToCSV()
        {
            ExportResults.ToCSV(_lResults);
        }

        /// <summary>
        /// Column 0 carries the Team object itself, and OpenDetailResult reads it back from there;
        /// the other columns hold display text and the rank.
        /// </summary>
        private void CreateColumnsForDataTableResults()
        {
            dtResults = new DataTable();
            dtResults.Columns.Add("Object team", typeof(Team));
            dtResults.Columns.Add("description", typeof(string));
            dtResults.Columns.Add("leftTime", typeof(string));
            dtResults.Columns.Add("rightTime", typeof(string));
            dtResults.Columns.Add("finalTime", typeof(string));
            dtResults.Columns.Add("order", typeof(int));

            dtResults.Columns[0].ColumnMapping = MappingType.Hidden;

            dtResults.AcceptChanges();
        }

        /// <summary>
        /// Clears and refills the one shared table, so every reference handed out earlier sees the
        /// new rows. Teams are sorted by category, then by rank. A team's best valid final is
        /// shown; a team without one shows its lowest-final attempt (ties broken by left, then
        /// right time) with "NP" as the final.
        /// </summary>
        private DataTable SetDataTableResults(IList<Team> lResults)
        {
            dtResults.Clear();
            Time bestTime;

            foreach (var team in lResults.OrderBy(item => item.firesportCategoryId).ThenBy(item => item.order).ToList())
            {
                bestTime = team.lTimes.Where(item => item.final.isValid == true).OrderBy(item => item.final.time).FirstOrDefault();

                if (bestTime == null)
                {
                    bestTime = team.lTimes.OrderBy(item => item.final.time).ThenBy(item => item.left.time).ThenBy(item => item.right.time).FirstOrDefault();
                    dtResults.Rows.Add(team, team.TrimDescription(), Time.TransformTime(bestTime.left.time), Time.TransformTime(bestTime.right.time), "NP", team.order);
                }
                else
                    dtResults.Rows.Add(team, team.TrimDescription(), Time.TransformTime(bestTime.left.time), Time.TransformTime(bestTime.right.time), Time.TransformTime(bestTime.final.time), team.order);
            }

            return dtResults;
        }

        public DataTable GetDataTableResults()
        {
            return SetDataTableResults(_lResults);
        }

        /// <summary>
        /// Uses the same shared table, which afterwards holds only the given category.
        /// </summary>
        public DataTable GetDataTableResultsFiltrByCategoryId(int categoryId)
        {
            return SetDataTableResults(_lResults.Where(item => item.firesportCategoryId == categoryId).ToList());
        }

        public void RemoveTestTeam()
        {

        }

        /// <summary>
        /// Adds one team per track, each with starting number 0 and the same description, and
        /// rewrites all unranked starting list teams into cleared list boxes, with no discipline
        /// filter. Because the descriptions match, WriteResult finds the track 1 test team first
        /// whichever track writes. All three teams are added even when trackCount is smaller, but
        /// only the used tracks' boxes are rewritten.
        /// </summary>
        public void CreateTestTeam()
        {
            Team team = new Team();
            team.description = "Tým pro otestování časomíry";
            team.trackNumber = 1;
            team.startingNumber = 0;
            _lStartingList.Add(team);

            team = new Team();
            team.description = "Tým pro otestování časomíry";
            team.trackNumber = 2;
            team.startingNumber = 0;
            _lStartingList.Add(team);

            team = new Team();
            team.description = "Tým pro otestování časomíry";
            team.trackNumber = 3;
            team.startingNumber = 0;
            _lStartingList.Add(team);

            _formMain.listBoxFirstTrack.Items.Clear();
            _formMain.listBoxSecondTrack.Items.Clear();
            _formMain.listBoxThirdTrack.Items.Clear();

            WriteStartingList(_lStartingList.Where(item => item.trackNumber == 1 && item.order == 0).OrderBy(item => item.startingNumber).ToList(),
                _formMain.listBoxFirstTrack);
            if(settings.trackCount>=2)
            WriteStartingList(_lStartingList.Where(item => item.trackNumber == 2 && item.order == 0).OrderBy(item => item.startingNumber).ToList(),
                _formMain.listBoxSecondTrack);
            if(settings.trackCount >= 3)
            WriteStartingList(_lStartingList.Where(item => item.trackNumber == 3 && item.order == 0).OrderBy(item => item.startingNumber).ToList(),
                _formMain.listBoxThirdTrack);
        }

        /// <summary>
        /// Each mock method replaces _lAssociations with what MockData returns for the current list
        /// and rebuilds the form's presentation tree, so a form must be attached.
        /// </summary>
        public void MockAll()
        {
            MockData mock = new MockData();
            _lAssociations = mock.MockMan(_lAssociations);
            _lAssociations = mock.MockWomen(_lAssociations);
            _lAssociations = mock.MockAdolescents(_lAssociations);
            _lAssociations = mock.MockKids(_lAssociations);

            _customizationUIComponet.ReloadTreeViewPrezentation(_formMain.treeViewPrezentation, _lAssociations);
        }

        public void MockMan()
        {
            MockData mock = new MockData();
            _lAssociations = mock.MockMan(_lAssociations);

            _customizationUIComponet.ReloadTreeViewPrezentation(_formMain.treeViewPrezentation, _lAssociations);
        }

        public void MockWomen()
        {
            MockData mock = new MockData();
            _lAssociations = mock.MockWomen(_lAssociations);

            _customizationUIComponet.ReloadTreeViewPrezentation(_formMain.treeViewPrezentation, _lAssociations);
        }

        public void MockKids()
        {
            MockData mock = new MockData();
            _lAssociations = mock.MockKids(_lAssociations);

            _customizationUIComponet.ReloadTreeViewPrezentation(_formMain.treeViewPrezentation, _lAssociations);
        }

        public void MockAdolescents()
        {
            MockData mock = new MockData();
            _lAssociations = mock.MockAdolescents(_lAssociations);

            _customizationUIComponet.ReloadTreeViewPrezentation(_formMain.treeViewPrezentation, _lAssociations);
        }

        public void MockOneAssociation()
        {
            MockData mock = new MockData();
            _lAssociations = mock.MockOneAssociation(_lAssociations);

            _customizationUIComponet.ReloadTreeViewPrezentation(_formMain.treeViewPrezentation, _lAssociations);
        }
    }
}
