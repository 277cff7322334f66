/*
 * Checks PlayME's per-file callback registry. SetCallback stores one callback and caller data for
 * each file name, and BuildGraph invokes that callback with the graph pointer and then drops it.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ZenvaRel;

public class PlayMETests
{
    [Fact]
    public void BuildGraphCallsTheRegisteredCallbackWithGraphAndCallerData()
    {
        var calls = new List<Tuple<string, IntPtr, IntPtr>>();
        Assert.True(PlayME.SetCallback("job.avi", (f, g, d) => calls.Add(Tuple.Create(f, g, d)), new IntPtr(7)));
        PlayME.BuildGraph("job.avi", new IntPtr(99));
        // There must be exactly one call, carrying the file name, graph 99 and the caller data 7
        // given to SetCallback.
        Assert.Equal(new[] { Tuple.Create("job.avi", new IntPtr(99), new IntPtr(7)) }, calls);
    }

    [Fact]
    public void OneCallbackPerFileCaseInsensitiveAndGoneAfterBuildGraph()
    {
        var seen = new List<string>();
        Assert.True(PlayME.SetCallback("Rules.AVI", (f, g, d) => seen.Add("first:" + f), IntPtr.Zero));
        // Registering a name that differs only in case is refused.
        Assert.False(PlayME.SetCallback("rules.avi", (f, g, d) => seen.Add("second:" + f), IntPtr.Zero));
        PlayME.BuildGraph("RULES.avi", IntPtr.Zero);
        // The callback receives the name in lower case, whatever case was used to register or
        // build.
        Assert.Equal(new[] { "first:rules.avi" }, seen);

        PlayME.BuildGraph("rules.avi", IntPtr.Zero);
        // The entry was consumed by the first BuildGraph, so this build calls nothing, and a new
        // registration then succeeds.
        Assert.Single(seen);
        Assert.True(PlayME.SetCallback("rules.avi", (f, g, d) => { }, IntPtr.Zero));
        PlayME.BuildGraph("rules.avi", IntPtr.Zero);
    }
}
