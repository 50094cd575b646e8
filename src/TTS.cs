/*
 * Turns text into speech by running an external speech program chosen by the "engine" app setting,
 * and builds spelled-out letter names for a word. SpeakAndRecord stores the text in
 * Global.entireString and then calls Speak. Speak adjusts the text for the engine, starts the
 * program with its input and output redirected, and writes the text to its standard input. The
 * phonetics method maps each letter token to a code word, and the result can be passed to Speak.
 * eSpeak.getPath supplies the eSpeak executable's location.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.Text.RegularExpressions;
using System.IO;

namespace Spelling_Tool
{
 internal class TTS
 {
  public Process SpeakAndRecord(string a)
  {
   // Keeps the full text in Global.entireString before it is altered for speaking.
   Global.entireString = a;
   return Speak(a);
  }

  public Process Speak(string a)
  {
   // Empty input is spoken as the word "nothing" and skips all the text adjustments below.
   if (a.Length == 0)
   {
    a = "nothing";
   }
   else
   {
    string s = string.Empty;
    string p = string.Empty;
    // s is the separator placed after a lone "a" and p replaces sentence breaks; if the engine is
    // neither "espeak" nor "viavoice", both stay empty.
    if (ConfigurationManager.AppSettings["engine"] == "espeak")
    {
     s = "...";
     p = ". ";
    }
    if (ConfigurationManager.AppSettings["engine"] == "viavoice")
    {
     s = "-";
     p = ". ";
    }

    // This will give the proper pronunciation of the word to the TTS - separates a from a following single letter
    a = Regex.Replace(a, @"\ba (?=\w\b)", "a" + s);

    // This will make the TTS pause a little in between each sentence and make a statement end with a small pause in the voice
    for (int i = 1; i < a.Length; i++)
    {
     // Whenever ". " is found, every occurrence in the string is replaced with p.
     if (a.Substring(i - 1, 2) == ". ")
     {
      a = a.Replace(a.Substring(i - 1, 2), p);
     }
    }

    // Removes one leading hyphen or space and then one trailing space.
    if ((a.Substring(0, 1) == "-") || (a.Substring(0, 1) == " "))
    {
     a = a.Remove(0, 1);
    }
    if (a.Length > 0 && a.Substring(a.Length - 1, 1) == " ")
    {
     a = a.Remove(a.Length - 1, 1);
    }

    // A lone hyphen or space set off by blank lines is replaced with the word "Hyphen" or "Space"
    // so the engine says it aloud.
    if (a.Contains("\r\n\r\n-\r\n\r\n"))
    {
     a = a.Replace("\r\n\r\n-\r\n\r\n", "\r\n\r\nHyphen\r\n\r\n");
    }
    if (a.Contains("\r\n\r\n \r\n\r\n"))
    {
     a = a.Replace("\r\n\r\n \r\n\r\n", "\r\n\r\nSpace\r\n\r\n");
    }
   }

   string text = string.Empty;
   string path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

   // For eSpeak the words are joined with hyphens
   string[] words = a.Split(' ');

   Process process = new Process();
   // Viavoice runs Text_Speech.exe from the application folder and receives the text unchanged.
   if (ConfigurationManager.AppSettings["engine"] == "viavoice")
   {
    process.StartInfo.FileName = path + "\\Text_Speech.exe";
    text = a;
   }
   // eSpeak is located under Program Files, and spaces in its text are replaced with hyphens, so
   // "a b c" becomes "a-b-c".
   if (ConfigurationManager.AppSettings["engine"] == "espeak")
   {
    string fullpath = string.Empty;
    eSpeak.getPath(ref fullpath);
    process.StartInfo.FileName = fullpath;
    text = string.Join("-", words);
   }
   process.StartInfo.UseShellExecute = false;
   process.StartInfo.CreateNoWindow = true;
   process.StartInfo.RedirectStandardInput = true;
   process.StartInfo.RedirectStandardOutput = true;
   process.Start();
   // The text goes to the program's standard input, and the caller gets back the running process,
   // which it must manage.
   process.StandardInput.WriteLine(text);
   return process;
  }

  public string phonetics(string term)
  {
   Mainform s = new Mainform();

   // The term is lowercased, passed through Mainform.ChopWord in "break" mode, and split on single
   // spaces. Each resulting token is checked separately.
   string[] words = s.ChopWord(term.ToLower(), "break").ToLower().Split(' ');
   string buffer = string.Empty;

   // Checks which phonetics method is enabled and then builds the phonetics of the word
   if (ConfigurationManager.AppSettings["phonetics"] == "standard")
   {
    // Each single-letter token adds its code word followed by a blank line, and tokens that match
    // nothing add nothing. For example, the tokens c, a and t give "CHARLIE", "ALPHA" and "TANGO",
    // each on its own line with a blank line between them.
    for (int i = 0; i < words.Length; i++)
    {
     if (words[i] == "a") { buffer += "alpha" + "\r\n\r\n"; }
     if (words[i] == "b") { buffer += "bravo" + "\r\n\r\n"; }
     if (words[i] == "c") { buffer += "charlie" + "\r\n\r\n"; }
     if (words[i] == "d") { buffer += "delta" + "\r\n\r\n"; }
     if (words[i] == "e") { buffer += "echo" + "\r\n\r\n"; }
     if (words[i] == "f") { buffer += "foxtrot" + "\r\n\r\n"; }
     if (words[i] == "g") { buffer += "golf" + "\r\n\r\n"; }
     if (words[i] == "h") { buffer += "hotel" + "\r\n\r\n"; }
     if (words[i] == "i") { buffer += "india" + "\r\n\r\n"; }
     if (words[i] == "j") { buffer += "juliet" + "\r\n\r\n"; }
     if (words[i] == "k") { buffer += "kilo" + "\r\n\r\n"; }
     if (words[i] == "l") { buffer += "lima" + "\r\n\r\n"; }
     if (words[i] == "m") { buffer += "mike" + "\r\n\r\n"; }
     if (words[i] == "n") { buffer += "november" + "\r\n\r\n"; }
     if (words[i] == "o") { buffer += "oscar" + "\r\n\r\n"; }
     // The spelling for "p" depends on the engine, and an engine other than the two named adds
     // nothing for it.
     if (words[i] == "p")
     {
      if (ConfigurationManager.AppSettings["engine"] == "viavoice")
      {
       buffer += "papa" + "\r\n\r\n";
      }
      if (ConfigurationManager.AppSettings["engine"] == "espeak")
      {
       buffer += "papaa" + "\r\n\r\n";
      }
     }
     if (words[i] == "q") { buffer += "quebec" + "\r\n\r\n"; }
     if (words[i] == "r") { buffer += "romeo" + "\r\n\r\n"; }
     if (words[i] == "s") { buffer += "sierra" + "\r\n\r\n"; }
     if (words[i] == "t") { buffer += "tango" + "\r\n\r\n"; }
     if (words[i] == "u") { buffer += "uniform" + "\r\n\r\n"; }
     if (words[i] == "v") { buffer += "victor" + "\r\n\r\n"; }
     if (words[i] == "w") { buffer += "whiskey" + "\r\n\r\n"; }
     if (words[i] == "x") { buffer += "x-ray" + "\r\n\r\n"; }
     if (words[i] == "y") { buffer += "yankee" + "\r\n\r\n"; }
     if (words[i] == "z") { buffer += "zulu" + "\r\n\r\n"; }
     if (words[i] == "-") { buffer += "hyphen" + "\r\n\r\n"; }
     if (i < words.Length - 1)
     {
      // Two empty tokens in a row come from consecutive spaces and are spoken as "space". The
      // bounds check stops the lookahead at the last token.
      if (words[i] == string.Empty && words[i + 1] == string.Empty)
      {
       buffer += "space" + "\r\n\r\n";
      }
     }
    }
   }
   // Uses the "indian" word list with the same hyphen and space rules. If neither phonetics
   // setting matches, the result is an empty string.
   if (ConfigurationManager.AppSettings["phonetics"] == "indian")
   {
    for (int i = 0; i < words.Length; i++)
    {
     if (words[i] == "a") { buffer += "apple" + "\r\n\r\n"; }
     if (words[i] == "b") { buffer += "ball" + "\r\n\r\n"; }
     if (words[i] == "c") { buffer += "cat" + "\r\n\r\n"; }
     if (words[i] == "d") { buffer += "dog" + "\r\n\r\n"; }
     if (words[i] == "e") { buffer += "elephant" + "\r\n\r\n"; }
     if (words[i] == "f") { buffer += "fun" + "\r\n\r\n"; }
     if (words[i] == "g") { buffer += "good" + "\r\n\r\n"; }
     if (words[i] == "h") { buffer += "hospital" + "\r\n\r\n"; }
     if (words[i] == "i") { buffer += "india" + "\r\n\r\n"; }
     if (words[i] == "j") { buffer += "job" + "\r\n\r\n"; }
     if (words[i] == "k") { buffer += "kilo" + "\r\n\r\n"; }
     if (words[i] == "l") { buffer += "love" + "\r\n\r\n"; }
     if (words[i] == "m") { buffer += "mother" + "\r\n\r\n"; }
     if (words[i] == "n") { buffer += "number" + "\r\n\r\n"; }
     if (words[i] == "o") { buffer += "orissa" + "\r\n\r\n"; }
     if (words[i] == "p") { buffer += "pencil" + "\r\n\r\n"; }
     if (words[i] == "q") { buffer += "question" + "\r\n\r\n"; }
     if (words[i] == "r") { buffer += "rubber" + "\r\n\r\n"; }
     if (words[i] == "s") { buffer += "stop" + "\r\n\r\n"; }
     if (words[i] == "t") { buffer += "time" + "\r\n\r\n"; }
     if (words[i] == "u") { buffer += "umbrella" + "\r\n\r\n"; }
     if (words[i] == "v") { buffer += "vijay" + "\r\n\r\n"; }
     if (words[i] == "w") { buffer += "water" + "\r\n\r\n"; }
     if (words[i] == "x") { buffer += "x-ray" + "\r\n\r\n"; }
     if (words[i] == "y") { buffer += "yellow" + "\r\n\r\n"; }
     if (words[i] == "z") { buffer += "zoo" + "\r\n\r\n"; }
     if (words[i] == "-") { buffer += "hyphen" + "\r\n\r\n"; }
     if (i < words.Length - 1)
     {
      if (words[i] == "" && words[i + 1] == "")
      {
       buffer += "space" + "\r\n\r\n";
      }
     }
    }

   } return buffer.ToUpper();
  }

 }
}
