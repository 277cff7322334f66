/*
 * Calls Module1's pointer-based entry points directly and checks what they do through CDOMManager,
 * which maps each returned ID to an AppDocument. Inputs live in temp files or unmanaged memory,
 * and finally blocks delete or free them. The tests cover loading a template and registering it,
 * loading a presentation from memory and removing it, and loading an output file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using ApplicationDoc;
using BDJApplicationDOMCore;
using Xunit;

public unsafe class MsclrTests
{
    /// <summary>
    /// The templateType on the root element is read back after loading, which shows the document's
    /// content came through.
    /// </summary>
    const string Layout =
        "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
        "<layout xmlns=\"urn:test:layout\" templateType=\"CALENDAR\"><container id=\"YearPageLayout\"/></layout>";

    [Fact]
    public void LoadTemplateRegistersTheFileAndIsXmlTemplatePathAcceptsIt()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        File.WriteAllText(path, Layout);
        try
        {
            // The loader glue's two path pointers, both unset; room for them at any pointer size.
            byte[] glue = new byte[16];
            // LoadTemplate writes the new DOM ID through this pointer.
            uint id = 0;
            fixed (byte* p = glue)
            fixed (char* wszPath = path)
            {
                // The fixed blocks pin both buffers, so the raw pointers stay valid across both
                // calls.
                Assert.True(Module1.LoadTemplate((CXMLLoaderGlue*)p, wszPath, &id));
                Assert.True(Module1.IsXmlTemplatePath((CXMLLoaderGlue*)p, wszPath));
            }

            AppDocument doc;
            Assert.True(CDOMManager.GetDOMByID(id, out doc));
            Assert.IsType<CTemplateDOM>(doc);
            Assert.Equal(path, doc.TemplatePath);
            // With both glue paths unset, the test expects an empty LocalizationPath rather than
            // null.
            Assert.Equal(string.Empty, doc.LocalizationPath);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void LoadPresentationFromMemoryRegistersItAndRemovePresentationDropsIt()
    {
        byte[] bytes = Encoding.UTF8.GetBytes(Layout);
        IntPtr hMem = Marshal.AllocHGlobal(bytes.Length);
        try
        {
            Marshal.Copy(bytes, 0, hMem, bytes.Length);
            uint id = 0;
            // The last argument, uint.MaxValue, is expected to come back as the presentation's
            // TemplateID.
            Assert.True(Module1.LoadPresentationFromMemory(&id, hMem.ToPointer(), (uint)bytes.Length, uint.MaxValue));

            AppDocument doc;
            Assert.True(CDOMManager.GetDOMByID(id, out doc));
            Assert.Equal(uint.MaxValue, ((CPresentationDOM)doc).TemplateID);
            Assert.Equal("CALENDAR", doc.GetAttribute(doc.GetDOMTree().DocumentElement, "templateType"));

            Assert.True(Module1.RemovePresentation(null, id));
            Assert.False(CDOMManager.GetDOMByID(id, out doc));
            // A second removal of the same ID returns false, because the ID is no longer
            // registered.
            Assert.False(Module1.RemovePresentation(null, id));
        }
        finally
        {
            Marshal.FreeHGlobal(hMem);
        }
    }

    [Fact]
    public void LoadOutputFileRegistersThePresentationAndRefusesAMissingOrBrokenFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        IntPtr szPath = Marshal.StringToHGlobalAnsi(path);
        try
        {
            uint id = 0;
            // The file has not been written yet, so loading must fail.
            Assert.False(Module1.LoadOutputFile((sbyte*)szPath, &id));

            File.WriteAllText(path, "<layout");
            // A truncated, malformed XML file must also be refused.
            Assert.False(Module1.LoadOutputFile((sbyte*)szPath, &id));

            File.WriteAllText(path, Layout);
            Assert.True(Module1.LoadOutputFile((sbyte*)szPath, &id));
            AppDocument doc;
            Assert.True(CDOMManager.GetDOMByID(id, out doc));
            Assert.IsType<CPresentationDOM>(doc);
            Assert.Equal("CALENDAR", doc.GetAttribute(doc.GetDOMTree().DocumentElement, "templateType"));
        }
        finally
        {
            Marshal.FreeHGlobal(szPath);
            File.Delete(path);
        }
    }
}
