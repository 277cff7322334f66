using ApplicationDoc;

namespace BDJApplicationDOMCore
{
    /// <summary>
    /// A template document loaded from its file by CXMLloader; presentations take their template,
    /// localization and resource paths from it.
    /// </summary>
    public class CTemplateDOM : AppDocument
    {
    }
}
