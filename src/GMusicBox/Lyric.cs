/*
 * Parses an LRC-style lyric file into two parallel lists, Times in seconds and Texts, which stay
 * index-aligned and end up sorted by time. GetLyric finds every bracketed time tag and converts it
 * with GetNumberTime. Each tag gets the text that follows its group of tags. An empty line at 0
 * seconds is put first, and a fixed end entry is appended last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GMusicBox
{
    public class Lyric
    {
        public List<string> Texts = new List<string>();
        public List<double> Times = new List<double>();
        public string path="";

        public Lyric()
        {

        }
        public Lyric(string filename)
        {
            GetLyric(filename);
        }

        public void GetLyric(string source)
        {
            GetLyric(source, Encoding.UTF8);
        }

        public void GetLyric(string source, Encoding encoding)
        {
            path = source;
            string s = File.ReadAllText(source, encoding).Trim();

            // The '.' is unescaped, so any single character may separate seconds from hundredths.
            // Text before the first tag is never captured, because index 0 already holds the empty
            // 0-second line.
            Regex reg = new Regex(@"\[[0-9]*:[0-9]*.[0-9]*\]");
            MatchCollection mc = reg.Matches(s);
            
            Times.Add(0);
            Texts.Add("");
            for (int i = 0; i < mc.Count; i++)
            {
                // Takes up to 8 characters after '[': "mm:ss.xx", or the whole of a shorter tag
                // such as "mm:ss".
                Times.Add(GetNumberTime(mc[i].Value.Substring(1, Math.Min(8, mc[i].Length - 2))));
                // Text between two tags goes to every time added since the last text. So
                // "[00:10.00][00:20.00]Hi" gives both times "Hi". Adjacent tags add nothing here
                // and wait for the next text.
                if (i != 0 && mc[i - 1].Index + mc[i - 1].Length != mc[i].Index)
                {
                    int index = mc[i - 1].Index + mc[i - 1].Length;
                    int length = mc[i].Index - index;
                    while (Texts.Count + 1 != Times.Count)
                        Texts.Add(s.Substring(index, length).Trim().Replace("&","＆"));
                }
                // After the last tag, the rest of the file fills every time that is still
                // unpaired, including the last one.
                if (i == mc.Count - 1)
                {
                    while (Texts.Count != Times.Count)
                        Texts.Add(s.Substring(mc[i].Index+mc[i].Length).Trim().Replace("&", "＆"));
                }
            }
            // Exchange sort on time that swaps both lists together, so each text stays with its
            // time.
            for (int i = 0; i < Times.Count; i++)
            {
                for (int ii = i + 1; ii < Times.Count; ii++)
                {
                    if (Times[i] > Times[ii])
                    {
                        double ft = Times[i];
                        string fs = Texts[i];

                        Times[i] = Times[ii];
                        Texts[i] = Texts[ii];

                        Times[ii] = ft;
                        Texts[ii] = fs;
                    }
                }
            }
            // Added after sorting, so it is always the last entry whatever the parsed times are.
            Times.Add(6039);
            Texts.Add("");
        }
        double GetNumberTime(string s)
        {
            try
            {
                string[] num = s.Split('.', ':');
                int minute;
                // Any part that is not a whole number makes the result 0. A missing seconds part
                // also gives 0, through the catch.
                if (!int.TryParse(num[0], out minute))
                    return 0;
                int second;
                if (!int.TryParse(num[1], out second))
                    return 0;
                int msecond = 0;
                if (num.Length > 2 && !int.TryParse(num[2], out msecond))
                    return 0;
                // Example: "03:25.40" gives 3*60 + 25 + 40/100.0 = 205.4 seconds, "03:25" 205.
                minute *= 60;
                second = minute + int.Parse(num[1]);
                return second + msecond / 100.0;
            }
            catch
            {
            }
            return 0;
        }
        /// <summary>
        /// Formats seconds without zero padding. For example, 5.0 gives "0:5.0" and 205.4 gives
        /// "3:25.40".
        /// </summary>
        string GetStringTime(double time)
        {
            try
            {
                return (int)time / 60 + ":" + (int)time % 60 + "." + (int)((time - (int)time) * 100);
            }
            catch
            {
            }
            return "";
        }
    }
}
