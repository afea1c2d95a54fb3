using System;
using System.IO;

namespace Example
{
    /// <summary>Boots the host stand-in with the add-on, then carries out the host actions of the file given
    /// (or of standard input), one a line.</summary>
    public static class Program
    {
        public static int Main(string[] _args)
        {
            HostActions actions = new HostActions(Console.Out);
            actions.Boot();
            using (TextReader input = _args.Length > 0 ? new StreamReader(_args[0]) : Console.In)
            {
                actions.Run(input);
            }
            return 0;
        }
    }
}
