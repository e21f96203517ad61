/*
 * Draws a grid of integer codes to the console as coloured block characters, and plays a media
 * file through the Windows multimedia command interface. Output.Print walks a fixed 24-row,
 * 60-column grid row by row. For each cell it sets the console foreground colour, then writes one
 * glyph, or for a few codes a whole line of text, ending each row with WriteLine on its last
 * column. File keeps one path, sends an MCI open command for it when constructed, and later sends
 * a play command naming that same path. The two classes share no state. Only the console
 * foreground colour carries over from one Print call to the next, because Print never restores it.
 */
using System;
using System.IO;
using System.Text;

namespace FENLETIX
{
    partial class Program
    {
        /// <summary>
        /// Print reads nothing from the instance, so one Output object can draw any number of
        /// frames in sequence. Each call writes straight to Console; nothing is buffered or
        /// returned.
        /// </summary>
        class Output
        {
            /// <summary>
            /// Inside Print, the parameter with the same name hides this field, so frame there
            /// always means the argument passed to the call.
            /// </summary>
            public int[,] frame;
            /// <summary>
            /// Print needs an array with at least 24 rows and 60 columns. A smaller one makes the
            /// indexing throw IndexOutOfRangeException partway through, after earlier rows are
            /// already on screen. Extra rows or columns are never read. Codes 1 to 66 form eleven
            /// colour groups of six glyphs each. Codes 0, 67, 80, 81, 82 and 99 have their own
            /// branches. Any other value matches no branch, so nothing is written for that cell and
            /// the row comes out one character short.
            /// </summary>
            public void Print(int[,] frame)
            {
                // The row count is fixed here rather than taken from frame.GetLength(0), so the
                // grid size is part of the contract with every caller.
                int height = 24;
                // The column count is likewise fixed. Column 59 (width - 1) is the only place a
                // row's line break is written.
                int width = 60;

                // Rows are the first index and columns the second, so frame[i, j] is row i, column
                // j. A caller building frames must index the same way, or the picture comes out
                // transposed.
                for (int i = 0; i < height; i++)
                {
                    // The body can move j forward on its own for the text codes 80, 81 and 82. The
                    // loop's j++ then adds one more, so the cells a text run covers are skipped
                    // and never read.
                    for (int j = 0; j < width; j++)
                    {
                        // Color the pixel black
                        if (frame[i, j] == 0){
                            // Code 0 writes a space. A space has no visible glyph, so only the
                            // console's background colour shows in that cell. Setting black here
                            // changes nothing on screen for this cell, but it remains the current
                            // colour until the next coloured cell.
                            Console.ForegroundColor = ConsoleColor.Black;
                            // This last-column test repeats in every branch. WriteLine outputs the
                            // glyph and then a line break, so the next row starts at the left
                            // edge. If column 59 holds an unmatched code, or is covered by a text
                            // run, no line break is written and the next row continues on the same
                            // line.
                            if (j == width - 1)
                            {
                                Console.WriteLine(" ");
                            }
                            else
                            {
                                Console.Write(" ");
                            }
                        }
                        // Color the pixel blue
                        else if (frame[i, j] == 1){
                            // The colour is set before writing because Console.Write uses whatever
                            // ForegroundColor is current at the moment of the call. Within codes
                            // 1–66, (code - 1) / 6 picks the colour group and (code - 1) % 6 picks
                            // the glyph. Offsets 0 to 5 are full block, lower half, upper half,
                            // light, medium and dark shade. For example, code 20 gives 19 / 6 = 3
                            // (the fourth group, Yellow) and 19 % 6 = 1 (▄).
                            Console.ForegroundColor = ConsoleColor.Blue;
                            if (j == width - 1)
                            {
                                // At the last column the full block goes out with WriteLine,
                                // closing row i. The Write branch below is used for columns 0 to
                                // 58.
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel blue top
                        else if (frame[i, j] == 2){
                            // ▄ is the lower half block. It fills the bottom half of the character
                            // cell in blue and leaves the top half showing the background colour.
                            // Offset 1 in every colour group uses this glyph.
                            Console.ForegroundColor = ConsoleColor.Blue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel blue bottom
                        else if (frame[i, j] == 3){
                            // ▀ is the upper half block. It fills the top half of the cell and
                            // leaves the bottom half as background. Offset 2 in every group uses
                            // it, so putting a ▀ cell directly above a ▄ cell makes the two halves
                            // meet across the row boundary.
                            Console.ForegroundColor = ConsoleColor.Blue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel blue med light
                        else if (frame[i, j] == 4){
                            // Offsets 3, 4 and 5 write the shade characters ░, ▒ and ▓. Each one
                            // has more foreground dots than the one before, so codes 4, 5 and 6
                            // draw blue at rising density over the background colour.
                            Console.ForegroundColor = ConsoleColor.Blue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel blue med
                        else if (frame[i, j] == 5){
                            Console.ForegroundColor = ConsoleColor.Blue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel blue med dark
                        else if (frame[i, j] == 6){
                            Console.ForegroundColor = ConsoleColor.Blue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel red
                        else if (frame[i, j] == 7){
                            // The Red group starts at code 7, one step of six after Blue's code 1.
                            // Each later group's first code is 1 + 6 × its position: Red 7, Green
                            // 13, Yellow 19, and so on.
                            Console.ForegroundColor = ConsoleColor.Red;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel red top
                        else if (frame[i, j] == 8){
                            Console.ForegroundColor = ConsoleColor.Red;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel red bottom
                        else if (frame[i, j] == 9){
                            Console.ForegroundColor = ConsoleColor.Red;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel red med light
                        else if (frame[i, j] == 10){
                            Console.ForegroundColor = ConsoleColor.Red;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel red med
                        else if (frame[i, j] == 11){
                            Console.ForegroundColor = ConsoleColor.Red;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel red med dark
                        else if (frame[i, j] == 12){
                            Console.ForegroundColor = ConsoleColor.Red;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel green
                        else if (frame[i, j] == 13){
                            // Green covers codes 13 to 18. For example, code 16 = 13 + 3 is the
                            // light shade ░ in green.
                            Console.ForegroundColor = ConsoleColor.Green;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel green top
                        else if (frame[i, j] == 14){
                            Console.ForegroundColor = ConsoleColor.Green;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel green bottom
                        else if (frame[i, j] == 15){
                            Console.ForegroundColor = ConsoleColor.Green;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel green med light
                        else if (frame[i, j] == 16){
                            Console.ForegroundColor = ConsoleColor.Green;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel green med
                        else if (frame[i, j] == 17){
                            Console.ForegroundColor = ConsoleColor.Green;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel green med dark
                        else if (frame[i, j] == 18){
                            Console.ForegroundColor = ConsoleColor.Green;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel yellow
                        else if (frame[i, j] == 19){
                            // Yellow covers codes 19 to 24, the fourth group, matching the traced
                            // example: code 20 gives yellow ▄.
                            Console.ForegroundColor = ConsoleColor.Yellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel yellow top
                        else if (frame[i, j] == 20){
                            Console.ForegroundColor = ConsoleColor.Yellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel yellow bottom
                        else if (frame[i, j] == 21){
                            Console.ForegroundColor = ConsoleColor.Yellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel yellow med light
                        else if (frame[i, j] == 22){
                            Console.ForegroundColor = ConsoleColor.Yellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel yellow med
                        else if (frame[i, j] == 23){
                            Console.ForegroundColor = ConsoleColor.Yellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel yellow med dark
                        else if (frame[i, j] == 24){
                            Console.ForegroundColor = ConsoleColor.Yellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel white
                        else if (frame[i, j] == 25){
                            // White covers codes 25 to 30. On a console whose background is white,
                            // these cells look like empty background.
                            Console.ForegroundColor = ConsoleColor.White;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel white top
                        else if (frame[i, j] == 26){
                            Console.ForegroundColor = ConsoleColor.White;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel white bottom
                        else if (frame[i, j] == 27){
                            Console.ForegroundColor = ConsoleColor.White;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel white med light
                        else if (frame[i, j] == 28){
                            Console.ForegroundColor = ConsoleColor.White;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel white med
                        else if (frame[i, j] == 29){
                            Console.ForegroundColor = ConsoleColor.White;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel white med dark
                        else if (frame[i, j] == 30){
                            Console.ForegroundColor = ConsoleColor.White;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel dark Blue
                        else if (frame[i, j] == 31){
                            // From here on the groups use the dark console colours. DarkBlue
                            // covers codes 31 to 36, so code 31 = 1 + 6 × 5 sits at group index 5.
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel dark Blue top
                        else if (frame[i, j] == 32){
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel dark Blue bottom
                        else if (frame[i, j] == 33){
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel dark Blue med light
                        else if (frame[i, j] == 34){
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel dark Blue med
                        else if (frame[i, j] == 35){
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel dark Blue med dark
                        else if (frame[i, j] == 36){
                            Console.ForegroundColor = ConsoleColor.DarkBlue;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel dark Red
                        else if (frame[i, j] == 37){
                            // DarkRed covers codes 37 to 42. The glyph order inside the group is
                            // the same as in every other group.
                            Console.ForegroundColor = ConsoleColor.DarkRed;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel dark Red top
                        else if (frame[i, j] == 38){
                            Console.ForegroundColor = ConsoleColor.DarkRed;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel dark Red bottom
                        else if (frame[i, j] == 39){
                            Console.ForegroundColor = ConsoleColor.DarkRed;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel dark Red med light
                        else if (frame[i, j] == 40){
                            Console.ForegroundColor = ConsoleColor.DarkRed;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel dark Red med
                        else if (frame[i, j] == 41){
                            Console.ForegroundColor = ConsoleColor.DarkRed;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel dark Red med dark
                        else if (frame[i, j] == 42){
                            Console.ForegroundColor = ConsoleColor.DarkRed;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel dark Green
                        else if (frame[i, j] == 43){
                            // DarkGreen covers codes 43 to 48. For example, code 48 = 43 + 5 is
                            // the dark shade ▓ in dark green.
                            Console.ForegroundColor = ConsoleColor.DarkGreen;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel dark Green top
                        else if (frame[i, j] == 44){
                            Console.ForegroundColor = ConsoleColor.DarkGreen;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel dark Green bottom
                        else if (frame[i, j] == 45){
                            Console.ForegroundColor = ConsoleColor.DarkGreen;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel dark Green med light
                        else if (frame[i, j] == 46){
                            Console.ForegroundColor = ConsoleColor.DarkGreen;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel dark Green med
                        else if (frame[i, j] == 47){
                            Console.ForegroundColor = ConsoleColor.DarkGreen;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel dark Green med dark
                        else if (frame[i, j] == 48){
                            Console.ForegroundColor = ConsoleColor.DarkGreen;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel dark yellow
                        else if (frame[i, j] == 49){
                            // DarkYellow covers codes 49 to 54.
                            Console.ForegroundColor = ConsoleColor.DarkYellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel dark yellow top
                        else if (frame[i, j] == 50){
                            Console.ForegroundColor = ConsoleColor.DarkYellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel dark yellow bottom
                        else if (frame[i, j] == 51){
                            Console.ForegroundColor = ConsoleColor.DarkYellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel dark yellow med light
                        else if (frame[i, j] == 52){
                            Console.ForegroundColor = ConsoleColor.DarkYellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel dark yellow med
                        else if (frame[i, j] == 53){
                            Console.ForegroundColor = ConsoleColor.DarkYellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel dark yellow med dark
                        else if (frame[i, j] == 54){
                            Console.ForegroundColor = ConsoleColor.DarkYellow;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel Gray
                        else if (frame[i, j] == 55){
                            // Codes 55 to 60 set ConsoleColor.DarkGray, not ConsoleColor.Gray.
                            // That enum member decides the colour shown.
                            Console.ForegroundColor = ConsoleColor.DarkGray;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel Gray top
                        else if (frame[i, j] == 56){
                            Console.ForegroundColor = ConsoleColor.DarkGray;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel Gray bottom
                        else if (frame[i, j] == 57){
                            Console.ForegroundColor = ConsoleColor.DarkGray;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel Gray med light
                        else if (frame[i, j] == 58){
                            Console.ForegroundColor = ConsoleColor.DarkGray;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel Gray med
                        else if (frame[i, j] == 59){
                            Console.ForegroundColor = ConsoleColor.DarkGray;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel Gray med dark
                        else if (frame[i, j] == 60){
                            Console.ForegroundColor = ConsoleColor.DarkGray;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        // Color the pixel Cyan
                        else if (frame[i, j] == 61){
                            // Cyan covers codes 61 to 66, the eleventh and last block group. Code
                            // 66 is the highest value the (code - 1) / 6 and (code - 1) % 6 layout
                            // reaches.
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                        // Color the pixel Cyan top
                        else if (frame[i, j] == 62){
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▄");
                            }
                            else
                            {
                                Console.Write("▄");
                            }
                        }
                        // Color the pixel Cyan bottom
                        else if (frame[i, j] == 63){
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▀");
                            }
                            else
                            {
                                Console.Write("▀");
                            }
                        }
                        // Color the pixel Cyan med light
                        else if (frame[i, j] == 64){
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("░");
                            }
                            else
                            {
                                Console.Write("░");
                            }
                        }
                        // Color the pixel Cyan med
                        else if (frame[i, j] == 65){
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▒");
                            }
                            else
                            {
                                Console.Write("▒");
                            }
                        }
                        // Color the pixel Cyan med dark
                        else if (frame[i, j] == 66){
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("▓");
                            }
                            else
                            {
                                Console.Write("▓");
                            }
                        }

                        //COMMODORE GUI STARTS HERE

                        // top part of loading screen
                        else if (frame[i, j] == 67){
                            // Code 67 fills one cell with a white full stop. Unlike the text codes
                            // below it, it takes exactly one column.
                            Console.ForegroundColor = ConsoleColor.White;
                            if (j == width - 1)
                            {
                                Console.WriteLine(".");
                            }
                            else
                            {
                                Console.Write(".");
                            }
                        }
                        // Start loading screen
                        else if (frame[i, j] == 80){
                            // Code 80 writes a 31-character line in one call instead of one glyph.
                            // Codes 68 to 79 have no branch and print nothing.
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("**** COMMODORE 64 BASIC V2 ****");
                            }
                            else
                            {
                                Console.Write("**** COMMODORE 64 BASIC V2 ****");
                            }
                            // The text fills columns j to j + 30. Adding 30 here plus the loop's
                            // j++ moves j forward by 31, so the next cell read is the first one
                            // after the text. For example, 80 at column 10 covers columns 10–40,
                            // and column 41 is read next. The text only fits on the row if j ≤ 29.
                            // A later start runs past column 59 with no line break written here.
                            j += 30;
                        }
                        // loading screen 2nd line
                        else if (frame[i, j] == 81)
                        {
                            // Code 81 writes a 38-character line, and the cells it covers are
                            // skipped in the same way as for code 80.
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("64K RAM SYSTEM  38911 BASIC BYTES FREE");
                            }
                            else
                            {
                                Console.Write("64K RAM SYSTEM  38911 BASIC BYTES FREE");
                            }
                            // 37 plus the loop's increment makes 38, the exact length of the text,
                            // so the cell right after it is the next one read. The run fits when
                            // it starts at column 22 or earlier.
                            j += 37;
                        }
                        // Commodore 64 ready screen
                        else if(frame[i, j] == 82)
                        {
                            // Code 82 writes the six-character word READY. followed by its full
                            // stop, in cyan.
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            if (j == width - 1)
                            {
                                Console.WriteLine("READY.");
                            }
                            else
                            {
                                Console.Write("READY.");
                            }
                            // 5 plus the loop's j++ skips the six covered cells. For example, 82
                            // at column 0 leaves the next read at column 6.
                            j += 5;
                        }

                        // eye pixel
                        else if (frame[i, j] == 99)
                        {
                            // Code 99 writes a full block in black. Unlike code 0's space, this
                            // paints the cell black whatever the background colour is.
                            Console.ForegroundColor = ConsoleColor.Black;
                            if (j == width - 1)
                            {
                                Console.WriteLine("█");
                            }
                            else
                            {
                                Console.Write("█");
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Inside namespace FENLETIX, the name File refers to this class, not System.IO.File. C# looks
    /// in the enclosing namespace before the namespaces brought in by using directives. Code in
    /// this namespace that needs the file-system class has to write System.IO.File in full.
    /// </summary>
    class File
    {
        /// <summary>
        /// The same path string goes into both the open and play commands. MCI uses it to name the
        /// device, so it must not change between them.
        /// </summary>
        private string fileName;

        /// <summary>
        /// mciSendString comes from winmm.dll, which ships only with Windows. On other platforms
        /// the first call throws DllNotFoundException. The function takes a command as text, can
        /// fill a buffer with a reply string, and returns an MCI error code, where 0 means success.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("winmm.dll")]
        private static extern int mciSendString(string mciCommand, StringBuilder buffer, int bufferSize, IntPtr callback);
        /// <summary>
        /// Every command goes through this one method, so all MCI traffic from this class shares
        /// the same settings: no reply buffer and no notification callback.
        /// </summary>
        public void Send(string mciCommand)
        {
            // Passing null with size 0 asks for no reply text, and IntPtr.Zero means no window
            // receives notify messages. The returned error code is discarded, so a failed command
            // raises no exception and leaves no trace here.
            mciSendString(mciCommand, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// Building a File already talks to the multimedia system. Creating one is the open step,
        /// and Play can follow at any later time.
        /// </summary>
        public File(string fileLocation) 
        {

            //open file
            fileName = fileLocation;
            // The command has no type or alias clause, so MCI picks the device from the file's
            // extension and refers to it by the path itself. The path is joined in unquoted. A
            // path containing spaces is split at the first space when MCI parses the command,
            // unless the caller wraps it in double quotes.
            Send("open " + fileName);
        }

        /// <summary>
        /// Play sends its command and returns. The sound keeps playing while the program goes on,
        /// for example while Print draws frames.
        /// </summary>
        public void Play()
        {
            // The device is addressed by the same fileName string the constructor used to open it.
            // Both commands have to name the same device.
            Send("play " + fileName);
        }
    }

}
