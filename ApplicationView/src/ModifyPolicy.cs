/*
 * A single shared ModifyPolicy, created on first use of Instance, maps each node kind to the set
 * of edits the editor allows on it. CheckPolicy answers whether every requested edit is allowed
 * for a kind.
 */
using System.Collections.Generic;
using ApplicationDoc;

namespace ApplicationView
{
    /// <summary>
    /// What the editor lets the user change on each kind of element. Nodes not listed (layers,
    /// holders) can only be selected.
    /// </summary>
    public class ModifyPolicy
    {
        /// <summary>
        /// Each value is its own bit, so several edits can be combined with | and tested in one
        /// CheckPolicy call.
        /// </summary>
        [System.Flags]
        public enum ModifyAttribute
        {
            AT_Size = 0x01,
            AT_Angle = 0x02,
            AT_Move = 0x04,
            AT_Font = 0x08,
            AT_TextBar = 0x10
        }

        private static ModifyPolicy s_Instance;
        private Dictionary<TagDefine.TagNode, ModifyAttribute> m_Policy = new Dictionary<TagDefine.TagNode, ModifyAttribute>();

        public static ModifyPolicy Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new ModifyPolicy();
                }
                return s_Instance;
            }
        }

        private ModifyPolicy()
        {
            ModifyAttribute picture = ModifyAttribute.AT_Size | ModifyAttribute.AT_Angle | ModifyAttribute.AT_Move;
            // Texts get every picture right plus font and text-toolbar rights.
            ModifyAttribute text = picture | ModifyAttribute.AT_Font | ModifyAttribute.AT_TextBar;

            m_Policy[TagDefine.TagNode.decoration] = picture;
            m_Policy[TagDefine.TagNode.icon] = picture;
            m_Policy[TagDefine.TagNode.graphicbutton] = picture;
            m_Policy[TagDefine.TagNode.text] = text;
            m_Policy[TagDefine.TagNode.scenetext] = text;
            // Numbers and dates come from the document: their font may change, not their text or
            // size.
            m_Policy[TagDefine.TagNode.graphictext] = ModifyAttribute.AT_Angle | ModifyAttribute.AT_Move | ModifyAttribute.AT_TextBar;
            // Containers may be resized and moved but not rotated, and they get no font rights.
            m_Policy[TagDefine.TagNode.gridcontainer] = ModifyAttribute.AT_Size | ModifyAttribute.AT_Move;
            m_Policy[TagDefine.TagNode.scrollcontainer2] = ModifyAttribute.AT_Size | ModifyAttribute.AT_Move;
            m_Policy[TagDefine.TagNode.scrollcontainer3] = ModifyAttribute.AT_Size | ModifyAttribute.AT_Move;
        }

        public bool CheckPolicy(TagDefine.TagNode node, ModifyAttribute attr)
        {
            ModifyAttribute allowed;
            // All requested bits must be allowed, and an unlisted kind is always refused. For
            // example, graphictext allows 0x02|0x04|0x10 = 0x16; asking for AT_Size|AT_Move (0x05)
            // gives 0x16 & 0x05 = 0x04, which is not 0x05, so the answer is false.
            return m_Policy.TryGetValue(node, out allowed) && (allowed & attr) == attr;
        }
    }
}
