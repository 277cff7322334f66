/*
 * Keeps the scene templates it is given and adds each scene's non-null parts as its own children,
 * so they are laid out and drawn inside the container. CopyData and SyncToNode walk the kept list
 * rather than the children. The copy gets cloned scenes plus clones of the other element children.
 * Syncing writes the container's own attributes first, then each scene's.
 */
using System.Collections.Generic;
using System.Windows;

namespace ApplicationView
{
    /// <summary>
    /// A scroll container: shows every scene of its scroll holders, each part where its node
    /// places it, clipped to the container.
    /// </summary>
    public class ScrollContainer : UIContainerBase
    {
        /// <summary>
        /// Tells which children belong to scenes. CopyData and SyncToNode need it because the
        /// children list alone does not.
        /// </summary>
        private List<SceneTemplate> m_ScrollList = new List<SceneTemplate>();

        public ScrollContainer(ITemplate Template)
            : base(Template)
        {
            // Scene parts placed past the container's edges are cut off.
            ClipToBounds = true;
        }

        public void AddScrollInfo(SceneTemplate scene)
        {
            // A null scene is ignored and nothing is recorded.
            if (scene == null)
            {
                return;
            }
            m_ScrollList.Add(scene);
            AddScenePart(scene.m_Scene);
            AddScenePart(scene.m_Text);
            AddScenePart(scene.m_TitleDecoration);
            AddScenePart(scene.m_TitleNumber);
            AddScenePart(scene.m_PhotoDecoration);
            AddScenePart(scene.m_PhotoNumber);
            AddScenePart(scene.m_Index);
        }

        private void AddScenePart(UIElement ele)
        {
            if (ele != null)
            {
                Children.Add(ele);
            }
        }

        public override FrameworkElement Clone()
        {
            ScrollContainer target = new ScrollContainer(m_Template);
            FrameworkElement obj = target;
            if (!CopyData(ref obj))
            {
                return null;
            }
            return target;
        }

        /// <summary>
        /// The copy gets clones of the scenes; graphic buttons placed directly in the container
        /// are cloned as they are.
        /// </summary>
        public override bool CopyData(ref FrameworkElement target)
        {
            if (!base.CopyData(ref target))
            {
                return false;
            }
            ScrollContainer obj = target as ScrollContainer;
            if (obj == null)
            {
                return false;
            }
            // Collects the original scene parts, nulls included, so the next loop skips them.
            // Otherwise each part would be copied twice: once with its cloned scene and once as a
            // plain child.
            List<UIElement> sceneParts = new List<UIElement>();
            foreach (SceneTemplate scene in m_ScrollList)
            {
                obj.AddScrollInfo(scene.Clone());
                sceneParts.AddRange(new UIElement[] { scene.m_Scene, scene.m_Text, scene.m_TitleDecoration, scene.m_TitleNumber,
                                                      scene.m_PhotoDecoration, scene.m_PhotoNumber, scene.m_Index });
            }
            foreach (UIElement child in Children)
            {
                IUIElement element = child as IUIElement;
                // Children that are not IUIElement are not copied. A clone that comes back null is
                // dropped by AddScenePart.
                if (element != null && !sceneParts.Contains(child))
                {
                    obj.AddScenePart(element.Clone());
                }
            }
            return true;
        }

        public override bool SyncToNode()
        {
            bool bret = base.SyncToNode();
            foreach (SceneTemplate scene in m_ScrollList)
            {
                // Every scene is synced even after an earlier failure; the result is false if the
                // base or any scene failed.
                bret &= scene.SyncToNode();
            }
            return bret;
        }
    }
}
