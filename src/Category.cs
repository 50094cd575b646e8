using System;

namespace Spelling_Tool
{
    /// <summary>
    /// Holds Category details
    /// </summary>
    public class Category
    {
        /// <summary>
        /// The constructor always overwrites these defaults.
        /// </summary>
        private int _id = -1;
        private string _name = String.Empty;

        /// <summary>
        /// Instantiate a Category using id and name
        /// </summary>
        public Category(int id, string name)
        {
            this._id = id;
            this._name = name;
        }

        /// <summary>
        /// Id can be set after construction, while Name has no setter.
        /// </summary>
        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public string Name
        {
            get { return this._name; }
        }
    }
}
