using System;
using System.IO;
using Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // The scene layouts as the program ships them, and the console, where the player's log lines go.
    internal static class Scenes
    {
        /// <summary>
        /// Layouts are resolved against the test output directory, not the working directory.
        /// </summary>
        public static ScenePlayer Start(string layout) => new ScenePlayer(Path.Combine(AppContext.BaseDirectory, layout));

        public const string Scene137 = "scenes/scene137.txt";

        public const string Scene139 = "scenes/scene139.txt";

        /// <summary>
        /// The finally block restores the previous writer even if the action throws. Console.SetOut
        /// is process-wide, which is why parallel test runs are disabled.
        /// </summary>
        public static string Log(Action action)
        {
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return log.ToString();
        }
    }
}
