/*
 * Tests run the built program as a separate process, as a user would, and check its exit code,
 * stdout and stderr. Frames builds text in the layout ReadFrames accepts, and WriteFile or a test
 * writes it to a temporary path that becomes the program's first argument. Expected output is
 * compared row by row, and error cases are matched against the exact messages Main and ReadFrames
 * write.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace FENLETIX.Tests
{
    public class ProgramTests
    {
        // Runs the built program as a user does and returns its exit code, stdout and stderr.
        static (int Code, string Out, string Err) Run(params string[] args)
        {
            // ArgumentList passes each argument as one item, so a path containing a space reaches
            // Main whole.
            ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "FENLETIX.dll"));
            foreach (string arg in args)
            {
                start.ArgumentList.Add(arg);
            }
            using Process process = Process.Start(start);
            // Stderr is read in the background while stdout is read to the end, so neither pipe
            // can fill and stall the child.
            System.Threading.Tasks.Task<string> err = process.StandardError.ReadToEndAsync();
            string output = process.StandardOutput.ReadToEnd();
            // Waiting after both reads finish means ExitCode is set before it is returned.
            process.WaitForExit();
            return (process.ExitCode, output, err.Result);
        }

        // A frames file text: each frame is 24 rows of 60 codes, with a blank line after it.
        static string Frames(params int[][,] frames) =>
            string.Concat(frames.Select(f => string.Concat(Enumerable.Range(0, 24).Select(i =>
                string.Join(" ", Enumerable.Range(0, 60).Select(j => f[i, j])) + "\n")) + "\n"));

        static string WriteFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void DrawsEachFrameAsTwentyFourLines()
        {
            int[,] first = new int[24, 60];
            for (int k = 0; k < 6; k++)
            {
                first[0, k] = 1 + k;      // Blue: █ ▄ ▀ ░ ▒ ▓
                first[0, 6 + k] = 61 + k; // Cyan: the same glyphs
            }
            first[0, 12] = 67;
            first[0, 13] = 99;
            first[1, 4] = 80;
            first[1, 5] = 7;              // covered by the banner, never read
            first[2, 0] = 70;             // no branch: writes nothing
            int[,] second = new int[24, 60];
            second[3, 1] = 81;
            second[5, 0] = 82;
            second[6, 0] = 61;

            var (code, output, err) = Run(WriteFile(Frames(first, second)));

            // Rows are 60 columns padded with spaces; expected row 2 has only 59 because code 70
            // at column 0 writes nothing.
            string blank = new string(' ', 60);
            string[] expected = new string[48];
            Array.Fill(expected, blank);
            expected[0] = "█▄▀░▒▓█▄▀░▒▓.█" + new string(' ', 46);
            expected[1] = "    **** COMMODORE 64 BASIC V2 ****" + new string(' ', 25);
            expected[2] = new string(' ', 59);
            expected[24 + 3] = " 64K RAM SYSTEM  38911 BASIC BYTES FREE" + new string(' ', 21);
            expected[24 + 5] = "READY." + new string(' ', 54);
            expected[24 + 6] = "█" + new string(' ', 59);
            Assert.Equal("", err);
            Assert.Equal(0, code);
            Assert.Equal(string.Join("\n", expected) + "\n", output);
        }

        [Fact]
        public void PlaysTheSoundWhileDrawing()
        {
            // The folder and the sound file both have spaces in their names, which checks that
            // Main's quoting keeps the path whole; the GUID keeps separate runs apart.
            string folder = Path.Combine(Path.GetTempPath(), "fenletix " + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            string frames = Path.Combine(folder, "frames.txt");
            string sound = Path.Combine(folder, "a sound.wav");
            File.WriteAllText(frames, Frames(new int[24, 60]));
            File.WriteAllText(sound, "RIFF");

            var (code, output, err) = Run(frames, sound);

            Directory.Delete(folder, true);
            Assert.Equal(0, code);
            // One all-zero frame gives 24 rows of 60 spaces.
            Assert.Equal(string.Concat(Enumerable.Repeat(new string(' ', 60) + "\n", 24)), output);
            Assert.Equal("winmm stand-in: playing " + sound + "\n", err);
        }

        [Fact]
        public void MistakesExitOneWithoutDrawing()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string shortLine = WriteFile(string.Join(" ", Enumerable.Repeat("0", 59)) + "\n");
            string notWhole = WriteFile(Frames(new int[24, 60]) + string.Join(" ", Enumerable.Repeat("0", 60)) + "\n");
            string notNumber = WriteFile(Frames(new int[24, 60]).Replace("0\n", "x\n"));
            foreach (var (args, message) in new[]
            {
                (new string[0], "usage: FENLETIX FRAMES [SOUND]"),
                (new[] { missing }, missing),
                (new[] { shortLine }, shortLine + ":1: expected 60 whole numbers, found 59 values"),
                (new[] { notWhole }, notWhole + ": 25 lines of codes are no whole number of 24-line frames"),
                (new[] { notNumber }, notNumber + ":1: 'x' is not a whole number"),
            })
            {
                var (code, output, err) = Run(args);
                Assert.Equal(1, code);
                Assert.Equal("", output);
                Assert.Contains(message, err);
                // Each mistake must print exactly one line on stderr.
                Assert.Single(err.TrimEnd('\n').Split('\n'));
            }
        }
    }
}
