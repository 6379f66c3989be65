// Stand-in for Microsoft Small Basic's library, which no registry serves: the console is its text window.
using System;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;
        private Primitive(string text) => this.text = text;
        public static implicit operator Primitive(string text) => new Primitive(text);
        public static implicit operator Primitive(decimal number) => new Primitive(number.ToString());
        public static implicit operator decimal(Primitive value) => decimal.TryParse(value.text, out var number) ? number : 0;
        public static Primitive operator +(Primitive left, Primitive right) =>
            decimal.TryParse(left.text, out var a) && decimal.TryParse(right.text, out var b) ? a + b : left.text + right.text;
        public override string ToString() => text;
    }

    public static class TextWindow
    {
        public static void WriteLine(Primitive data) => Console.WriteLine(data.ToString());

        public static void Pause()
        {
            if (!Console.IsInputRedirected)
            {
                Console.ReadKey(true);
            }
            else if (Console.Read() < 0)
            {
                // Ended redirected input makes this stub exit, unlike Small Basic, whose Pause
                // just waits.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// This stub always pauses, unlike Small Basic, which waits only while the text window is
        /// open.
        /// </summary>
        public static void PauseIfVisible() => Pause();
    }

    public static class Clock
    {
        public static Primitive Second => DateTime.Now.Second;
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        // The console needs nothing set up or torn down.
        public static void BeginProgram() { }
        public static void EndProgram() { }
    }
}
