/*
 * Plain property holders for codebook and competition data. Only Competion has a constructor; the
 * other classes are filled property by property.
 */
namespace Interconnection
{
    public class Association
    {
        private string _name;
        /// <summary>
        /// The codebook loader sets name and district but never region, so region stays null for
        /// loaded associations.
        /// </summary>
        private string _region;
        private string _district;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string region
        {
            get { return _region; }
            set { _region = value; }
        }

        public string district
        {
            get { return _district; }
            set { _district = value; }
        }
    }

    public class Competion
    {
        private int _id;
        private string _name;
        private string _place;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string place
        {
            get { return _place; }
            set { _place = value; }
        }

        /// <summary>
        /// Assigns through the properties without checking anything, so a null name or place is
        /// kept as given.
        /// </summary>
        public Competion(int id, string name, string place)
        {
            this.id = id;
            this.name = name;
            this.place = place;
        }
    }


    public class TimerType
    {
        private string _name;
        private int _baudRate;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Filled from the fourth field of the timer codebook.
        /// </summary>
        public int baudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }
    }
}
