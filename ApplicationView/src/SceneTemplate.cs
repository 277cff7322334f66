/*
 * Holds one scene's layout as seven optional UI element slots, where null means the slot is empty.
 * Clone copies the present elements into a fresh instance. SyncToNode asks each present element to
 * sync itself and combines the results. Remove clears whichever slots point at a given element.
 */
namespace ApplicationView
{
    using System.Xml.Xsl;
    using System.Windows.Controls;
    using System.Windows;
    using System.Xml.XPath;

    public class SceneTemplate
    {
        /// <summary>
        /// Every slot starts empty, so Clone only has to fill the slots that are present in the
        /// source.
        /// </summary>
        public SceneTemplate()
        {
            m_Text = null;
            m_Scene = null;
            m_TitleDecoration = null;
            m_TitleNumber = null;
            m_PhotoDecoration = null;
            m_PhotoNumber = null;
            m_Index = null;
        }

        /// <summary>
        /// Each present element is copied by its own Clone, and the result is cast with `as`. If a
        /// copy comes back as a different type, that slot ends up null.
        /// </summary>
        public SceneTemplate Clone()
        {
            SceneTemplate node = new SceneTemplate();

            if (m_Text != null)
                node.m_Text = m_Text.Clone() as TextElement;
            if (m_Scene != null)
                node.m_Scene = m_Scene.Clone() as SceneContainer;
            if (m_TitleDecoration != null)
                node.m_TitleDecoration = m_TitleDecoration.Clone() as DecorationElement;
            if (m_TitleNumber != null)
                node.m_TitleNumber = m_TitleNumber.Clone() as GraphicTextElement;
            if (m_PhotoDecoration != null)
                node.m_PhotoDecoration = m_PhotoDecoration.Clone() as DecorationElement;
            if (m_PhotoNumber != null)
                node.m_PhotoNumber = m_PhotoNumber.Clone() as GraphicTextElement;
            if (m_Index != null)
                node.m_Index = m_Index.Clone() as GraphicTextElement;

            return node;
        }

        /// <summary>
        /// The non-short-circuiting `&amp;=` syncs every present element even after an earlier
        /// failure. For example, if Text returns false and Scene returns true, Scene is still
        /// synced and the result is false. With every slot empty the result is true.
        /// </summary>
        public bool SyncToNode()
        {
            bool b = true;

            if (m_Text != null)
                b &= m_Text.SyncToNode();
            if (m_Scene != null)
                b &= m_Scene.SyncToNode();
            if (m_TitleDecoration != null)
                b &= m_TitleDecoration.SyncToNode();
            if (m_TitleNumber != null)
                b &= m_TitleNumber.SyncToNode();
            if (m_PhotoDecoration != null)
                b &= m_PhotoDecoration.SyncToNode();
            if (m_PhotoNumber != null)
                b &= m_PhotoNumber.SyncToNode();
            if (m_Index != null)
                b &= m_Index.SyncToNode();

            return b;
        }

        /// <summary>
        /// Matching is by reference, so a cloned copy of an element is not matched. An element held
        /// in two slots is cleared from both, and the method returns true whether or not anything
        /// matched.
        /// </summary>
        public bool Remove(UIElement ele)
        {
            // check each element
            if (object.ReferenceEquals(m_Text, ele))
                m_Text = null;
            if (object.ReferenceEquals(m_Scene, ele))
                m_Scene = null;
            if (object.ReferenceEquals(m_TitleDecoration, ele))
                m_TitleDecoration = null;
            if (object.ReferenceEquals(m_TitleNumber, ele))
                m_TitleNumber = null;
            if (object.ReferenceEquals(m_PhotoDecoration, ele))
                m_PhotoDecoration = null;
            if (object.ReferenceEquals(m_PhotoNumber, ele))
                m_PhotoNumber = null;
            if (object.ReferenceEquals(m_Index, ele))
                m_Index = null;
            return true;
        }

        /// <summary>
        /// The public slots are read and written directly, so callers must check for null first.
        /// </summary>
        public TextElement m_Text;
        public SceneContainer m_Scene;
        public DecorationElement m_TitleDecoration;
        public GraphicTextElement m_TitleNumber;
        public DecorationElement m_PhotoDecoration;
        public GraphicTextElement m_PhotoNumber;
        public GraphicTextElement m_Index;
    }
}
