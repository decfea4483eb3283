namespace Timer {
    /// <summary>
    /// časy pro dva pokusy, dohromady tři
    /// </summary>
    public class Time {
        /// <summary>
        /// čas ze startovního čidla a cílí kamery
        /// </summary>
        public TimeDetail left = new TimeDetail();
        /// <summary>
        /// čas z cílové kamery terče a cílové kamery
        /// </summary>
        public TimeDetail right = new TimeDetail();
        /// <summary>
        /// finální čas, vybírá se ten lepší nebo ten platný pokud druhý je neplatný
        /// </summary>
        public TimeDetail final = new TimeDetail();

        /// <summary>
        /// Sets all three times to 0, replacing the 120000 default from TimeDetail. Every isValid
        /// stays false.
        /// </summary>
        public Time() {
            left.time = 0;
            right.time = 0;
            final.time = 0;
        }

        public Time(int leftTime, int rightTime) {
            left.time = leftTime;
            right.time = rightTime;
            // Final keeps the larger of the two times, and takes right on a tie; e.g. 20150 and
            // 19800 give 20150.
            if (leftTime > rightTime)
                final.time = leftTime;
            else
                final.time = rightTime;
        }

        /// <summary>
        /// přiřazení do datová objektu, pokud je jeden čas false tak výsledný čas je false
        /// </summary>
        /// <param name="leftTime"></param>
        /// <param name="leftStatus"></param>
        /// <param name="rightTime"></param>
        /// <param name="rightStatus"></param>
        public Time(int leftTime, string leftStatus, int rightTime, string rightStatus) {
            left.time = leftTime;
            left.isValid = IsValid(leftStatus);
            right.time = rightTime;
            right.isValid = IsValid(rightStatus);
            if (leftTime > rightTime)
                final.time = leftTime;
            else
                final.time = rightTime;
            // Otherwise final.isValid keeps its default false.
            if (left.isValid && right.isValid)
                final.isValid = true;
        }
        /// <summary>
        /// nastaví validitu času podle toho jestli bylo dosčeno správného cíle
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        private bool IsValid(string status) {
            // Only the exact string "8" counts as valid; "2", any other text and null give false.
            return status == "8" ? true : false;
        }
        /// <summary>
        /// Převádí milisekundy na řetězec znázorňující čas ve formátu 0:20.15
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static string TransformTime(int time)
        {
            // 120000 is the TimeDetail default that marks "no time".
            if (time == 120000)
                return "NP";
            else
            {
                // E.g. 80159 gives "1:20.15"; thousandths are cut off, not rounded.
                string s = (time / 60000).ToString() + ":";
                int zbytekTisic = time % 60000;
                int seconds = (zbytekTisic) / 1000;
                string value = seconds >= 10 ? s + seconds.ToString() : s + "0" + seconds.ToString();
                value = value + ".";
                int setiny = (zbytekTisic % 1000) / 10;
                return setiny >= 10 ? value + setiny.ToString() : value + "0" + setiny.ToString();
            }
        }

        /// <summary>
        /// Převede zhledem na přesnost firesportu z milisekund na setiny
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static int RemoveMillisecond(int time)
        {
            // Integer division truncates, so 20159 gives 2015, and negative values round toward
            // zero.
            time = time / 10;
            return time;
        }
    }
}
