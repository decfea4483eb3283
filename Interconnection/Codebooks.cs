/*
 * Loads four semicolon-separated codebook files once into a shared singleton and exposes them as
 * lookup dictionaries and ready-made key/name lists. The constructor reads every file, so a
 * missing file or a malformed line throws out of GetInstance and no instance is stored, which lets
 * the next call try again. Each ArrayList getter builds its list from the dictionaries on its
 * first call and caches it, so replacing a dictionary through its setter later does not change a
 * list that is already built. The group queries scan all categories by groupId.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Interconnection
{
    public class Codebooks
    {
        /// <summary>
        /// Caches for the ArrayList getters; null means the list has not been built yet.
        /// </summary>
        private ArrayList _alAssociations = null;
        private ArrayList _alCloseCategoriesGroup = null;
        private ArrayList _alFiltrResults = null;
        private ArrayList _alTypeTimers = null;


        public IDictionary<int, Association> dAssociations { get; set; } = null;
        public IDictionary<int, Category> dCategories { get; set; } = null;
        public IDictionary<int, TimerType> dTypeTimers { get; set; } = null;
        public IList<string> lLeagues { get; set; } = null;

        private static Codebooks instance = null;

        /// <summary>
        /// The paths are relative, so the files are looked up in the process's current working
        /// directory.
        /// </summary>
        private Codebooks()
        {
            dAssociations = GetAssociations("CB_Associations.csv");
            dCategories = GetCategories("CB_Categories.csv");
            lLeagues = GetLeagues("CB_Leagues.csv");
            dTypeTimers = GetTypeTimers("CB_TypeTimers.csv");
        }

        /// <summary>
        /// The field is set only after the constructor has loaded every file.
        /// </summary>
        public static Codebooks GetInstance()
        {
            if (instance == null)
            {
                instance = new Codebooks();
            }
            return instance;
        }

        /// <summary>
        /// Every line is a record with the id in field 0, the name in 1 and the district in 2, and
        /// there is no Y flag as in the other loaders. A line with too few fields, a non-numeric id
        /// or a repeated id throws.
        /// </summary>
        private IDictionary<int, Association> GetAssociations(string fileName)
        {
            IDictionary<int, Association> codebook = new Dictionary<int, Association>();

            using (StreamReader file = new StreamReader(fileName))
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();
                    string[] lineItems = line.Split(';');

                    Association association = new Association();
                    association.name = lineItems[1];
                    association.district = lineItems[2];

                    codebook.Add(Convert.ToInt32(lineItems[0]), association);
                }

            return codebook;
        }

        private IDictionary<int, Category> GetCategories(string fileName)
        {
            IDictionary<int, Category> codebook = new Dictionary<int, Category>();

            using (StreamReader file = new StreamReader(fileName))
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();
                    string[] lineItems = line.Split(';');
                    // Only rows with Y in field 0 are loaded, with the id in field 1, then the
                    // name, group id, group name and discipline id; e.g. Y;5;X;2;G;1 stores key 5
                    // in group 2.
                    if (lineItems[0] == "Y")
                    {
                        Category category = new Category();
                        category.name = lineItems[2];
                        category.groupId = Convert.ToInt32(lineItems[3]);
                        category.groupName = lineItems[4];
                        category.disciplineId = Convert.ToInt32(lineItems[5]);
                        codebook.Add(Convert.ToInt32(lineItems[1]), category);
                    }
                }

            return codebook;
        }

        private IList<string> GetLeagues(string fileName)
        {
            IList<string> codebook = new List<string>();
            using (StreamReader file = new StreamReader(fileName))
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();
                    string[] lineItems = line.Split(';');
                    // Keeps field 1 of each Y-flagged row, and repeated names stay because the
                    // result is a list.
                    if (lineItems[0] == "Y")
                    {
                        codebook.Add(lineItems[1]);
                    }
                }
            return codebook;
        }

        private IDictionary<int, TimerType> GetTypeTimers(string fileName)
        {
            IDictionary<int, TimerType> codebook = new Dictionary<int, TimerType>();
            using (StreamReader file = new StreamReader(fileName))
                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();
                    string[] lineItems = line.Split(';');
                    TimerType timerType = new TimerType();
                    // A Y-flagged row gives the id in field 1, the name in 2 and the baud rate in
                    // 3; other rows are skipped.
                    if (lineItems[0] == "Y")
                    {
                        timerType.name = lineItems[2];
                        timerType.baudRate = Convert.ToInt32(lineItems[3]);
                        codebook.Add(Convert.ToInt32(lineItems[1]), timerType);
                    }
                }
            return codebook;
        }

        public ArrayList GetAssociations()
        {
            if (_alAssociations == null)
            {
                _alAssociations = new ArrayList();
                // Sorted by association name, and each entry reads as the name followed by the
                // district in parentheses; e.g. name A with district B gives A (B).
                foreach (var kvp in dAssociations.OrderBy(item => item.Value.name))
                {
                    _alAssociations.Add(new KeyValuePair<int, string>(kvp.Key, kvp.Value.name + " (" + kvp.Value.district + ")"));
                }
            }
            return _alAssociations;
        }

        public ArrayList GetCloseCategoriesGroup()
        {
            if (_alCloseCategoriesGroup == null)
            {
                _alCloseCategoriesGroup = new ArrayList();
                bool isStored;
                // Yields one entry per distinct groupId and takes the group name from the first
                // category of that group in enumeration order; e.g. categories in groups 1, 1 and
                // 2 give two entries. Each category rescans the entries built so far.
                foreach (var kvp in dCategories)
                {
                    isStored = false;
                    foreach (KeyValuePair<int, string> item in _alCloseCategoriesGroup.ToArray())
                    {
                        if (item.Key == kvp.Value.groupId)
                        {
                            isStored = true;
                            break;
                        }
                    }
                    if (!isStored) _alCloseCategoriesGroup.Add(
                        new KeyValuePair<int, string>(kvp.Value.groupId, kvp.Value.groupName));
                }
            }
            return _alCloseCategoriesGroup;
        }

        public ArrayList GetFiltrResults()
        {
            if (_alFiltrResults == null)
            {
                _alFiltrResults = new ArrayList();
                // Key 0 comes first as the choice for all categories, followed by each category id
                // with its name.
                _alFiltrResults.Add(new KeyValuePair<int, string>(0, "Výsledky všech katogorií"));
                foreach (var kvp in dCategories)
                {
                    _alFiltrResults.Add(new KeyValuePair<int, string>(kvp.Key, kvp.Value.name));
                }
            }
            return _alFiltrResults;
        }

        public ArrayList GetTypeTimers()
        {
            if (_alTypeTimers == null)
            {
                _alTypeTimers = new ArrayList();
                // One entry per loaded timer type, with its key and name only.
                foreach (var kvp in dTypeTimers)
                {
                    _alTypeTimers.Add(new KeyValuePair<int, string>(kvp.Key, kvp.Value.name));
                }
            }
            return _alTypeTimers;
        }


        public IList<int> GetCloseCategories(int groupCategoryKey)
        {
            // Returns every category id whose groupId matches, or an empty list when none does.
            IList<int> lCategories = new List<int>();
            foreach (var kvp in dCategories)
            {
                if (kvp.Value.groupId == groupCategoryKey) lCategories.Add(kvp.Key);
            }
            return lCategories;
        }

        public int GetDisciplineIdByGroupCategoriesKey(int groupCategorykey)
        {
            // Returns the discipline of the first matching category in enumeration order, so if
            // categories of one group differ, which one wins depends on that order. It returns 0
            // when no category has the group.
            foreach (var kvp in dCategories)
            {
                if (kvp.Value.groupId == groupCategorykey) return kvp.Value.disciplineId;
            }
            return 0;
        }
    }
}
