namespace Spelling_Tool
{
    /// <summary>
    /// Holds Exercise details
    /// </summary>
    public class Exercise
    {
        /// <summary>
        /// Only Id is settable; Name and CatId are fixed at construction.
        /// </summary>
        private int _id;
        private string _name;
        private int _catId;

        /// <summary>
        /// Instantiate an Exercise using the exercise id, category id and name
        /// </summary>
        public Exercise(int id, int catId, string name)
        {
            this._id = id;
            this._catId = catId;
            this._name = name;
        }

        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public string Name
        {
            get { return this._name; }
        }

        public int CatId
        {
            get { return this._catId; }
        }

    }
}
