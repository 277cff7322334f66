using System;
using ZenvaRel;

// Plays the native player's part for PlayME: registers a callback for the file named on the
// command line, then builds the graph for it, as the player does when it opens that file.
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1) { Console.Error.WriteLine("usage: PlayMEExample.exe <file>"); return 1; }
        PlayME.SetCallback(args[0], (name, graph, data) =>
            Console.WriteLine("callback: file={0} graph=0x{1:X} data=0x{2:X}", name, graph.ToInt64(), data.ToInt64()),
            new IntPtr(0x2A));
        PlayME.BuildGraph(args[0], new IntPtr(0x1000));
        return 0;
    }
}
