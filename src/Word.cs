/*
 * Holds one spelling word with its id, exercise id, name, example sentence and audio file name.
 * Only Id can be changed after construction.
 */
namespace Spelling_Tool
{
    public class Word
    {
        /// <summary>
        /// This constructor leaves ExcId at 0 and Mp3 null.
        /// </summary>
        public Word(int id, string name, string sentence)
        {
            _id = id;
            _name = name;
            _sentence = sentence;
        }
        public Word(int id, int excId, string name, string sentence, string mp3)
        {
            _id = id;
            _excId = excId;
            _mp3 = mp3;
            _name = name;
            _sentence = sentence;
        }
        int _id;
        /// <summary>
        /// Id is the only settable property, so the other fields keep the values given to the
        /// constructor.
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        int _excId;
        public int ExcId
        {
            get { return _excId; }
        }

        string _name;
        public string Name
        {
            get { return _name; }
        }

        string _sentence;
        public string Sentence
        {
            get { return _sentence; }
        }
        string _mp3;
        public string Mp3
        {
            get { return _mp3; }
        }
    }
}
