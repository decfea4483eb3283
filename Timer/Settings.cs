namespace Timer {
    public class Settings {
        public int portNumber { get; set; }
        public int trackCount { get; set; }
        public int roundCount { get; set; }
        public string firesportLogin { get; set; }
        public string firesportPassword { get; set; }
        public int firesportCompetitionId { get; set; }
        public string currentLeague { get; set; }
        public int startingPoints { get; set; }
        /// <summary>
        /// Defaults are two tracks, two rounds, port 10 and 10 starting points. Login, password and
        /// league stay null until set.
        /// </summary>
        public Settings() {
            portNumber = 10;
            trackCount = 2;
            roundCount = 2;
            startingPoints = 10;
        }
    }
}
