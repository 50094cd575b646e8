/*
 * Checks DbAccess against a freshly seeded database. It holds one category "Animals" with id 1,
 * one exercise "Pets" with id 1 and the words cat, dog and rabbit, so the next word id is 4. It
 * also holds the account "student". Adds return the new id, Update and Delete return success, and
 * the Check methods return true when the name may be used. The revision tests share
 * Global.userName and Global.wrongAns with DbAccess.
 */
using System.Linq;
using Xunit;

namespace Spelling_Tool.Tests
{
    public class DbAccessTests
    {
        [Fact]
        public void CategoriesAreAddedUpdatedAndCheckedInLowerCase()
        {
            DbAccess db = Helpers.FreshDb();
            // One category is seeded, so the new one gets id 2.
            Assert.Equal(2, db.AddNew(new Category(0, "Fruits")));
            Assert.True(db.Update(new Category(2, "Fruit")));
            Assert.Equal(new[] { "Fruit", "Animals" }, db.GetCategories().Select(c => c.Name));
            // Given the lower-case "fruit", the check finds the stored "Fruit" and returns false;
            // the mixed-case "Fruit" and the absent "birds" both return true.
            Assert.False(db.CheckCategory(new Category(0, "fruit")));
            Assert.True(db.CheckCategory(new Category(0, "Fruit")));
            Assert.True(db.CheckCategory(new Category(0, "birds")));
        }

        [Fact]
        public void ExercisesAreAddedUpdatedCheckedAndDeletedWithTheirWords()
        {
            DbAccess db = Helpers.FreshDb();
            Exercise pets = db.GetExercises(new Category(1, "Animals"))[0];
            Assert.Equal(2, db.AddNew(new Exercise(0, 1, "Farm")));
            Assert.True(db.Update(new Exercise(2, 1, "Farm animals")));
            // Exercise names are checked within one category: the same name is taken in category 1
            // but free in category 2.
            Assert.False(db.CheckExercise(new Exercise(0, 1, "farm animals")));
            Assert.True(db.CheckExercise(new Exercise(0, 2, "farm animals")));

            // Deleting an exercise also removes its words, so Pets has none afterwards.
            db.Delete(pets);
            Assert.Equal(new[] { "Farm animals" }, db.GetExercises(new Category(1, "Animals")).Select(e => e.Name));
            Assert.Empty(db.GetWords(pets));
        }

        [Fact]
        public void WordsAreAddedUpdatedCheckedAndDeleted()
        {
            DbAccess db = Helpers.FreshDb();
            Exercise pets = new Exercise(1, 1, "Pets");
            // The Word arguments are id, exercise id, name, sentence and mp3 file; three seeded
            // words make the new id 4.
            Assert.Equal(4, db.AddNew(new Word(0, 1, "mouse", "A mouse eats cheese.", "")));
            Assert.True(db.Update(new Word(4, 1, "horse", "A horse runs fast.", "horse.mp3")));
            Word horse = db.GetWords(pets).Last();
            Assert.Equal(new object[] { 4, 1, "horse", "A horse runs fast.", "horse.mp3" }, new object[] { horse.Id, horse.ExcId, horse.Name, horse.Sentence, horse.Mp3 });
            // After the rename, "horse" is taken in exercise 1 while "mouse" is free again.
            Assert.False(db.CheckWord(new Word(0, 1, "horse", "", "")));
            Assert.True(db.CheckWord(new Word(0, 1, "mouse", "", "")));

            Assert.True(db.Delete(horse));
            Assert.Equal(new[] { "cat", "dog", "rabbit" }, db.GetWords(pets).Select(w => w.Name));
        }

        [Fact]
        public void DeletingACategoryTakesItsExercisesAndWordsAndIdsStartAgainAtOne()
        {
            DbAccess db = Helpers.FreshDb();
            Category animals = db.GetCategories()[0];
            // Deleting the only category removes its exercises and their words as well.
            db.Delete(animals);
            Assert.Empty(db.GetCategories());
            Assert.Empty(db.GetExercises(animals));
            Assert.Empty(db.GetWords(new Exercise(1, 1, "Pets")));
            // With the tables empty, AddNew hands out id 1 again, for a category and for a word
            // alike.
            Assert.Equal(1, db.AddNew(new Category(0, "Birds")));
            Assert.Equal(1, db.AddNew(new Word(0, 1, "owl", "", "")));
        }

        [Fact]
        public void RevisionStoreKeepsOneRowPerWordAndAccount()
        {
            DbAccess db = Helpers.FreshDb();
            Word cat = new Word(1, "cat", "The cat sat on the mat.");
            Word dog = new Word(2, "dog", "The dog barks at night.");
            Global.wrongAns.AddRange(new[] { cat, dog });
            // AddToRevisionExercise leaves Global.wrongAns as it is. Cat is therefore written
            // again by the second call, and for anna by the third.
            db.AddToRevisionExercise();
            Global.wrongAns.Remove(dog);
            db.AddToRevisionExercise();
            Global.userName = "anna";
            db.AddToRevisionExercise();

            Assert.Equal(new[] { "cat" }, db.GetWrongWords().Select(w => w.Name));
            Global.userName = "student";
            var words = db.GetWrongWords();
            // The repeated cat kept one row for student, and anna's row stays separate from it.
            Assert.Equal(new[] { "dog", "cat" }, words.Select(w => w.Name));
            Assert.Equal("The cat sat on the mat.", words[1].Sentence);

            // DeleteCorrectWord takes the Id that GetWrongWords gives, and removes only student's
            // cat.
            Assert.True(db.DeleteCorrectWord(words[1].Id));
            Assert.Equal(new[] { "dog" }, db.GetWrongWords().Select(w => w.Name));
        }

        [Fact]
        public void AccountsAreAddedChangedActivatedAndDeleted()
        {
            DbAccess db = Helpers.FreshDb();
            Assert.Equal("student", db.GetLastUser());
            Assert.True(db.AddUser("anna", "111"));
            Assert.False(db.AddUser("anna", "222"));
            Assert.True(db.AddUser("bob", "333"));
            // An unknown name gives the marker "*NU" rather than null.
            Assert.Equal("*NU", db.GetPassword("carl"));
            db.UpdatePassword("anna", "444");
            Assert.Equal("444", db.GetPassword("anna"));

            db.SetLastUser("anna");
            Assert.Equal("anna", db.GetLastUser());
            // The old last-user record is cleared before the new one is set, as Register_Box does
            // on Activate.
            db.DeleteLastUser("anna");
            db.SetLastUser("bob");
            Assert.Equal("bob", db.GetLastUser());

            Global.userName = "bob";
            Global.wrongAns.Add(new Word(1, "cat", ""));
            db.AddToRevisionExercise();
            // Deleting bob removes his revision rows. Although he was the last user, GetLastUser
            // then gives "student".
            db.DeleteUser("bob");
            Assert.Equal("*NU", db.GetPassword("bob"));
            Assert.Empty(db.GetWrongWords());
            Assert.Equal("student", db.GetLastUser());
        }
    }
}
