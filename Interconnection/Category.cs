/*
 * Holds one row of the categories codebook: a display name, the group the category belongs to with
 * that group's name, and a discipline id. Codebooks fills it from CSV and groups categories by
 * groupId.
 */
namespace Interconnection
{
    public class Category
    {
        private string _name;
        private int _groupId;
        private string _groupName;
        private int _disciplineId;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int groupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public string groupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public int disciplineId
        {
            get { return _disciplineId; }
            set { _disciplineId = value; }
        }
    }
}
