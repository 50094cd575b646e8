/*
 * Wraps one Jet OLE DB connection to an Access file and offers read, insert, update and delete
 * calls for categories, exercises and words. It also handles a User table and a per-user
 * Wrong_Attempt list of misspelled words. Each query method opens the shared connection, runs its
 * SQL and closes it again, so calls must not overlap: most of them call Open unconditionally, and
 * Open on an already open connection throws. Commands use positional ? markers, so parameters must
 * be added in the order the markers appear. New ids are computed as MAX(id)+1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Spelling_Tool
{
    /// <summary>
    /// Handles all database connection and transaction
    /// </summary>
    public class DbAccess
    {
        /// <summary>
        /// Shared by every method and opened and closed per call rather than held open.
        /// </summary>
        private OleDbConnection condb;
        /// <summary>
        /// Inner-loop start index for CheckDupes; it is reset to 0 on each call and ends up one
        /// past the current outer row.
        /// </summary>
        private int k;
        /// <summary>
        /// Holds the id most recently passed to DeleteDupes; the AddNew overloads declare their own
        /// local id instead.
        /// </summary>
        private int id;
        

        /// <summary>
        /// Instantiate object
        /// </summary>
        public DbAccess(string dpath)
        {
            // Only creates the connection; nothing opens until a query runs, so a bad path first
            // fails on that call.
            condb = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;Data source =" + dpath);

        }

        /// <summary>
        /// Retrive the list of categories
        /// </summary>
        /// <returns>List of Category</returns>
        public List<Category> GetCategories()
        {
            // Unlike the other readers, this opens only when the connection is closed, so it also
            // works if the connection is already open.
            if (condb.State == System.Data.ConnectionState.Closed)
            {
                condb.Open();
            }
            // Categories come back sorted by the weight column; column 0 is read as the id and
            // column 1 as the name.
            string dbquery = "SELECT * FROM Category ORDER BY weight";

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);

            OleDbDataReader dbrow = dbcmd.ExecuteReader();

            List<Category> cats = new List<Category>();

            while (dbrow.Read())
            {
                cats.Add(new Category(Convert.ToInt32(dbrow[0]), dbrow[1].ToString()));
            }

            condb.Close();

            return cats;
        }

        /// <summary>
        /// Retrive list of exercise of a category
        /// </summary>
        /// <returns>List of Exercise</returns>
        public List<Exercise> GetExercises(Category cat)
        {
            condb.Open(); 
            
            // cat.Id is an int, so the concatenated text is a plain numeric comparison.
            string dbquery = "SELECT * FROM Exercise WHERE category_id = " + cat.Id;

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);

            OleDbDataReader dbrow = dbcmd.ExecuteReader();

            List<Exercise> exe = new List<Exercise>();

            while(dbrow.Read())
            {
                // Columns are read by position as exercise id, category id and name, in the order
                // the Exercise constructor takes them.
                exe.Add(new Exercise(Convert.ToInt32(dbrow[0]), Convert.ToInt32(dbrow[1]), dbrow[2].ToString()));
            }

            condb.Close();

            return exe;
        }

        /// <summary>
        /// Retrive list of word of an exercise
        /// </summary>
        /// <returns>List of word</returns>
        public List<Word> GetWords(Exercise exc)
        {
            condb.Open();

            string dbquery = "SELECT * FROM Word WHERE exercise_id = " + exc.Id;

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);

            OleDbDataReader dbrow = dbcmd.ExecuteReader();

            List<Word> wrd = new List<Word>();

            while(dbrow.Read())
            {
                // Columns 0 and 1 are converted to int and columns 2 to 4 to strings, in the order
                // the five-argument Word constructor takes them; a DBNull cell becomes an empty
                // string through ToString.
                wrd.Add(new Word(Convert.ToInt32(dbrow[0]), Convert.ToInt32(dbrow[1]),
                    dbrow[2].ToString(), dbrow[3].ToString(), dbrow[4].ToString()));
            }

            condb.Close();

            return wrd;
        }


        /// <summary>
        /// Adding a new category to the database
        /// </summary>
        /// <returns>
        /// id of the new category
        /// </returns>
        public int AddNew(Category cat)
        {
            

            // The connection must be open before the id lookup, because ExecuteScalar needs it.
            condb.Open();

            int id;

            OleDbCommand dbcmd;
            try
            {
                dbcmd = new OleDbCommand("SELECT MAX(id) FROM Category", condb);
                // On an empty table MAX(id) returns DBNull, the cast throws, and the catch starts
                // numbering at 1; with a current maximum of 7 the new id is 8. Any other failure
                // of the lookup also falls back to 1.
                id = (int) dbcmd.ExecuteScalar();
                id++;
            }
            catch
            {
                id = 1;
            }

            // Only id and category are written; the weight column that GetCategories sorts on is
            // not set here.
            string dbquery = "INSERT INTO Category (id, category) VALUES (?, ?)";

            OleDbCommand dbcmd1 = new OleDbCommand(dbquery, condb);
            // OLE DB ignores these parameter names; only the order of the calls has to match the ?
            // markers.
            dbcmd1.Parameters.AddWithValue("id", id);
            dbcmd1.Parameters.AddWithValue("category", cat.Name);
            // Not wrapped in a try, so an OleDbException from the insert reaches the caller.
            dbcmd1.ExecuteNonQuery();
            condb.Close();
            return id;
        }

        /// <summary>
        /// Adding new exercise to the database
        /// </summary>
        /// <returns>
        /// id of the new exercise
        /// </returns>
        public int AddNew(Exercise exc)
        {
            

            condb.Open();

            int id;

            OleDbCommand dbcmd;
            try
            {
                dbcmd = new OleDbCommand("SELECT MAX(id) FROM Exercise", condb);
                // Same MAX(id)+1 scheme as the Category overload, with 1 for an empty Exercise
                // table.
                id = (int) dbcmd.ExecuteScalar();
                id++;
            }
            catch
            {
                id = 1;
            }

            // exc.Id is not used; the row gets the computed id, which is handed back to the
            // caller.
            string dbquery = "INSERT INTO Exercise (id,category_id,exercise) VALUES (?,?,?)";

            OleDbCommand dbcmd1 = new OleDbCommand(dbquery, condb);
            dbcmd1.Parameters.AddWithValue("id", id);
            dbcmd1.Parameters.AddWithValue("category_id", exc.CatId);
            dbcmd1.Parameters.AddWithValue("exercise", exc.Name);

            dbcmd1.ExecuteNonQuery();
            condb.Close();
            return id;

        }

        /// <summary>
        /// Adding new word to the database
        /// </summary>
        /// <returns>
        /// id of the new word, or -1 if it could not be saved
        /// </returns>
        public int AddNew(Word wd)
        {
            

            condb.Open();

            int id;

            OleDbCommand dbcmd;
            try
            {
                dbcmd = new OleDbCommand("SELECT MAX(id) FROM Word", condb);
                // Same id scheme, applied to the Word table.
                id = (int) dbcmd.ExecuteScalar();
                id++;
            }
            catch
            {
                id = 1;
            }

            string dbquery = "INSERT INTO Word(id,exercise_id,word,sentence,mp3)" +
                "Values(?,?,?,?,?)";

            OleDbCommand dbcmd1 = new OleDbCommand(dbquery, condb);
            dbcmd1.Parameters.AddWithValue("id", id);
            dbcmd1.Parameters.AddWithValue("exercise_id", wd.ExcId);
            dbcmd1.Parameters.AddWithValue("word", wd.Name);
            dbcmd1.Parameters.AddWithValue("sentence", wd.Sentence);
            dbcmd1.Parameters.AddWithValue("mp3", wd.Mp3);            

            try
            {
                // On an OleDbException the message is shown, the connection is closed, and -1 is
                // returned in place of the computed id.
                dbcmd1.ExecuteNonQuery();
                condb.Close();
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                condb.Close();
                return -1;
            }
            return id;
        }

        /// <summary>
        /// Update existing category in the database
        /// </summary>
        /// <returns>
        /// true if successful
        /// false if error occurs
        /// </returns>
        public bool Update(Category cat)
        {

            condb.Open();

            // The category is matched by id and only its name changes; the name goes first and the
            // id second, to follow the marker order.
            string dbquery = "UPDATE Category SET category=? WHERE id=?";

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);
            dbcmd.Parameters.AddWithValue("category", cat.Name);
            dbcmd.Parameters.AddWithValue("id", cat.Id);

            try
            {
                // The affected-row count is not checked, so an id that matches no row still
                // returns true.
                dbcmd.ExecuteNonQuery();
                condb.Close();

            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                condb.Close();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Update existing exercise in the database
        /// </summary>
        /// <returns>
        /// true if successful
        /// false if error occurs
        /// </returns>
        public bool Update(Exercise exc)
        {
            

            condb.Open();

            // Only the name is updated; the exercise keeps its category_id.
            string dbquery = "UPDATE Exercise SET exercise=? WHERE id=?";

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);
            dbcmd.Parameters.AddWithValue("exercise", exc.Name);
            dbcmd.Parameters.AddWithValue("id", exc.Id);

            try
            {
                dbcmd.ExecuteNonQuery();
                condb.Close();

            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                condb.Close();
                return false;
            }

            return true;

        }

        /// <summary>
        /// Update existing word in the database
        /// </summary>
        /// <returns>
        /// true if successful
        /// false if error occurs
        /// </returns>
        public bool Update(Word wd)
        {
            

            condb.Open();

            // Both id and exercise_id must match, so a Word whose ExcId differs from the stored
            // row updates nothing. The parameters follow the markers: three SET values, then the
            // two WHERE values.
            string dbquery = "UPDATE Word SET word=?,sentence=?,mp3=? WHERE id=? AND exercise_id=?";

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);
            dbcmd.Parameters.AddWithValue("word", wd.Name);
            dbcmd.Parameters.AddWithValue("sentence", wd.Sentence);
            dbcmd.Parameters.AddWithValue("mp3", wd.Mp3);
            dbcmd.Parameters.AddWithValue("id", wd.Id);
            dbcmd.Parameters.AddWithValue("exercise_id", wd.ExcId);

            try
            {
                dbcmd.ExecuteNonQuery();
                condb.Close();
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                condb.Close();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delete a category and the entire exercise assigned to it
        /// </summary>
        public bool Delete(Category cat)
        {
            // Must run before condb.Open below, because GetExercises opens and closes the same
            // connection itself.
            List<Exercise> exc = GetExercises(cat);

            condb.Open();

            try
            {
                // Words are removed per exercise first, then the exercises, then the category, so
                // no child row is left pointing at a deleted parent.
                for (int i = 0; i < exc.Count; i++)
                {
                    OleDbCommand dbcmd1 = 
                        new OleDbCommand("DELETE FROM Word WHERE exercise_id=?", condb);
                    dbcmd1.Parameters.AddWithValue("exercise_id", exc[i].Id);
                    dbcmd1.ExecuteNonQuery();
                }

                OleDbCommand dbcmd = 
                    new OleDbCommand("DELETE FROM Exercise WHERE category_id=?", condb);
                dbcmd.Parameters.AddWithValue("category_id", cat.Id);
                dbcmd.ExecuteNonQuery();
                
                dbcmd = new OleDbCommand("DELETE FROM Category WHERE id=?", condb);
                dbcmd.Parameters.AddWithValue("id", cat.Id);
                dbcmd.ExecuteNonQuery();
            }
            finally
            {
                // Closes the connection whether the deletes succeed or throw; exceptions still
                // propagate, so the method either returns true or throws.
                condb.Close();
            }

            return true;

        }

        /// <summary>
        /// Delete an exercise and the words assigned to it
        /// </summary>
        public bool Delete(Exercise exc)
        {
            // Words go first, then the exercise row, with the same throw-or-true behaviour as the
            // Category overload.
            condb.Open();

            try
            {
                OleDbCommand dbcmd = 
                    new OleDbCommand("DELETE FROM Word WHERE exercise_id=?", condb);
                dbcmd.Parameters.AddWithValue("exercise_id", exc.Id);
                dbcmd.ExecuteNonQuery();

                dbcmd = new OleDbCommand("DELETE FROM Exercise WHERE id=?", condb);
                dbcmd.Parameters.AddWithValue("id", exc.Id);
                dbcmd.ExecuteNonQuery();
            }
            finally
            {
                condb.Close();
            }

            return true;

        }

        /// <summary>
        /// Delete a word
        /// </summary>
        /// <returns>
        /// true if successful
        /// false if fail
        /// </returns>
        public bool Delete(Word wd)
        {
            condb.Open();

            // Matches on id alone, unlike Update(Word), which also checks exercise_id.
            OleDbCommand dbcmd = new OleDbCommand("DELETE FROM Word WHERE id=?", condb);
            dbcmd.Parameters.AddWithValue("id", wd.Id);

            try
            {
                dbcmd.ExecuteNonQuery();
                condb.Close();

            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                condb.Close();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Add a user to the user database
        /// </summary>
        /// <returns>
        /// true if successful
        /// false if error
        /// </returns>
        public bool AddUser(string username, string password)
        {
            try
            {
                // Open sits inside the try, so a failed open, a failed insert or any other
                // exception returns false. Calling Close on a connection that never opened does
                // nothing.
                condb.Open();
                // Table and column names are bracketed so they are read as identifiers; the
                // password is stored exactly as passed in.
                OleDbCommand dbcmd = new OleDbCommand("INSERT INTO [User] ([user],[password]) VALUES (?,?)", condb);
                dbcmd.Parameters.AddWithValue("user", username);
                dbcmd.Parameters.AddWithValue("password", password);
                dbcmd.ExecuteNonQuery();
                condb.Close();
            }
            catch
            {
                condb.Close();
                return false;
            }


            return true;
        }

        /// <summary>
        /// Retrieve password of a user
        /// </summary>
        public string GetPassword(string username)
        {
            condb.Open(); // Open Connection

            // Create Adapter
            OleDbDataAdapter cur_pass = new OleDbDataAdapter("SELECT * FROM [User]", condb);

            // Create Dataset
            DataSet ds = new DataSet();

            // Populate dataset from adapter
            cur_pass.Fill(ds, "Users");

            // Create datatable over table in the dataset
            DataTable users = ds.Tables["Users"];

            // Create array of relevant rows
            DataRow[] password = users.Select("[user]='" + (username ?? String.Empty).Replace("'", "''") + "'");

            // The whole User table is loaded and filtered in memory. The filter doubles single
            // quotes so a name containing one still forms a valid literal, and a null name is
            // treated as empty.
            if (password.Length < 1)
            {
                condb.Close();
                // With no matching user, a fixed marker string is returned instead of a password,
                // so callers must check for it before using the result.
                return "*NU";
            }

            condb.Close();

            // Returns column 1 of the first matching row.
            return password[0][1].ToString();
        }

        /// <summary>
        /// Updates user's password
        /// </summary>
        public void UpdatePassword(string username, string password)
        {
            condb.Open();

            // The parameters follow marker order, password first and user second; null arguments
            // are sent as empty strings.
            OleDbCommand dbcmd = new OleDbCommand("UPDATE [User] SET [password] = ? WHERE [user] = ?", condb);
            dbcmd.Parameters.AddWithValue("password", password ?? String.Empty);
            dbcmd.Parameters.AddWithValue("user", username ?? String.Empty);
            dbcmd.ExecuteNonQuery();

            condb.Close();
        }

        /// <summary>
        /// Delete selected user
        /// </summary>
        public void DeleteUser(string user)
        {
            condb.Open();

            // The user's Wrong_Attempt rows are removed first. A failure here is only reported,
            // and the User delete still runs.
            OleDbCommand dbcmd = new OleDbCommand("DELETE FROM Wrong_Attempt WHERE [user]=?", condb);
            dbcmd.Parameters.AddWithValue("user", user); 

            try
            {
                dbcmd.ExecuteNonQuery();

            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            dbcmd = new OleDbCommand("DELETE FROM [User] WHERE [user]=?", condb);
            dbcmd.Parameters.AddWithValue("user", user);

            try
            {
                dbcmd.ExecuteNonQuery();
                // The connection is closed in both the success and the error branch.
                condb.Close();
            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                condb.Close();
            }
        }

        /// <summary>
        /// How many words I spelt it incorrectly (for revision)
        /// </summary>
        public List<Word> GetWrongWords()
        {
            condb.Open();

            // Newest entries first by id; that id is what DeleteCorrectWord later takes.
            string dbquery = "SELECT id,word,sentence FROM Wrong_Attempt WHERE [user] = ? ORDER BY id DESC";

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);
            // Filters by Global.userName, so it must be set before this call; null matches an
            // empty user name.
            dbcmd.Parameters.AddWithValue("user", Global.userName ?? String.Empty);

            OleDbDataReader dbrow = dbcmd.ExecuteReader();

            List<Word> wrd = new List<Word>();

            while (dbrow.Read())
            {
                // Uses the three-argument Word constructor with the id, the word and the sentence.
                wrd.Add(new Word(Convert.ToInt32(dbrow[0]),
                    dbrow[1].ToString(), dbrow[2].ToString()));
            }

            condb.Close();

            return wrd;
        }

        /// <summary>
        /// Remove lastusername
        /// </summary>
        public void DeleteLastUser(string username)
        {
            // Clears the weight marker for one user. SetLastUser writes '1' into the same column
            // and GetLastUser searches for it, so clearing the previous user before marking a new
            // one keeps a single marked row.
            condb.Open();
            // Delete previous "last user"
            OleDbCommand dbcmd = new OleDbCommand("UPDATE [User] SET weight = '' WHERE [user] = ?", condb);
            dbcmd.Parameters.AddWithValue("user", username ?? String.Empty);
            dbcmd.ExecuteNonQuery();

            condb.Close();
        }

        /// <summary>
        /// Set username as lastuser
        /// </summary>
        public void SetLastUser(string username)
        {
            condb.Open();
            // Mark as last user
            OleDbCommand dbcmd = new OleDbCommand("UPDATE [User] SET weight = '1' WHERE [user] = ?", condb);
            dbcmd.Parameters.AddWithValue("user", username ?? String.Empty);
            dbcmd.ExecuteNonQuery();

            condb.Close();
        }

        /// <summary>
        /// Gets last user
        /// </summary>
        public string GetLastUser()
        {
            condb.Open(); // Open Connection

            // Create Adapter
            OleDbDataAdapter lastuser = new OleDbDataAdapter("SELECT * FROM [User]", condb);

            // Create Dataset
            DataSet ds = new DataSet();

            // Populate dataset from adapter
            lastuser.Fill(ds, "Users");

            // Create datatable over table in the dataset
            DataTable users = ds.Tables["Users"];

            // Create array of relevant rows
            DataRow[] lastUsers = users.Select("weight='1'");

            // If several rows are marked, the first one in the filled table wins; if none are
            // marked, the fixed name "student" is returned.
            if (lastUsers.Length < 1)
            {
                condb.Close();
                return "student";
            }

            condb.Close();

            // Column 0 of the marked row is returned as the user name.
            return lastUsers[0][0].ToString();
        }

        /// <summary>
        /// Copies each entry of Global.wrongAns into Wrong_Attempt under Global.userName and then
        /// removes duplicates; the insert does not supply the id column.
        /// </summary>
        public void AddToRevisionExercise()
        {
            condb.Open(); // Open Connection

            try
            {
                for (int i = 0; i < Global.wrongAns.Count; i++)
                {
                    OleDbCommand dbcmd = new OleDbCommand("INSERT INTO Wrong_Attempt (word,sentence,[user]) values (?,?,?)", condb);
                    dbcmd.Parameters.AddWithValue("word", Global.wrongAns[i].Name);
                    dbcmd.Parameters.AddWithValue("sentence", Global.wrongAns[i].Sentence);
                    dbcmd.Parameters.AddWithValue("[user]", Global.userName);
                    dbcmd.ExecuteNonQuery();
                }
                // Runs while the connection is still open. Its adapter Fill and its deletes reuse
                // that connection, and the finally block closes it afterwards.
                CheckDupes();
            }
            finally
            {
                condb.Close();
            }
        }

        /// <summary>
        /// Compares every row with each later row of Wrong_Attempt and deletes the later one when
        /// the second and fourth columns match as strings. For three matching rows with ids 5, 9
        /// and 12 in fill order, the first pass deletes 9 and 12. The second pass compares 9 with
        /// 12 again, and that repeated delete affects no rows, because the in-memory table is never
        /// changed. The row filled first survives.
        /// </summary>
        private void CheckDupes()
        {
            k = 0;
            DataSet ds = new DataSet();
            OleDbDataAdapter revision = new OleDbDataAdapter("SELECT * FROM Wrong_Attempt", condb);

            // Populate dataset from adapter
            revision.Fill(ds, "Wrong_Attempt");

            for (int x = 0; x < ds.Tables["Wrong_Attempt"].Rows.Count; x++)
            {
                DataRow row1 = ds.Tables["Wrong_Attempt"].Rows[x];
                k++;
                // Because k equals x+1 here, each pair of rows is compared only once.
                for (int y = k; y < ds.Tables["Wrong_Attempt"].Rows.Count; y++)
                {
                    DataRow row2 = ds.Tables["Wrong_Attempt"].Rows[y];
                    if (row1.ItemArray.GetValue(1).ToString() == row2.ItemArray.GetValue(1).ToString() && row1.ItemArray.GetValue(3).ToString() == row2.ItemArray.GetValue(3).ToString())
                    {
                        id = Int32.Parse(row2.ItemArray.GetValue(0).ToString());
                        DeleteDupes(id);
                    }
                }
            }
        }

        /// <summary>
        /// Expects condb to be open already; it is called only from inside CheckDupes.
        /// </summary>
        private void DeleteDupes(int num)
        {
            OleDbCommand dbcmd2 = new OleDbCommand("DELETE FROM Wrong_Attempt WHERE id =?", condb);
            dbcmd2.Parameters.AddWithValue("id", num);
            dbcmd2.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes one revision entry by its Wrong_Attempt id, such as an id returned by
        /// GetWrongWords.
        /// </summary>
        public bool DeleteCorrectWord(int wordid)
        {
            condb.Open();

            OleDbCommand dbcmd = new OleDbCommand("DELETE FROM Wrong_Attempt WHERE id=?", condb);
            dbcmd.Parameters.AddWithValue("id", wordid);

            try
            {
                dbcmd.ExecuteNonQuery();
                condb.Close();

            }
            catch (OleDbException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                condb.Close();
                return false;
            }

            return true;
        }

        internal bool CheckCategory(Category cat)
        {
            // Only the stored column is lowered, so the match ignores case only when cat.Name is
            // itself lowercase.
            string dbquery = "SELECT COUNT(*) from Category WHERE LCASE(category)=?";

            condb.Open();

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);
            dbcmd.Parameters.AddWithValue("category", cat.Name);

            object count = dbcmd.ExecuteScalar();

            int res = Convert.ToInt32(count);

            condb.Close();

            // True means the count is zero, so no category with that name exists.
            return (res == 0);
        }

        internal bool CheckExercise(Exercise exc)
        {
            // Scoped to one category, so the same exercise name may exist under other categories.
            string dbquery = "SELECT COUNT(*) FROM Exercise WHERE category_id=? AND LCASE(exercise)=?";

            condb.Open();

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);
            dbcmd.Parameters.AddWithValue("category_id", exc.CatId);
            dbcmd.Parameters.AddWithValue("exercise", exc.Name);

            object count = dbcmd.ExecuteScalar();

            int res = System.Convert.ToInt32(count);

            condb.Close();

            return (res == 0);
        }

        internal bool CheckWord(Word wd)
        {
            // Scoped to one exercise, so the same word may appear in other exercises.
            string dbquery = "SELECT COUNT(*) FROM Word WHERE exercise_id=? AND LCASE(word)=?";

            condb.Open();

            OleDbCommand dbcmd = new OleDbCommand(dbquery, condb);
            dbcmd.Parameters.AddWithValue("exercise_id", wd.ExcId);
            dbcmd.Parameters.AddWithValue("word", wd.Name);

            object count = dbcmd.ExecuteScalar();

            int res = System.Convert.ToInt32(count);

            condb.Close();

            return (res == 0);
        }
    }
}
