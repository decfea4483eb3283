 /*
  * Extends Interconnection.Association with an integer id and a string-keyed table of teams.
  */
 using System.Collections.Generic;

    namespace Timer
    {
        public class Association : Interconnection.Association
        {
            public int firesportId { get; set; }
            /// <summary>
            /// Each instance starts with its own empty table.
            /// </summary>
            public IDictionary<string, Team> dTeam = new Dictionary<string, Team>();
        }
    }
