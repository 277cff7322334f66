using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using ApplicationDoc;
using Xunit;

public class AppDocumentTests
{
    const string Layout =
        "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
        "<layout xmlns=\"urn:test:layout\"><container id=\"YearPageLayout\">" +
        "<decoration id=\"d1\" x=\"4\"/><decoration id=\"d2\" x=\"8\"/></container></layout>";

    internal static AppDocument LoadFromNativeMemory(string xml)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(xml);
        IntPtr hMem = Marshal.AllocHGlobal(bytes.Length);
        try
        {
            Marshal.Copy(bytes, 0, hMem, bytes.Length);
            var doc = new AppDocument();
            Assert.True(doc.LoadProject(hMem, bytes.Length));
            return doc;
        }
        finally { Marshal.FreeHGlobal(hMem); }
    }

    [Fact]
    public void LoadProjectReadsNativeMemoryAndPrefixedXPathsFindNodes()
    {
        AppDocument doc = LoadFromNativeMemory(Layout);
        var nodes = doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":decoration");
        Assert.Equal(2, nodes.Count);
        var container = doc.SelectSingleNode(AppDocument.s_NameSpace + ":layout/" + AppDocument.s_NameSpace + ":container");
        Assert.Equal("8", doc.GetAttribute(doc.SelectNodes(container, "child::" + AppDocument.s_NameSpace + ":decoration")[1], "x"));
    }

    [Fact]
    public void FireTrackBufferHandsTheHandlersAnswersBackOrReturnsFalseWithoutHandler()
    {
        AppDocument doc = LoadFromNativeMemory(Layout);
        IntPtr buffer = IntPtr.Zero;
        string trackId = "old";
        Assert.False(doc.FireTrackBufferEventHandler(ref buffer, "a.png", ref trackId, new Rect(0, 0, 4, 2), 5));
        Assert.Equal("old", trackId);

        TrackBufEventArgs seen = null;
        doc.TrackBufferEvent += (sender, args) => { seen = args; args.DIBBUFFER = new IntPtr(0x1234); args.TRACKGUID = "track-7"; };
        Assert.True(doc.FireTrackBufferEventHandler(ref buffer, "a.png", ref trackId, new Rect(0, 0, 4, 2), 5));
        Assert.Equal(new IntPtr(0x1234), buffer);
        Assert.Equal("track-7", trackId);
        Assert.True(seen.ALLOCBUFF);
        Assert.Equal("a.png", seen.Filename);
        Assert.Equal(5UL, seen.STARTPOSITION);
        Assert.Same(doc, seen.AttachedDoc);
    }
}
