/*
 * Reads 81 whitespace-separated integers from standard input as a row-major grid, with zero
 * meaning an empty cell, fills the grid by recursive backtracking in Solve, and prints it in 3×3
 * blocks. Parse or input-length errors go to standard error.
 */
using System;
using System.Text;

namespace SimpleSudoku
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Console.InputEncoding = Encoding.UTF8;
                String[] input = Console.In.ReadToEnd().Split(new char[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                int[] sudoku = new int[81];
                // Tokens past the first 81 are ignored, and fewer than 81 throw, which the catch
                // below reports.
                for (int i = 0; i < 81; i++)
                    sudoku[i] = Convert.ToInt32(input[i]);

                // Passing sudoku[0] rewrites cell 0 with its own value, so this first call only
                // starts the scan.
                if (Solve(ref sudoku, 0, sudoku[0]))
                    PrintTable(sudoku);
                else
                    Console.WriteLine("No solution found.");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Error! Something went wrong.");
                Console.Error.WriteLine(e.ToString());
            }
        }
        static bool Solve(ref int[] puzzle, int index, int i)
        {
            // Places the candidate, which makes the cell nonzero so the scan below moves past it.
            puzzle[index] = i;
            while (index < 81 && puzzle[index] > 0)
                index++;

            if (index != 81)
            {
                bool[] used = new bool[10];
                for (int j = 0; j < 9; j++)
                {
                    // Marks digits already used in the cell's 3×3 block, row and column. For index
                    // 40, the block starts at 40/27*27 + 40%9/3*3 = 27 + 3 = 30. Zeros land in
                    // used[0], which is never tested.
                    used[puzzle[index / 27 * 27 + j / 3 * 9 + index % 9 / 3 * 3 + j % 3]] =
                    used[puzzle[index / 9 * 9 + j]] =
                    used[puzzle[index % 9 + 9 * j]] = true;
                }
                for (int j = 1; j <= 9; j++)
                {
                    if (!used[j] && Solve(ref puzzle, index, j))
                        return true;
                }
                // Clears the cell before returning false, so that when an earlier cell tries its
                // next digit, the scan stops here again and no stale digit is counted as used.
                puzzle[index] = 0;
                return false;
            }
            else
                return true;
        }
        static void PrintTable(int[] puzzle)
        {
            for (var i = 0; i < 81; i++)
                Console.Write(puzzle[i] + " " + (i % 3 == 2 ? " " : "") + (i % 9 == 8 ? "\n" : "") + (i % 27 == 26 ? "\n" : ""));
            Console.WriteLine();
        }
    }
}
