/*
 * Groups the enums naming layout elements, XML tag nodes, node types, attribute names and
 * attribute values used across the application document code. TagDefine itself holds no fields,
 * only these nested enums. IAdapter takes TagNode, TagNodeType and TagAttribute values to choose
 * which node to create, which children to fetch and which attribute to read.
 */
using System.Runtime.InteropServices;

namespace ApplicationDoc
{
    [ComVisible(true)]
    public struct TagDefine
    {
        [ComVisible(true)]
        public enum TagElementID
        {
            YearPageLayout,
            MonthPageLayout,
            DayPageLayout,
            ContentPageLayout,
            ChapterPageLayout
        }
        [ComVisible(true)]
        public enum TagNode
        {
            /// <summary>
            /// root is pinned to 0 and every later member counts up by one, so inserting or
            /// reordering a member shifts the integer value of all members after it.
            /// </summary>
            root = 0,
            layout,
            navigationInfo,
            container,
            graphicbutton,
            decoration,
            gridcontainer,
            text,
            scrollcontainer2,
            scrollcontainer3,
            scrollinfo,
            scrollholder,
            graphictext,
            dateInfo,
            yearInfo,
            monthInfo,
            dayInfo,
            contentInfo,
            titlesInfo,
            titleInfo,
            chapterInfo,
            gridholder,
            rectangle,
            icon,

            //Not a tag name but tool need this enum to generate application document.
            scenetext,
            /// <summary>
            /// The IDS_ members continue the numbering after scenetext, so IDS_YEAR is 25 and
            /// IDS_PAGE is 31.
            /// </summary>
            IDS_YEAR,
            IDS_MONTH,
            IDS_DAY,
            IDS_CONTENT,
            IDS_TITLE,
            IDS_CHAPTER,
            IDS_PAGE,
        };
        [ComVisible(true)]
        public enum TagNodeType
        {
            /// <summary>
            /// UNDFINED is member 0, so it is the value an unset TagNodeType field holds;
            /// IAdapter.GetChileNode filters children by this type.
            /// </summary>
            UNDFINED,
            NUMBER,
            DATE,
            SCENE,
            TEXT,
            PHOTO_DECORATION,
            PHOTO_NUMBER,
            TITLE_DECORATION,
            TITLE_NUMBER,
            TEMPLATE,
        };
        [ComVisible(true)]
        public enum TagAttribute
        {
            /// <summary>
            /// Member names are kept exactly as spelled, including the Trcak forms;
            /// IAdapter.GetElementAttribute takes one of these to select the attribute it reads.
            /// </summary>
            xmlns,
            templateType,
            resourcePath,
            id,
            x,
            y,
            width,
            height,
            visibility,
            image,
            imageNormal,
            imageFocus,
            imageAction,
            imageFrame,
            imageHighlight,
            imageBody,
            imageShadow,
            tileImage,
            col,
            row,
            hGap,
            vGap,
            topMargin,
            bottomMargin,
            leftMargin,
            rightMargin,
            content,
            font,
            size,
            color,
            angle,
            tileWidth,
            tileHeight,
            bold,
            underline,
            italic,
            type,
            enable,
            backgroundVideo,
            trackID,
            startFrame,
            index,
            shadowColor,
            shadowDir,
            shadowDepth,
            shadowBlurR,
            shadowOpacity,
            firstdayShift,
            monthDays,
            format,
            bodyRC,
            dateTime,
            PHOTO_NUMBER,
            TITLE_NUMBER,
            NavigationInfoID,
            backgroundAudio,
            buttonSound,
            buttonSoundFocus,
            buttonSoundAction,
            backgroundAudioTrcakID,
            buttonSoundTrcakID,
            buttonSoundFocusTrcakID,
            buttonSoundActionTrcakID,
            imageBodyTrcakID,
            imageFrameTrcakID,
            imageHighlightTrcakID,
            align,
            userDefined,
            localized,
            needResize

        };
        [ComVisible(true)]
        public enum TagValue
        {
            /// <summary>
            /// TagValue orders its shared members differently from TagNodeType: DATE is 8 here but
            /// 2 there, so a value cannot be carried from one enum to the other by an integer cast.
            /// </summary>
            UNDFINED,
            NUMBER,
            SCENE,
            TEXT,
            PHOTO_DECORATION,
            PHOTO_NUMBER,
            TITLE_DECORATION,
            TITLE_NUMBER,
            DATE,
            placeholder,
            en,
            vertical,
            horizontal,
        };        
    }

}
