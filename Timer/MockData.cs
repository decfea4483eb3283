/*
 * Fills a caller's list of associations with fixed sample teams and builds sample timing strings.
 * Each Mock method finds or creates an association by firesportId through GetAssociation,
 * overwrites its name and id, and adds teams to its dTeam under a label key. Each then calls
 * SetDisciplineId, which copies every team's disciplineId from the shared codebooks according to
 * its category. The mocks change and return the list passed in, so several can be layered onto one
 * list. UpdateTimeInTeams marks chosen attempts of fixed team positions valid, and the two
 * GenerateTime overloads build colon-separated timing strings, one from a counter and one at
 * random.
 */
using Interconnection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Timer
{
    /// <summary>
    /// Has no state besides the codebooks reference; every mock works on the list the caller
    /// supplies.
    /// </summary>
    class MockData
    {
        /// <summary>
        /// Obtained through Codebooks.GetInstance when MockData is constructed; SetDisciplineId
        /// reads its dCategories to turn a category id into a discipline id.
        /// </summary>
        private Codebooks codebooks = Codebooks.GetInstance();

        /// <summary>
        /// Returns the first association whose firesportId matches, or appends a new Association to
        /// lAssociations and returns that. The new object is not given the id here, so callers must
        /// set firesportId right away, otherwise a later lookup for the same id would miss it and
        /// append a second association.
        /// </summary>
        private Association GetAssociation(IList<Association> lAssociations, int firesportId)
        {
            Association a;
            try
            {
                // First throws when nothing matches, and the catch below turns that into the
                // create-and-append path. If the list holds duplicate ids, only the earliest match
                // is returned.
                a = lAssociations.Where(item => item.firesportId == firesportId).ToList().First();
            }
            catch
            {
                a = new Association();
                // Appending changes the caller's list in place, which is why every mock returns
                // that same list.
                lAssociations.Add(a);
            }
            return a;
        }

        /// <summary>
        /// Adds the youth sample set: twelve associations with teams in categories 5 and 6, keyed
        /// by category label plus team letter. In this method each team's countTeamInGroup equals
        /// the number of teams its association receives here; for example, 66648 gets A, B and C,
        /// each carrying 3, while 29173 gets one team carrying 1.
        /// </summary>
        public IList<Association> MockKids(IList<Association> lAssociations)
        {
            Association a;

            a = GetAssociation(lAssociations, 171387);
            // Name and id are reassigned even when the association already existed, so when
            // several mocks touch the same id, the one applied last decides the name.
            a.name = "Tuchoraz";
            a.firesportId = 171387;
            // dTeam is keyed by the label string, so mocks that give one association the same
            // label put a key into its dTeam that is already there.
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 171387, countTeamInGroup = 2 });
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 171387, countTeamInGroup = 2 });

            a = GetAssociation(lAssociations, 66648);
            a.name = "Klučov";
            a.firesportId = 66648;
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 66648, countTeamInGroup = 3 });
            a.dTeam.Add("Mladší Žáci B", new Team { name = "B", firesportCategoryId = 6, firesportId = 66648, countTeamInGroup = 3 });
            a.dTeam.Add("Mladší Žáci C", new Team { name = "C", firesportCategoryId = 6, firesportId = 66648, countTeamInGroup = 3 });

            a = GetAssociation(lAssociations, 7016);
            a.name = "Kostelec nad Černými Lesy";
            a.firesportId = 7016;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 7016, countTeamInGroup = 3 });
            a.dTeam.Add("Starší Žáci B", new Team { name = "B", firesportCategoryId = 5, firesportId = 7016, countTeamInGroup = 3 });
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 7016, countTeamInGroup = 3 });

            a = GetAssociation(lAssociations, 147397);
            a.name = "Sendražice";
            a.firesportId = 147397;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 147397, countTeamInGroup = 2 });
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 147397, countTeamInGroup = 2 });

            a = GetAssociation(lAssociations, 117099);
            a.name = "Ovčary";
            a.firesportId = 117099;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 117099, countTeamInGroup = 3 });
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 117099, countTeamInGroup = 3 });
            a.dTeam.Add("Mladší Žáci B", new Team { name = "B", firesportCategoryId = 6, firesportId = 117099, countTeamInGroup = 3 });

            a = GetAssociation(lAssociations, 139742);
            a.name = "Ratenice";
            a.firesportId = 139742;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 139742, countTeamInGroup = 2 });
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 139742, countTeamInGroup = 2 });

            a = GetAssociation(lAssociations, 141445);
            a.name = "Rostoklaty";
            a.firesportId = 141445;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 141445, countTeamInGroup = 3 });
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 141445, countTeamInGroup = 3 });
            a.dTeam.Add("Mladší Žáci B", new Team { name = "B", firesportCategoryId = 6, firesportId = 141445, countTeamInGroup = 3 });

            a = GetAssociation(lAssociations, 170518);
            a.name = "Třebovle";
            a.firesportId = 170518;
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 170518, countTeamInGroup = 2 });
            a.dTeam.Add("Mladší Žáci B", new Team { name = "B", firesportCategoryId = 6, firesportId = 170518, countTeamInGroup = 2 });

            a = GetAssociation(lAssociations, 138754);
            a.name = "Zibohlavy";
            a.firesportId = 138754;
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 138754, countTeamInGroup = 2 });
            a.dTeam.Add("Mladší Žáci B", new Team { name = "B", firesportCategoryId = 6, firesportId = 138754, countTeamInGroup = 2 });

            a = GetAssociation(lAssociations, 29173);
            a.name = "Mančice";
            a.firesportId = 29173;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 29173, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 191108);
            a.name = "Zásmuky";
            a.firesportId = 191108;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 191108, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 31640);
            a.name = "Drahobudice";
            a.firesportId = 31640;
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 31640, countTeamInGroup = 1 });

            // Discipline ids are filled in only after all teams exist, and for the whole list, not
            // just the teams added above.
            return SetDisciplineId(lAssociations);
        }

        /// <summary>
        /// Gives the single association 147397 five teams in categories 1, 5, 6, 16 and 2.
        /// countTeamInGroup is 2 for the category 5 and 6 teams and 1 for the other three, the same
        /// values MockKids uses for this association.
        /// </summary>
        public IList<Association> MockOneAssociation(IList<Association> lAssociations)
        {
            Association a = GetAssociation(lAssociations, 147397);
            a.name = "Sendražice";
            a.firesportId = 147397;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 147397, countTeamInGroup = 1 });
            // MockKids adds this same key and the next one to 147397, so the two mocks must not be
            // applied to one list unless dTeam accepts a repeated key.
            a.dTeam.Add("Starší Žáci A", new Team { name = "A", firesportCategoryId = 5, firesportId = 147397, countTeamInGroup = 2 });
            a.dTeam.Add("Mladší Žáci A", new Team { name = "A", firesportCategoryId = 6, firesportId = 147397, countTeamInGroup = 2 });
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 147397, countTeamInGroup = 1 });
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 147397, countTeamInGroup = 1 });

            return SetDisciplineId(lAssociations);
        }

        /// <summary>
        /// Adds one category 1 team to each of ten associations, except 66648, which gets A and B,
        /// both with countTeamInGroup 2.
        /// </summary>
        public IList<Association> MockMan(IList<Association> lAssociations)
        {
            Association a;

            a = GetAssociation(lAssociations, 138746);
            a.name = "Radovesnice I";
            a.firesportId = 138746;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 138746, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 66648);
            a.name = "Klučov";
            a.firesportId = 66648;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 66648, countTeamInGroup = 2 });
            a.dTeam.Add("Muži B", new Team { name = "B", firesportCategoryId = 1, firesportId = 66648, countTeamInGroup = 2 });

            a = GetAssociation(lAssociations, 139742);
            a.name = "Ratenice";
            a.firesportId = 139742;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 139742, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 117099);
            a.name = "Ovčáry";
            a.firesportId = 117099;
            // This key carries no team letter, unlike most entries, while name stays A; code that
            // reads dTeam by key must use the label exactly as written.
            a.dTeam.Add("Muži", new Team { name = "A", firesportCategoryId = 1, firesportId = 117099, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 178047);
            a.name = "Vítězov";
            a.firesportId = 178047;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 178047, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 170518);
            a.name = "Třebovle";
            a.firesportId = 170518;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 170518, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 7016);
            a.name = "Kostelec nad Černými Lesy";
            a.firesportId = 7016;
            a.dTeam.Add("Muži", new Team { name = "A", firesportCategoryId = 1, firesportId = 7016, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 172332);
            a.name = "Lžovice";
            a.firesportId = 172332;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 172332, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 149187);
            a.name = "Církvice";
            a.firesportId = 149187;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 149187, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 197441);
            a.name = "Končice";
            a.firesportId = 197441;
            a.dTeam.Add("Muži A", new Team { name = "A", firesportCategoryId = 1, firesportId = 197441, countTeamInGroup = 1 });

            return SetDisciplineId(lAssociations);
        }

        /// <summary>
        /// Uses the MockMan associations without 197441, each with category 2 teams; 66648 again
        /// gets A and B with countTeamInGroup 2.
        /// </summary>
        public IList<Association> MockWomen(IList<Association> lAssociations)
        {
            Association a;

            a = GetAssociation(lAssociations, 138746);
            a.name = "Radovesnice I";
            a.firesportId = 138746;
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 138746, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 66648);
            a.name = "Klučov";
            a.firesportId = 66648;
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 66648, countTeamInGroup = 2 });
            a.dTeam.Add("Ženy B", new Team { name = "B", firesportCategoryId = 2, firesportId = 66648, countTeamInGroup = 2 });

            a = GetAssociation(lAssociations, 139742);
            a.name = "Ratenice";
            a.firesportId = 139742;
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 139742, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 117099);
            a.name = "Ovčáry";
            a.firesportId = 117099;
            a.dTeam.Add("Ženy", new Team { name = "A", firesportCategoryId = 2, firesportId = 117099, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 178047);
            a.name = "Vítězov";
            a.firesportId = 178047;
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 178047, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 170518);
            a.name = "Třebovle";
            a.firesportId = 170518;
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 170518, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 7016);
            a.name = "Kostelec nad Černými Lesy";
            a.firesportId = 7016;
            a.dTeam.Add("Ženy", new Team { name = "A", firesportCategoryId = 2, firesportId = 7016, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 172332);
            a.name = "Lžovice";
            a.firesportId = 172332;
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 172332, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 149187);
            a.name = "Církvice";
            a.firesportId = 149187;
            a.dTeam.Add("Ženy A", new Team { name = "A", firesportCategoryId = 2, firesportId = 149187, countTeamInGroup = 1 });

            return SetDisciplineId(lAssociations);
        }

        /// <summary>
        /// Adds one category 16 team to each of nine associations: the MockMan set without 66648.
        /// </summary>
        public IList<Association> MockAdolescents(IList<Association> lAssociations)
        {
            Association a;

            a = GetAssociation(lAssociations, 138746);
            a.name = "Radovesnice I";
            a.firesportId = 138746;
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 138746, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 139742);
            a.name = "Ratenice";
            a.firesportId = 139742;
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 139742, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 117099);
            a.name = "Ovčáry";
            a.firesportId = 117099;
            a.dTeam.Add("Smíšený dorost", new Team { name = "A", firesportCategoryId = 16, firesportId = 117099, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 178047);
            a.name = "Vítězov";
            a.firesportId = 178047;
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 178047, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 170518);
            a.name = "Třebovle";
            a.firesportId = 170518;
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 170518, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 7016);
            a.name = "Kostelec nad Černými Lesy";
            a.firesportId = 7016;
            a.dTeam.Add("Smíšený dorost", new Team { name = "A", firesportCategoryId = 16, firesportId = 7016, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 172332);
            a.name = "Lžovice";
            a.firesportId = 172332;
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 172332, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 149187);
            a.name = "Církvice";
            a.firesportId = 149187;
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 149187, countTeamInGroup = 1 });

            a = GetAssociation(lAssociations, 197441);
            a.name = "Končice";
            a.firesportId = 197441;
            a.dTeam.Add("Smíšený dorost A", new Team { name = "A", firesportCategoryId = 16, firesportId = 197441, countTeamInGroup = 1 });

            return SetDisciplineId(lAssociations);
        }

        /// <summary>
        /// Walks every team of every association in the list and sets disciplineId from the
        /// codebook Category that matches the team's firesportCategoryId, overwriting any earlier
        /// value. Every category id the mocks use (1, 2, 5, 6, 16) must be a key in
        /// codebooks.dCategories before a mock runs. The same list instance is returned.
        /// </summary>
        private IList<Association> SetDisciplineId(IList<Association> lAssociations)
        {
            foreach (Association a in lAssociations)
                foreach (var item in a.dTeam)
                {
                    Category ca;
                    codebooks.dCategories.TryGetValue(item.Value.firesportCategoryId, out ca);
                    // The value comes from the category alone, so two teams with the same
                    // firesportCategoryId always end up with the same disciplineId.
                    item.Value.disciplineId = ca.disciplineId;
                }
            return lAssociations;
        }

        /// <summary>
        /// Marks the final time of attempt 0 valid for the teams at positions 4 and 7, and of
        /// attempt 1 for positions 8 and 10. The list needs at least 11 teams. Teams 4 and 7 need
        /// at least one entry in lTimes and teams 8 and 10 at least two, or the List indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IList<Team> UpdateTimeInTeams(IList<Team> lTeams)
        {
            // Team is a class, so UpdateTimeInTeam changes the object in place, and writing it
            // back stores the same reference.
            lTeams[4] = UpdateTimeInTeam(lTeams[4], 0);
            lTeams[7] = UpdateTimeInTeam(lTeams[7], 0);
            lTeams[8] = UpdateTimeInTeam(lTeams[8], 1);
            lTeams[10] = UpdateTimeInTeam(lTeams[10], 1);
            return lTeams;
        }

        /// <summary>
        /// Only isValid changes; final.time keeps its value, for example 0 from Time() or the
        /// larger of left and right from Time(int, int).
        /// </summary>
        private Team UpdateTimeInTeam(Team team, int index)
        {
            team.lTimes[index].final.isValid = true;
            return team;
        }
        /// <summary>
        /// Builds a timing string from a counter i: "2:", then nine value:status pairs, then ":2".
        /// Each field reports i with status 2 while i is below that field's cap, and the cap with
        /// status 8 once i reaches it; 8 is the status Time.IsValid accepts as valid.
        /// </summary>
        public static string GenerateTime(int i)
        {
            string atack = "2:";
            string left = "", right = "", running = "", leftStatus = "", rightStatus = "", leftLeftStatus = "",
                leftRightStatus = "", rightLeftStatus = "", rightRightStatus = "";
            // running has the lowest cap, 10000, so it is the first field to switch to status 8.
            if (i < 10000)
                running = i.ToString() + ":2:";
            else
                running = 10000.ToString() + ":8:";
            // left and leftLeftStatus cap at 16000, the highest threshold, so at 16000 or more
            // every field is capped; for example, i=20000 gives 16000:8 for these two and the
            // other caps for the rest.
            if (i < 16000)
            {
                left = i.ToString() + ":2:";
                leftLeftStatus = i.ToString() + ":2:";
            }
            else
            {
                running = 10000.ToString() + ":8:";
                left = 16000.ToString() + ":8:";
                leftLeftStatus = 16000.ToString() + ":8:";
            }
            // leftStatus and rightStatus cap at 12000; leftRightStatus, rightLeftStatus, right and
            // rightRightStatus cap at 13000. For i=12500, running is 10000:8, both Status fields
            // are 12000:8, and the other six fields are 12500:2.
            if (i < 12000)
                leftStatus = i.ToString() + ":2:";
            else
                leftStatus = 12000.ToString() + ":8:";
            if (i < 13000)
            {
                leftRightStatus = i.ToString() + ":2:";
                rightLeftStatus = i.ToString() + ":2:";
            }
            else
            {
                leftStatus = 12000.ToString() + ":8:";
                leftRightStatus = 13000.ToString() + ":8:";
                rightLeftStatus = 13000.ToString() + ":8:";
            }
            if (i < 12000)
                rightStatus = i.ToString() + ":2:";
            else
                rightStatus = 12000.ToString() + ":8:";
            if (i < 13000)
            {
                right = i.ToString() + ":2:";
                rightRightStatus = i.ToString() + ":2:";
            }
            else
            {
                rightStatus = 12000.ToString() + ":8:";
                right = 13000.ToString() + ":8:";
                rightRightStatus = 13000.ToString() + ":8:";
            }
            // Pieces are joined in a fixed order that differs from the order they were computed
            // in. Each piece already ends with a colon, so the trailing ":2" follows an empty
            // field; i=500 gives 2:500:2:500:2:500:2:500:2:500:2:500:2:500:2:500:2:500:2::2.
            return atack + leftLeftStatus + running + left + leftRightStatus + leftStatus + rightLeftStatus + rightRightStatus + rightStatus + right + ":2";
        }

        /// <summary>
        /// Random counterpart in which every field has status 8. Random.Next excludes its upper
        /// bound, so running is 10000 to 49999, left, rightLeftStatus and right are 5000 to 9999,
        /// and the two Status fields are 1000 to 4999.
        /// </summary>
        public static string GenerateTime()
        {
            Random r = new Random();
            string atack = "2:";
            string left = "", right = "", running = "", leftStatus = "", rightStatus = "", leftLeftStatus = "",
                leftRightStatus = "", rightLeftStatus = "", rightRightStatus = "";

            running = r.Next(10000, 50000).ToString() + ":8:";
            left = r.Next(5000, 10000).ToString() + ":8:";
            // leftLeftStatus copies left, leftRightStatus copies rightLeftStatus and
            // rightRightStatus copies right, so only six distinct random values fill the nine
            // pairs.
            leftLeftStatus = left;
            leftStatus = r.Next(1000, 5000).ToString() + ":8:";
            rightLeftStatus = r.Next(5000, 10000).ToString() + ":8:";
            leftRightStatus = rightLeftStatus;
            rightStatus = r.Next(1000, 5000).ToString() + ":8:";
            right = r.Next(5000, 10000).ToString() + ":8:";
            rightRightStatus = right;
            // Uses the same piece order and trailing ":2" as the counter overload, so both strings
            // have the same layout.
            return atack + leftLeftStatus + running + left + leftRightStatus + leftStatus + rightLeftStatus + rightRightStatus + rightStatus + right + ":2";
        }
    }
}
