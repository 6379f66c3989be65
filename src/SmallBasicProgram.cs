/*
 * Times how long the console takes to print a fixed burst of lines and shows the elapsed seconds
 * as a score, then repeats after each keypress.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
    private static Primitive keepRunning;
    private static Primitive timeb;
    private static Primitive i;
    private static Primitive timea;
    private static Primitive result;
    internal static void _Main()
    {
        SmallBasicApplication.BeginProgram();
        keepRunning = 1;
        while (keepRunning == 1)
        {
            TextWindow.WriteLine("Simple PC Benchmark ©2020");
            TextWindow.WriteLine("To test your PC's performance press any key");
            TextWindow.WriteLine("Lower score is better");
            TextWindow.Pause();
            // Clock.Second holds only the seconds field of the current time (0 to 59), not a
            // running count.
            timeb = Clock.Second;
            TextWindow.WriteLine("benchmarking");
            i = 1;
            // 30,000 passes of three lines each print 90,000 lines.
            while (i <= 30000)
            {
                TextWindow.WriteLine(".");
                TextWindow.WriteLine("..");
                TextWindow.WriteLine("...");
                i = i + 1;
            }

            timea = Clock.Second;
            TextWindow.WriteLine("complete!");
            result = (timea - timeb);
            // If the seconds field wrapped past a minute boundary, adding 60 recovers the gap:
            // starting at 55 and ending at 3 gives -52, then 8.
            if (result < 0)
            {
                result = result + 60;
            }

            TextWindow.WriteLine("your pc scored " + result + ".");
            TextWindow.WriteLine("to benchmark again press any key...");
            TextWindow.Pause();
        }

        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }
}
