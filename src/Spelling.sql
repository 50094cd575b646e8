-- The spelling database: the tables and column order that DbAccess reads, and a small sample
CREATE TABLE Category (id INTEGER PRIMARY KEY, category TEXT, weight INTEGER);
CREATE TABLE Exercise (id INTEGER PRIMARY KEY, category_id INTEGER, exercise TEXT);
CREATE TABLE Word (id INTEGER PRIMARY KEY, exercise_id INTEGER, word TEXT, sentence TEXT, mp3 TEXT);
CREATE TABLE [User] ([user] TEXT PRIMARY KEY, [password] TEXT, weight TEXT);
CREATE TABLE Wrong_Attempt (id INTEGER PRIMARY KEY AUTOINCREMENT, word TEXT, sentence TEXT, [user] TEXT);

INSERT INTO Category (id, category, weight) VALUES (1, 'Animals', 1);
INSERT INTO Exercise (id, category_id, exercise) VALUES (1, 1, 'Pets');
INSERT INTO Word (id, exercise_id, word, sentence) VALUES (1, 1, 'cat', 'The cat sat on the mat.');
INSERT INTO Word (id, exercise_id, word, sentence) VALUES (2, 1, 'dog', 'The dog barks at night.');
INSERT INTO Word (id, exercise_id, word, sentence) VALUES (3, 1, 'rabbit', 'A rabbit has long ears.');
