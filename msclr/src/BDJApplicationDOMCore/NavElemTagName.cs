namespace BDJApplicationDOMCore
{
    /// <summary>
    /// The navigation elements an entry adds to a presentation. Member names are the element
    /// names (ToString() writes them into the document); the values are the ones the module passes.
    /// </summary>
    public enum NavElemTagName
    {
        titleInfo = 7,
        chapterInfo = 10,
    }
}
