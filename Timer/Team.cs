using System;
using System.Collections.Generic;

namespace Timer {
    /// <summary>
    /// lTimes starts empty, so code that indexes it by position needs the entries added first.
    /// </summary>
    public class Team {
        /// <summary>
        /// Unikátní id v firesport
        /// </summary>
        public int firesportId { get; set; }
        /// <summary>
        /// Celá zkrácená cesta v následujícím tvaru {název obce první sdružení} {prefix vybraného soutěžního družstva} - {název obce soutěžního družstva}
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// Celá cesta v následujícím tvaru {název první asociace} - {dlouhá identifikace týmu v okresním sdružení}
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// Reference na identifikaci categorie z FiresportAPI
        /// </summary>
        public int firesportCategoryId { get; set; }
        /// <summary>
        /// Id discipliny
        /// </summary>
        public int disciplineId { get; set; }
        /// <summary>
        /// Rozlišení drah - A nebo B
        /// </summary>
        public string typeTrack { get; set; }
        /// <summary>
        /// Uzavřená prezentace
        /// </summary>
        public bool prezentationClose { get; set; }
        /// <summary>
        /// Přidělené číslo dráhy
        /// </summary>
        public int trackNumber { get; set; }
        /// <summary>
        /// Startovní číslo
        /// </summary>
        public int startingNumber { get; set; }
        /// <summary>
        /// Pořadí ve skupině pro každow round
        /// </summary>
        public int order { get; set; }
        /// <summary>
        /// bodu ve skupině pokud se provádí losování
        /// </summary>
        public int points { get; set; }
        /// <summary>
        /// Počet družstev ve skupiny
        /// </summary>
        public int countTeamInGroup { get; set; }
        /// <summary>
        /// Výsledné časy - index 0 left, index 1 right, index 2 ziskaný čas
        /// </summary>
        public List<Time> lTimes = new List<Time>();
        /// <summary>
        /// Zjednodušeni popisu družstva - odebráni popisu asociace
        /// </summary>
        /// <returns></returns>
        public string TrimDescription()
        {
            // Returns the part between the first and second " - ", e.g. "X - Y - Z" gives "Y".
            // Throws when description is null or contains no " - ".
            return description.Split(new string[] { " - " }, StringSplitOptions.None)[1];
        }
    }
}
