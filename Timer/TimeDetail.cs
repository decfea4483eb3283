namespace Timer {
    /// <summary>
    /// jendotlivý časy v subtřídách
    /// </summary>
    public class TimeDetail {
        /// <summary>
        /// čas v miliskundách 20000 = 20 sekund
        /// </summary>
        public int time { get; set; }
        /// <summary>
        /// validita z bezpečnostního čidla
        /// </summary>
        public bool isValid { get; set; }

        public TimeDetail() {
            SetDefault();
        }

        /// <summary>
        /// 120000 marks "no time"; TransformTime shows it as NP.
        /// </summary>
        public void SetDefault() {
            time = 120000;
            isValid = false;
        }

        /// <summary>
        /// Checks only for the 120000 default, not the isValid flag.
        /// </summary>
        public static bool IsValidTime(int time) {
            if (time != 120000)
                return true;
            else
                return false;
        }
    }
}
