/*
 * Sends a list of team results either to the firesport portal through FiresportConnector or to a
 * semicolon-separated UTF-8 file on the desktop. Each path reports its outcome in a message box.
 * Both entry points show a message and return at once when the list is empty. Each picks one best
 * attempt per team from lTimes, preferring valid attempts. The CSV export also writes every
 * attempt as its own group of columns.
 */
using System.Collections.Generic;
using Interconnection;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Text;
using System;

namespace Timer
{
    public class ExportResults
    {
        public static void ToFiresport(IList<Team> lResults, Settings settings)
        {
            if (lResults.Count == 0)
            {
                MessageBox.Show("Nejsou žádné výsledky k nahrání na webové stránky firespotr.");
                return;
            }
            // The connector comes from the current league in settings and logs in once before any
            // result is added. After that, results are sent with one AddResult call per team.
            FiresportConnector firesportConnector = FiresportConnector.GetInstance(settings.currentLeague);
            firesportConnector.Login(settings.firesportLogin, settings.firesportPassword);
            foreach (var result in lResults)
            {
                // The best attempt is the lowest valid final time, or the lowest final time when no
                // attempt is valid. FirstOrDefault returns null for an empty lTimes, and the next
                // line would then fail.
                var bestTime = result.lTimes.OrderByDescending(item => item.final.isValid).ThenBy(item => item.final.time).FirstOrDefault();
                // If no attempt is valid, the left and right times sent are those of a new Time()
                // rather than the measured ones.
                if(bestTime.final.isValid)
                    firesportConnector.AddResult(settings.firesportCompetitionId, result.firesportCategoryId, result.disciplineId, Time.RemoveMillisecond(bestTime.left.time), Time.RemoveMillisecond(bestTime.right.time), result.order, result.firesportId, result.points, result.name);
                else
                {
                    bestTime = new Time();
                    firesportConnector.AddResult(settings.firesportCompetitionId, result.firesportCategoryId, result.disciplineId, Time.RemoveMillisecond(bestTime.left.time), Time.RemoveMillisecond(bestTime.right.time), result.order, result.firesportId, result.points, result.name);
                }
                
            }
            // Shown once the loop has sent every team.
            MessageBox.Show("Výsledky byly nahrány na portál firesport.");
        }

        public static void ToCSV(IList<Team> lResults)
        {
            if (lResults.Count == 0)
            {
                MessageBox.Show("Nejsou žádné výsledky k exortu do CSV.");
                return;
            }

            // The file goes to the desktop under a name stamped with the current time in
            // year-day-month order, with the month written without a leading zero. The false
            // argument to StreamWriter overwrites any file with the same name.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            path += @"\Výsledky-" + DateTime.Now.ToString("yyyy-dd-M-HH-mm-ss") + ".csv";
            // Encoding.UTF8 writes a byte-order mark at the start of the file.
            using (TextWriter t= new StreamWriter(path, false, Encoding.UTF8))
            {
                Time bestTime = null;
                string strSplits = "";
                // One per-round column group for each attempt of the team with the most attempts.
                for (int i = 1; i <= lResults.Max(item => item.lTimes.Count); i++)
                {
                    // For example, with teams of 2 and 3 attempts, three groups of four headers
                    // are added. A team with fewer attempts then writes a shorter row, with no
                    // empty cells padding it out.
                    strSplits += i.ToString() + ". kolo platný pokus;" + i.ToString() + ". kolo výsledný čas;" + i.ToString() + ". kolo levý terč;" + i.ToString() + ". kolo pravý terč;";
                }
                // The fixed header columns follow the order of the row written at the end of the
                // loop: the identity fields, then the best attempt, then the per-round groups.
                t.WriteLine("FiresportId;Popis týmu; Kategorie Id;Typ závodu Id;Pořadí;Platný pokus;Výsledný čas;Levý terč;Pravý terč;" + strSplits);
                foreach (var result in lResults)
                {
                    // The best attempt is the one with the lowest final time among the valid
                    // attempts.
                    bestTime = result.lTimes.Where(item => item.final.isValid).OrderBy(item => item.final.time).FirstOrDefault();
                    if (bestTime == null)
                    {
                        // With no valid attempt, the fallback is the lowest final time, with ties
                        // broken by left time and then right time. Its final column is written as
                        // NP and its validity as lowercase "false", while the valid branch writes
                        // bool.ToString's "True".
                        bestTime = result.lTimes.OrderBy(item => item.final.time).ThenBy(item => item.left.time).ThenBy(item => item.right.time).FirstOrDefault();
                        strSplits = "false;NP;" + Time.TransformTime(bestTime.left.time) + ";" + Time.TransformTime(bestTime.right.time) + ";";
                    }
                    else
                    {
                        strSplits = bestTime.final.isValid.ToString() + ";" + Time.TransformTime(bestTime.final.time) + ";" + Time.TransformTime(bestTime.left.time) + ";" + Time.TransformTime(bestTime.right.time) + ";";
                    }
                    foreach (var time in result.lTimes)
                    {
                        if (!time.final.isValid)
                        {
                            strSplits += time.final.isValid.ToString() + ";NP;";
                            // For an invalid attempt, a left or right value of exactly 120000 is
                            // written as NP instead of a transformed time. Valid attempts always
                            // transform both targets.
                            if (time.left.time == 120000) strSplits += "NP;";
                            else strSplits += Time.TransformTime(time.left.time) + ";";
                            if (time.right.time == 120000) strSplits += "NP;";
                            else strSplits += Time.TransformTime(time.right.time) + ";";
                        }
                        else
                        {
                            strSplits += time.final.isValid.ToString() + ";" + Time.TransformTime(time.final.time) + ";" + Time.TransformTime(time.left.time) + ";" + Time.TransformTime(time.right.time) + ";";
                        }
                    }
                    t.WriteLine(result.firesportId + ";" + result.TrimDescription() + ";" + result.firesportCategoryId + ";" + result.disciplineId + ";" + result.order + ";" + strSplits);
                }
            }
            // The message shows the full path of the file that was written.
            MessageBox.Show("Výsledky byly exportováný do " + path);
        }
    }
}
