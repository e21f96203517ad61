using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;

namespace FENLETIX
{
    partial class Program
    {
        /// <summary>
        /// Run as FENLETIX FRAMES [SOUND]. Reads every frame from FRAMES, starts SOUND if given,
        /// then draws the frames in place, 200 ms apart. Returns 1 with one line on stderr when
        /// there is no argument or FRAMES can't be read as frames; nothing is drawn then.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: FENLETIX FRAMES [SOUND]");
                return 1;
            }

            List<int[,]> frames;
            try
            {
                frames = ReadFrames(args[0]);
            }
            catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is FormatException)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            Console.OutputEncoding = Encoding.UTF8;
            if (args.Length > 1)
            {
                // MCI splits a command at spaces, so the path goes in double quotes.
                new File("\"" + args[1] + "\"").Play();
            }

            Output output = new Output();
            Console.Clear();
            for (int f = 0; f < frames.Count; f++)
            {
                if (f > 0)
                {
                    Thread.Sleep(200);
                }
                Console.SetCursorPosition(0, 0);
                output.Print(frames[f]);
            }
            Console.ResetColor();
            return 0;
        }

        /// <summary>
        /// Reads a frames file: blank lines are skipped, every 24 other lines make one frame, and
        /// each line holds 60 whole numbers separated by spaces. Throws FormatException, naming
        /// the file and line, when the text is no whole number of frames.
        /// </summary>
        static List<int[,]> ReadFrames(string path)
        {
            List<int[,]> frames = new List<int[,]>();
            string[] lines = System.IO.File.ReadAllLines(path);
            int count = 0;
            for (int n = 0; n < lines.Length; n++)
            {
                if (string.IsNullOrWhiteSpace(lines[n]))
                {
                    continue;
                }
                string[] codes = lines[n].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (codes.Length != 60)
                {
                    throw new FormatException(path + ":" + (n + 1) + ": expected 60 whole numbers, found " + codes.Length + " values");
                }
                if (count % 24 == 0)
                {
                    frames.Add(new int[24, 60]);
                }
                for (int j = 0; j < 60; j++)
                {
                    if (!int.TryParse(codes[j], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out frames[frames.Count - 1][count % 24, j]))
                    {
                        throw new FormatException(path + ":" + (n + 1) + ": '" + codes[j] + "' is not a whole number");
                    }
                }
                count++;
            }
            if (count == 0 || count % 24 != 0)
            {
                throw new FormatException(path + ": " + count + " lines of codes are no whole number of 24-line frames");
            }
            return frames;
        }
    }
}
