using System.Collections.Generic;
using System.Xml;
using ApplicationDoc;
using Xunit;

public class CalendarAdapterTests
{
    const string Layout =
        "<layout xmlns=\"urn:test:layout\">" +
        "<container id=\"YearPageLayout\">" +
        "<scrollholder><graphicbutton id=\"b1\"/></scrollholder><scrollholder><graphicbutton id=\"b2\"/></scrollholder>" +
        "<text type=\"TEXT\" content=\"\" enable=\"\" visibility=\"\"/><text type=\"TEXT\" content=\"\" enable=\"\" visibility=\"\"/>" +
        "<scrollinfo/><decoration type=\"PHOTO_NUMBER\" enable=\"\" visibility=\"\"/></container>" +
        "<container id=\"MonthPageLayout\"><gridcontainer col=\"2\" row=\"1\">" +
        "<decoration type=\"TEMPLATE\" id=\"mt\"><text type=\"NUMBER\" id=\"mn\"/></decoration></gridcontainer></container>" +
        "<container id=\"DayPageLayout\"><gridcontainer><decoration type=\"TEMPLATE\" id=\"dt\"/></gridcontainer></container>" +
        "<container id=\"ContentPageLayout\"><decoration type=\"PHOTO_NUMBER\" enable=\"\" visibility=\"\"/>" +
        "<gridcontainer col=\"1\" row=\"1\"><decoration type=\"TEMPLATE\" id=\"ct\"/></gridcontainer></container>" +
        "<container id=\"ChapterPageLayout\"><scrollholder id=\"h1\"/><scrollholder id=\"h2\"/>" +
        "<decoration type=\"SCENE\" enable=\"\" visibility=\"\"/><decoration type=\"SCENE\" enable=\"\" visibility=\"\"/>" +
        "<text type=\"TEXT\" content=\"\" enable=\"\" visibility=\"\"/><text type=\"TEXT\" content=\"\" enable=\"\" visibility=\"\"/></container>" +
        "<dateInfo>" +
        "<yearInfo id=\"y1\"><monthInfo id=\"m1\"/><monthInfo id=\"m2\"/></yearInfo>" +
        "<yearInfo id=\"y2\" content=\"2025\"><monthInfo id=\"m3\"/><monthInfo id=\"m4\"/></yearInfo>" +
        "<yearInfo id=\"y3\" content=\"2026\"/></dateInfo>" +
        "<dayInfo id=\"d1\"><contentInfo id=\"c1\" index=\"1\"/><contentInfo id=\"c2\" index=\"2\"/></dayInfo>" +
        "<titlesInfo><titleInfo id=\"t1\"><chapterInfo id=\"k1\" content=\"1/1\"/><chapterInfo/><chapterInfo id=\"k3\" content=\"3/1\"/></titleInfo></titlesInfo>" +
        "</layout>";

    static AppDocument Load()
    {
        return AppDocumentTests.LoadFromNativeMemory(Layout);
    }

    static XmlNodeList Select(AppDocument doc, XmlNode context, string path)
    {
        return doc.SelectNodes(context, path.Replace("app:", AppDocument.s_NameSpace + ":"));
    }

    [Fact]
    public void ContentPageBuiltTwiceRebasesItsCellsAndKeepsTheStoredIndexes()
    {
        AppDocument doc = Load();
        var adapter = new CalendarAdapter(doc);
        XmlNode layout = null;
        for (int i = 0; i < 2; ++i)
        {
            layout = adapter.CreateEditApplicationPageNode((int)CalendarAdapter.LayerType.CONTENT - 1, 1);
        }
        XmlNodeList cells = Select(doc, layout, "app:gridcontainer/app:decoration[not(@type)]");
        Assert.Equal(1, cells.Count);
        Assert.Equal("c2", doc.GetAttribute(cells[0], "NavigationInfoID"));
        Assert.Equal("1", doc.GetAttribute(cells[0], "index"));
        Assert.Equal("2", doc.GetAttribute(Select(doc, doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":dayInfo"), "app:contentInfo")[1], "index"));
    }

    [Fact]
    public void YearOrChapterWithoutContentKeepsItsPlaceAndCountsTowardsThePages()
    {
        AppDocument doc = Load();
        var adapter = new CalendarAdapter(doc);
        Assert.Equal(2, adapter.GetEditPageNumber((int)CalendarAdapter.LayerType.YEAR - 1));

        XmlNodeList texts = Select(doc, adapter.CreateEditApplicationPageNode(0, 0), "app:text");
        Assert.Equal("", doc.GetAttribute(texts[0], "content"));
        Assert.Equal("2025", doc.GetAttribute(texts[1], "content"));

        texts = Select(doc, adapter.CreateEditApplicationPageNode(0, 1), "app:text");
        Assert.Equal("2026", doc.GetAttribute(texts[0], "content"));
        Assert.Equal("false", doc.GetAttribute(texts[1], "visibility"));

        texts = Select(doc, adapter.CreateEditApplicationPageNode((int)CalendarAdapter.LayerType.CHAPTER - 1, 0), "app:text");
        Assert.Equal("1/1", doc.GetAttribute(texts[0], "content"));
        Assert.Equal("Chapter", doc.GetAttribute(texts[1], "content"));
        texts = Select(doc, adapter.CreateEditApplicationPageNode((int)CalendarAdapter.LayerType.CHAPTER - 1, 1), "app:text");
        Assert.Equal("3/1", doc.GetAttribute(texts[0], "content"));
    }

    [Fact]
    public void NavigationPagesReplaceTheGridCellsOfThePageBefore()
    {
        AppDocument doc = Load();
        var adapter = new CalendarAdapter(doc);
        XmlNode layout = adapter.CreateNavigationToPageNode((int)CalendarAdapter.LayerType.MONTH - 1, 0);
        adapter.CreateNavigationToPageNode((int)CalendarAdapter.LayerType.MONTH - 1, 1);

        XmlNodeList cells = Select(doc, layout, "app:gridcontainer/app:decoration");
        Assert.Equal(3, cells.Count);
        Assert.Equal("m3", doc.GetAttribute(cells[1], "NavigationInfoID"));
        Assert.Equal("m4", doc.GetAttribute(cells[2], "NavigationInfoID"));
    }

    [Fact]
    public void ChapterWithoutIdTakesAHolderButRecordsNoNavigation()
    {
        var layers = new Dictionary<string, int>();
        var pages = new Dictionary<string, int>();
        var navigation = new Dictionary<string, List<IDtoTag>>();
        new CalendarAdapter(Load()).GenerateNavigationInfo(ref layers, ref pages, ref navigation);

        Assert.Equal("h1", navigation["k1"][0].ID);
        Assert.Equal("h1", navigation["k3"][0].ID);
        Assert.Equal(1, pages["k3"]);
    }
}
