using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Windows.Media;


namespace ApplicationDoc
{
	/// <summary>
	/// Adapts a calendar layout document into per-layer edit pages and fills the ID-to-layer,
	/// ID-to-page and ID-to-target dictionaries passed in by the caller.
	/// </summary>
	public class CalendarAdapter : IAdapter
	{
		/// <summary>
		/// LAYERROOT is 0, so subtracting one from the other members gives the zero-based layer
		/// index used by GetEditPageNumber, CreateEditApplicationPageNode and the dictionaries.
		/// </summary>
		public enum LayerType
		{
			LAYERROOT,
			YEAR,
			MONTH,
			DAY,
			CONTENT,
			CHAPTER,
		}

		/// <summary>
		/// These three dictionaries are set only for the length of a Generate* call and reset to
		/// null at its end; AddToNavigationToList does nothing while m_NavigationToList is null.
		/// </summary>
		private AppDocument m_Doc;
        private Dictionary<string, int> m_LayerIndexList;
        private Dictionary<string, int> m_PageIndexList;
        private Dictionary<string, List<IDtoTag>> m_NavigationToList;

		public CalendarAdapter(AppDocument doc)
		{
			// A null document is rejected here so every later call can use m_Doc without a check.
			if (doc == null)
			{
				throw new NullReferenceException("The AppDocument can't be null");
			}

			m_Doc = doc;
		}

		/// <summary>
		/// Returns the layout root for LAYERROOT, else the container whose id attribute matches the
		/// layer's page layout ID; returns null when no such container exists.
		/// </summary>
		public XmlNode GetContainer(LayerType type)
		{
			string id = null;
			switch (type)
			{
				case LayerType.LAYERROOT:
					// The root is matched as a child of the document context, not as a descendant.
					return m_Doc.SelectSingleNode(AppDocument.s_NameSpace + ":" + TagDefine.TagNode.layout);
				case LayerType.YEAR:
					id = TagDefine.TagElementID.YearPageLayout.ToString();
					break;
				case LayerType.MONTH:
					id = TagDefine.TagElementID.MonthPageLayout.ToString();
					break;
				case LayerType.DAY:
					id = TagDefine.TagElementID.DayPageLayout.ToString();
					break;
				case LayerType.CONTENT:
					id = TagDefine.TagElementID.ContentPageLayout.ToString();
					break;
				case LayerType.CHAPTER:
					id = TagDefine.TagElementID.ChapterPageLayout.ToString();
					break;
				// An unlisted value leaves id null, so the query below looks for an empty id.
				default:
					break;
			}

			return m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":container[@id='" + id + "']");
		}

		public XmlNodeList GetChildDecorations(XmlNode parent)
		{
			if (parent == null)
			{
				return null;
			}

			return m_Doc.SelectNodes(parent, "child::" + AppDocument.s_NameSpace + ":decoration");
		}

		public XmlNodeList GetChildTexts(XmlNode parent)
		{
			if (parent == null)
			{
				return null;
			}

			return m_Doc.SelectNodes(parent, "child::" + AppDocument.s_NameSpace + ":text");
		}

		public XmlNodeList GetChildGridContainers(XmlNode parent)
		{
			if (parent == null)
			{
				return null;
			}

			// Finds grid containers at any depth, unlike the decoration and text lookups above which
			// match direct children only.
			return m_Doc.SelectNodes(parent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
		}

		public string GetElementAttribute(XmlNode node, TagDefine.TagAttribute attr)
		{
			if (node == null)
			{
				return null;
			}

			return m_Doc.GetAttribute(node, attr.ToString());
		}

		/// <summary>
		/// Returns an empty rectangle for a null node.
		/// </summary>
		public Rect GetElementRect(XmlNode node)
		{
			Rect rc = new Rect(0, 0, 0, 0);

			if (node == null)
			{
				return rc;
			}

			// A missing attribute gives null, which Convert.ToInt32 turns into 0; a non-integer
			// value throws FormatException.
			string s = GetElementAttribute(node, TagDefine.TagAttribute.x);
			rc.X = Convert.ToInt32(s, 10);

			s = GetElementAttribute(node, TagDefine.TagAttribute.y);
			rc.Y = Convert.ToInt32(s, 10);

			s = GetElementAttribute(node, TagDefine.TagAttribute.width);
			rc.Width = Convert.ToInt32(s, 10);

			s = GetElementAttribute(node, TagDefine.TagAttribute.height);
			rc.Height = Convert.ToInt32(s, 10);

			return rc;
		}

		/// <summary>
		/// Width and height come from the root layout element; missing attributes turn into 0.
		/// </summary>
		public Size GetDocumentSize()
		{
			Size sz = new Size(0, 0);
			XmlNode layout = m_Doc.SelectSingleNode(AppDocument.s_NameSpace + ":layout");

			string s = GetElementAttribute(layout, TagDefine.TagAttribute.width);
			sz.Width = Convert.ToInt32(s);

			s = GetElementAttribute(layout, TagDefine.TagAttribute.height);
			sz.Height = Convert.ToInt32(s);

			return sz;
		}


		/// <summary>
		/// Only buttons whose id is LayerName followed by _BTN_PREVIOUS or _BTN_NEXT are changed;
		/// other buttons in the list are left as they are.
		/// </summary>
		private void SetButtonVisibility(string LayerName, XmlNodeList BtnList, int CurrentPage, int AllPage)
		{
			if (BtnList.Count < 1)
			{
				return;
			}

			string b = null;
			XmlAttribute xa = null;

			foreach (XmlNode btn in BtnList)
			{
				b = null;
				xa = null;

				// Every button in the list must carry an id attribute, or xa.Value throws.
				xa = btn.Attributes[TagDefine.TagAttribute.id.ToString()];
				if (xa.Value == (LayerName + "_BTN_PREVIOUS"))
				{
					// The previous button shows on every page except the first.
					if (CurrentPage > 0)
					{
						b = "true";
					}
					else
					{
						b = "false";
					}
				}
				else if (xa.Value == (LayerName + "_BTN_NEXT"))
				{
					// The next button hides only on the last page; with AllPage 5 it hides on page
					// 4 and shows on pages 0 to 3.
					if (CurrentPage != (AllPage - 1))
					{
						b = "true";
					}
					else
					{
						b = "false";
					}
				}

				if (b != null)
				{
					xa = btn.Attributes[TagDefine.TagAttribute.visibility.ToString()];
					if (xa == null)
					{
						// The attribute is created when missing; its initial value is overwritten
						// just below.
						xa = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.visibility.ToString(), "true");
						btn.Attributes.Append(xa);
					}

					xa.Value = b;
				}
			}
		}


		/// <summary>
		/// Fills the year layer for one page: each scroll holder shows one yearInfo, so with 4
		/// holders page 2 shows years 8 to 11 and hides the holders past the last year.
		/// </summary>
		public XmlNode CreateYearEditPage(int PageIndex)
		{
			XmlNode YearInfos = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dateInfo);
			XmlNode LayoutNode = GetContainer(LayerType.YEAR);
			XmlNodeList NodeList = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int NodeNumber = NodeList.Count;
			XmlNodeList YearList = m_Doc.SelectNodes(YearInfos, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);
			int YearNumber = YearList.Count;

			// Integer division: with 10 years and 4 holders, pages 0 to 2 pass this check. With
			// exactly 8 years page 2 also passes and every holder is hidden. A layout with no
			// scroll holders makes NodeNumber 0 and this line throws DivideByZeroException.
			if (PageIndex > (YearNumber / NodeNumber))
			{
				return null;
			}

			// Change button visibility status
			XmlNodeList buttonlist = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
			// The page count is read before any holder is changed, so the next and previous
			// buttons reflect the full year list.
			SetButtonVisibility("Y", buttonlist, PageIndex, GetEditPageNumber((int)LayerType.YEAR - 1));

			NodeList = GetChileNode(LayoutNode, TagDefine.TagNodeType.SCENE);

			// Scene nodes map one to one onto years; i is the index of the year shown in scene j.
			int i = PageIndex * NodeList.Count;
			for (int j = 0; j < NodeList.Count; ++j)
			{
				if (i < YearNumber)
				{
					// Scene nodes must already carry enable and visibility attributes; the code
					// sets their values and never creates them.
					NodeList[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
					NodeList[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					UpdateScrollContainer(NodeList[j], YearList[i]);
				}
				else
				{
					NodeList[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
					NodeList[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
				}

				++i;
			}

			NodeList = null;
			YearList = null;

			// Texts are paired with the content attribute of each yearInfo; a yearInfo with no
			// content gets an empty text and keeps its place.
			NodeList = GetChileNode(LayoutNode, TagDefine.TagNodeType.TEXT);
			YearList = m_Doc.SelectNodes(YearInfos, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);

			i = PageIndex * NodeList.Count;
			for (int j = 0; j < NodeList.Count; ++j)
			{
				if (i < YearNumber)
				{
					NodeList[j].Attributes[TagDefine.TagAttribute.content.ToString()].Value = GetElementAttribute(YearList[i], TagDefine.TagAttribute.content);
					NodeList[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
					NodeList[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
				}
				else
				{
					NodeList[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
					NodeList[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
				}

				++i;
			}

			NodeList = null;
			YearList = null;

			// Title and photo overlays are indexed by holder position, in parallel with the scroll
			// holders.
			XmlNode ScrolInfonNode = m_Doc.SelectSingleNode(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollinfo);
			XmlNodeList titles_decoration = GetChileNode(ScrolInfonNode, TagDefine.TagNodeType.TITLE_DECORATION);
			XmlNodeList titles_number = GetChileNode(ScrolInfonNode, TagDefine.TagNodeType.TITLE_NUMBER);
			XmlNodeList photos_decoration = GetChileNode(ScrolInfonNode, TagDefine.TagNodeType.PHOTO_DECORATION);
			XmlNodeList photos_number = GetChileNode(ScrolInfonNode, TagDefine.TagNodeType.PHOTO_NUMBER);

			YearList = m_Doc.SelectNodes(YearInfos, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);

			XmlNode node = null;
			XmlNodeList ScrollContainerList = null;
			ScrollContainerList = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			// nEnd is the index of the year shown in holder nCount.
			int nEnd = PageIndex * NodeNumber;
			int nCount;
			for (nCount = 0; nCount < NodeNumber; ++nCount)
			{
				if (nEnd < YearNumber)
				{
					node = null;

					// Update titles decoration
					if (titles_decoration[nCount] != null)
					{
						titles_decoration[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						titles_decoration[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}

					// Update titles number
					if (titles_number[nCount] != null)
					{
						node = YearList[nEnd].Attributes[TagDefine.TagAttribute.TITLE_NUMBER.ToString()];
						UpdateContentNumber(node, titles_number[nCount]);

						titles_number[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						titles_number[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}

					// Update photos decoration
					if (photos_decoration[nCount] != null)
					{
						photos_decoration[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						photos_decoration[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}

					// Update photos number
					if (photos_number[nCount] != null)
					{
						node = YearList[nEnd].Attributes[TagDefine.TagAttribute.PHOTO_NUMBER.ToString()];
						// A year with no PHOTO_NUMBER gets "0" written but hides both its photo
						// number and photo decoration.
						if (UpdateContentNumber(node, photos_number[nCount]))
						{
							photos_number[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
							photos_number[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
						}
						else
						{
							photos_decoration[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
							photos_decoration[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";

							photos_number[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
							photos_number[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
						}
					}

					// Update the start frame of graphic button
					node = YearList[nEnd].Attributes[TagDefine.TagAttribute.startFrame.ToString()];
					// A year with no startFrame gets a detached "0" attribute, used only as the
					// value source for the button's frame below.
					if (node == null)
					{
						node = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.startFrame.ToString(), "0");
					}

					// Each scroll holder must contain a graphic button, or the frame lookup below
					// throws.
					XmlNode button = m_Doc.SelectSingleNode(ScrollContainerList[nCount], "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
					XmlAttribute frame = button.Attributes[TagDefine.TagAttribute.startFrame.ToString()];
					if (frame == null)
					{
						frame = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.startFrame.ToString(), "0");
						button.Attributes.Append(frame);
					}
					frame.Value = node.Value;
				}
				else
				{
					if (titles_decoration[nCount] != null)
					{
						titles_decoration[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						titles_decoration[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					if (titles_number[nCount] != null)
					{
						titles_number[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						titles_number[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					if (photos_decoration[nCount] != null)
					{
						photos_decoration[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						photos_decoration[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					if (photos_number[nCount] != null)
					{
						photos_number[nCount].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						photos_number[nCount].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}
				}

				++nEnd;
			}

			// Page-level totals come from attributes on dateInfo itself, not from any single year.
			titles_number = GetChileNode(LayoutNode, TagDefine.TagNodeType.TITLE_NUMBER);
			// GetChileNode returns null only for a null parent, so an empty list still gets here
			// and titles_number[0] is then null, which UpdateContentNumber allows.
			if (titles_number != null)
			{
				node = YearInfos.Attributes[TagDefine.TagAttribute.TITLE_NUMBER.ToString()];
				UpdateContentNumber(node, titles_number[0]);
			}

			titles_number = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_NUMBER);
			photos_decoration = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_DECORATION);
			if (titles_number != null)
			{
				node = YearInfos.Attributes[TagDefine.TagAttribute.PHOTO_NUMBER.ToString()];
				// The page-level photo count shows its decoration only when dateInfo has a
				// PHOTO_NUMBER attribute.
				if (UpdateContentNumber(node, titles_number[0]))
				{
					if (photos_decoration.Count > 0)
					{
						photos_decoration[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						photos_decoration[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}

					titles_number[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
					titles_number[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
				}
				else
				{
					if (photos_decoration.Count > 0)
					{
						photos_decoration[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						photos_decoration[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					titles_number[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
					titles_number[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
				}
			}

			return LayoutNode;
		}

		/// <summary>
		/// Fills the month layer: page N is the Nth yearInfo in document order, laid out as a grid
		/// of its monthInfo children.
		/// </summary>
		public XmlNode CreateMonthEditPage(int PageIndex)
		{
			XmlNodeList monthInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);
			XmlNode LayoutNode = GetContainer(LayerType.MONTH);
			XmlNodeList buttonlist;
			XmlNode ParentNode;
			XmlNode GridNode;
			XmlNode node;
			XmlNodeList infos;

			// PageIndex at or past the number of years yields null.
			if (monthInfos.Count <= PageIndex)
			{
				return null;
			}

			// Change button visibility status
			buttonlist = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
			SetButtonVisibility("M", buttonlist, PageIndex, GetEditPageNumber((int)LayerType.MONTH - 1));

			// Get parent node
			ParentNode = monthInfos[PageIndex];

			GridNode = m_Doc.SelectSingleNode(LayoutNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			monthInfos = m_Doc.SelectNodes(ParentNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.monthInfo);

			// Rebuilds the grid from its template: one cell per month, then numbered day cells.
			UpdateGridContainer(GridNode, ParentNode, monthInfos);

			// Set the date information
			UpdateDateTime(LayoutNode, monthInfos[0], LayerType.MONTH);

			monthInfos = GetChileNode(LayoutNode, TagDefine.TagNodeType.TITLE_NUMBER);
			node = null;
			if (monthInfos != null)
			{
				node = ParentNode.Attributes[TagDefine.TagAttribute.TITLE_NUMBER.ToString()];
				UpdateContentNumber(node, monthInfos[0]);
			}

			monthInfos = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_NUMBER);
			infos = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_DECORATION);
			if (monthInfos != null)
			{
				node = ParentNode.Attributes[TagDefine.TagAttribute.PHOTO_NUMBER.ToString()];
				if (UpdateContentNumber(node, monthInfos[0]))
				{
					if (infos.Count > 0)
					{
						infos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						infos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}

					monthInfos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
					monthInfos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
				}
				else
				{
					if (infos.Count > 0)
					{
						infos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						infos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					monthInfos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
					monthInfos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
				}
			}

			return LayoutNode;
		}

		/// <summary>
		/// Fills the day layer: page N is the Nth monthInfo across all years, laid out as a grid of
		/// its dayInfo children.
		/// </summary>
		public XmlNode CreateDayEditPage(int PageIndex)
		{
			XmlNodeList dayInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.monthInfo);
			XmlNode LayoutNode = GetContainer(LayerType.DAY);
			XmlNodeList buttonlist;
			XmlNode ParentNode;
			XmlNode GridNode;
			XmlNode node;
			XmlNodeList infos;

			if (dayInfos.Count <= PageIndex)
			{
				return null;
			}

			// Change button visibility status
			buttonlist = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
			SetButtonVisibility("D", buttonlist, PageIndex, GetEditPageNumber((int)LayerType.DAY - 1));

			ParentNode = dayInfos[PageIndex];

			GridNode = m_Doc.SelectSingleNode(LayoutNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			dayInfos = m_Doc.SelectNodes(ParentNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dayInfo);

			UpdateGridContainer(GridNode, ParentNode, dayInfos);

			// Set the date information
			UpdateDateTime(LayoutNode, ParentNode, LayerType.DAY);

			dayInfos = GetChileNode(LayoutNode, TagDefine.TagNodeType.TITLE_NUMBER);
			node = null;
			if (dayInfos != null)
			{
				node = ParentNode.Attributes[TagDefine.TagAttribute.TITLE_NUMBER.ToString()];
				UpdateContentNumber(node, dayInfos[0]);
			}

			dayInfos = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_NUMBER);
			infos = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_DECORATION);
			if (dayInfos != null)
			{
				node = ParentNode.Attributes[TagDefine.TagAttribute.PHOTO_NUMBER.ToString()];
				if (UpdateContentNumber(node, dayInfos[0]))
				{
					if (infos.Count > 0)
					{
						infos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						infos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}

					dayInfos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
					dayInfos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
				}
				else
				{
					if (infos.Count > 0)
					{
						infos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						infos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					dayInfos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
					dayInfos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
				}
			}

			return LayoutNode;
		}

		/// <summary>
		/// Fills the content layer. Each day holds ceil(contents / (col*row)) pages, numbered one
		/// after another across days, so with a 2x3 grid and days of 7 and 4 items, pages 0 and 1
		/// belong to day 0 and page 2 to day 1.
		/// </summary>
		public XmlNode CreateContentEditPage(int PageIndex)
		{
			XmlNodeList dayInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dayInfo);
			XmlNode LayoutNode = GetContainer(LayerType.CONTENT);
			XmlNodeList buttonlist;
			XmlNode ParentNode;
			XmlNodeList NodeList;
			XmlNode node;

			// Change button visibility status
			buttonlist = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
			// No range check is made; a PageIndex past the last content page leaves ParentNode
			// null and the ParentNode access after the grid update then throws.
			SetButtonVisibility("C", buttonlist, PageIndex, GetEditPageNumber((int)LayerType.CONTENT - 1));

			ParentNode = null;
			NodeList = null;

			XmlNode grid = m_Doc.SelectSingleNode(LayoutNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			int col = int.Parse(GetElementAttribute(grid, TagDefine.TagAttribute.col));
			int row = int.Parse(GetElementAttribute(grid, TagDefine.TagAttribute.row));
			// A grid with col or row at 0 makes this 0, and the modulo below throws
			// DivideByZeroException.
			int informationNumber = col * row;
			int allNumber = 0;

			for (int i = 0; i < dayInfos.Count; ++i)
			{
				// ChildNodes counts every child, including text and comment nodes, while the XPath
				// below picks only contentInfo elements.
				int contentNumber = dayInfos[i].ChildNodes.Count;
				int pageNumber = contentNumber / informationNumber;

				if (contentNumber % informationNumber > 0)
				{
					pageNumber++;
				}

				if ((allNumber + pageNumber) > PageIndex)
				{
					ParentNode = dayInfos[i];
					int startPage = PageIndex - allNumber;
					// XPath position() starts at 1, so page startPage selects items startPage*n+1
					// through (startPage+1)*n; with n=6, page 1 gets items 7 to 12. They are taken
					// from a copy of the day, so the rebasing below leaves the stored indexes alone.
					NodeList = m_Doc.SelectNodes(ParentNode.Clone(), "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.contentInfo + "[position()>" + startPage * informationNumber + " and position()<=" + ((startPage + 1) * informationNumber) + "]");

					// Index rebasing runs only from the second page of a day on; the first page
					// keeps its stored indexes.
					foreach (XmlNode xml in NodeList)
					{
                        if (startPage == 0)
                        {
                            break;
                        }

						XmlAttribute XA = xml.Attributes[TagDefine.TagAttribute.index.ToString()];
						// Each contentInfo must have a numeric index attribute or this throws.
						int offset = int.Parse(XA.Value);

						// Rebasing stops at the first item whose index is below 1.
						if (offset < 1)
						{
							break;
						}

						offset -= startPage * informationNumber;
						XA.Value = offset.ToString();
					}

					break;
				}

				allNumber += pageNumber;
			}

			XmlNode gridContainer = m_Doc.SelectSingleNode(LayoutNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			UpdateGridContainer(gridContainer, ParentNode, NodeList);

			// Set the date information
			UpdateDateTime(LayoutNode, ParentNode, LayerType.CONTENT);

			node = null;
			NodeList = null;

			// The content layout must have at least one TITLE_NUMBER and one PHOTO_NUMBER node,
			// since NodeList[0] is dereferenced below without a check.
			node = ParentNode.Attributes[TagDefine.TagAttribute.TITLE_NUMBER.ToString()];
			NodeList = GetChileNode(LayoutNode, TagDefine.TagNodeType.TITLE_NUMBER);
			UpdateContentNumber(node, NodeList[0]);

			node = ParentNode.Attributes[TagDefine.TagAttribute.PHOTO_NUMBER.ToString()];
			NodeList = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_NUMBER);
			XmlNodeList infos = GetChileNode(LayoutNode, TagDefine.TagNodeType.PHOTO_DECORATION);
			if (UpdateContentNumber(node, NodeList[0]))
			{
				if (infos.Count > 0)
				{
					infos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
					infos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
				}

				NodeList[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
				NodeList[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
			}
			else
			{
				if (infos.Count > 0)
				{
					infos[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
					infos[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
				}

				NodeList[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
				NodeList[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
			}

			return LayoutNode;
		}

		/// <summary>
		/// Fills the chapter layer: each titleInfo takes ceil(chapters / holders) pages, and page N
		/// shows the slice of one title's chapters that falls on it.
		/// </summary>
		public XmlNode CreateChapterEditPage(int PageIndex)
		{
			XmlNodeList titleInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titleInfo);
			XmlNode LayoutNode = GetContainer(LayerType.CHAPTER);
			XmlNodeList ScrollContainerList = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int ScrollContainerNumber = ScrollContainerList.Count;

			// This uses >, so PageIndex equal to the page count passes; no title then matches and
			// titleForPresent stays null.
			if (PageIndex > GetChapterPageNumber())
			{
				return null;
			}
			else
			{
				XmlNode titleForPresent = null;
				int chapterInfoOffset = 0, chapterNumberOfPresentTitle = 0, pagecount = 0;

				XmlNodeList chapters;

				for (int i = 0; i < titleInfos.Count; ++i)
				{
					chapters = m_Doc.SelectNodes(titleInfos[i], "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.chapterInfo);
					// With no scroll holders this throws DivideByZeroException.
					int pageNumberOfTitle = (chapters.Count / ScrollContainerNumber);
					if (chapters.Count > (pageNumberOfTitle * ScrollContainerNumber))
					{
						++pageNumberOfTitle;
					}

					if (PageIndex < (pagecount + pageNumberOfTitle))
					{
						titleForPresent = titleInfos[i];
						// With 3 holders and a title whose pages start at 4, page 5 starts at that
						// title's chapter 3.
						chapterInfoOffset = (PageIndex - pagecount) * ScrollContainerNumber;
						chapterNumberOfPresentTitle = chapters.Count - chapterInfoOffset;

						// Caps the count on full pages; the last page of a title keeps the
						// remainder.
						if (chapterNumberOfPresentTitle > ScrollContainerNumber)
						{
							chapterNumberOfPresentTitle = ScrollContainerNumber;
						}
						break;
					}
					else
					{
						pagecount += pageNumberOfTitle;
					}
				}

				// Scene nodes must follow the same order as the holders, since both are indexed by
				// position.
				ScrollContainerList = GetChileNode(LayoutNode, TagDefine.TagNodeType.SCENE);
				int chapterIndex = chapterInfoOffset;
				for (int i = 0; i < ScrollContainerList.Count; ++i)
				{
					// Set the scroll container enable status
					if ((chapterIndex % ScrollContainerNumber) < chapterNumberOfPresentTitle)
					{
						ScrollContainerList[i].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						ScrollContainerList[i].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}
					else
					{
						ScrollContainerList[i].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						ScrollContainerList[i].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					++chapterIndex;
				}

				ScrollContainerList = null;
				ScrollContainerList = GetChileNode(LayoutNode, TagDefine.TagNodeType.SCENE);

				XmlNodeList createTime = GetChileNode(LayoutNode, TagDefine.TagNodeType.TEXT);

				XmlNodeList chapterForPresentTitle = m_Doc.SelectNodes(titleForPresent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.chapterInfo);
				XmlNodeList holderNode = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);

				chapterIndex = chapterInfoOffset;
				for (int j = 0; j < ScrollContainerList.Count; ++j)
				{
					if ((chapterIndex % ScrollContainerNumber) < chapterNumberOfPresentTitle)
					{
						XmlAttribute chapterAttribute = null;
						// chapterIndex is the title's absolute chapter index, not the slot, so
						// chapterForPresentTitle is indexed by it.
						chapterAttribute = chapterForPresentTitle[chapterIndex].Attributes[TagDefine.TagAttribute.resourcePath.ToString()];

						// A chapter with no resourcePath uses its title's resourcePath.
						if (chapterAttribute == null)
						{
							chapterAttribute = titleForPresent.Attributes[TagDefine.TagAttribute.resourcePath.ToString()];
						}

						if (chapterAttribute != null)
						{
							ScrollContainerList[j].Attributes.Remove(ScrollContainerList[j].Attributes[TagDefine.TagAttribute.imageBody.ToString()]);
							ScrollContainerList[j].Attributes.Remove(ScrollContainerList[j].Attributes[TagDefine.TagAttribute.trackID.ToString()]);
							ScrollContainerList[j].Attributes.Remove(ScrollContainerList[j].Attributes[TagDefine.TagAttribute.startFrame.ToString()]);
							// The resourcePath value is stored as trackID on the scroll container.
							chapterAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.trackID.ToString(), chapterAttribute.Value.ToString());
							ScrollContainerList[j].Attributes.Append(chapterAttribute);

							chapterAttribute = chapterForPresentTitle[chapterIndex].Attributes[TagDefine.TagAttribute.startFrame.ToString()];
							if (chapterAttribute == null)
							{
								chapterAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.startFrame.ToString(), "0");
							}
							// A clone is appended because an attribute already owned by the
							// chapter node cannot also belong to the container.
							chapterAttribute = chapterAttribute.Clone() as XmlAttribute;
							ScrollContainerList[j].Attributes.Append(chapterAttribute);
						}

						// Update the title node
						string chapterCreateTime = GetElementAttribute(chapterForPresentTitle[chapterIndex], TagDefine.TagAttribute.content);
						if (chapterCreateTime != null)
						{
							createTime[j].Attributes[TagDefine.TagAttribute.content.ToString()].Value = chapterCreateTime;
						}
						else
						{
							createTime[j].Attributes[TagDefine.TagAttribute.content.ToString()].Value = "Chapter";
						}

						ScrollContainerList[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						ScrollContainerList[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
						createTime[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						createTime[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}
					else
					{
						ScrollContainerList[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						ScrollContainerList[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
						createTime[j].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						createTime[j].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}

					++chapterIndex;
				}

				ScrollContainerList = null;
			}

			return LayoutNode;
		}

		/// <summary>
		/// Copies trackID and startFrame from the info node onto a scroll holder; returns false
		/// only for a null holder, and does nothing else when the info node has no trackID.
		/// </summary>
		protected bool UpdateScrollContainer(XmlNode Node, XmlNode InfoNode)
		{
			XmlAttribute V = null;
			if (Node == null)
			{
				return false;
			}

			V = InfoNode.Attributes[TagDefine.TagAttribute.trackID.ToString()];
			if (V != null)
			{
				// Old values are removed first so each attribute stays single after the appends
				// below.
				Node.Attributes.Remove(Node.Attributes[TagDefine.TagAttribute.trackID.ToString()]);
				Node.Attributes.Remove(Node.Attributes[TagDefine.TagAttribute.startFrame.ToString()]);
				// Cloned so the info node keeps its own attribute.
				V = V.Clone() as XmlAttribute;
				Node.Attributes.Append(V);

				V = InfoNode.Attributes[TagDefine.TagAttribute.startFrame.ToString()];
				if (V == null)
				{
					// A missing start frame defaults to 0.
					V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.startFrame.ToString(), "0");
				}
				V = V.Clone() as XmlAttribute;
				Node.Attributes.Append(V);
			}

			return true;
		}

		/// <summary>
		/// Rebuilds a grid: removes all children, re-adds the template, then appends one clone of
		/// it per info node, followed by numbered day cells when the template holds a NUMBER node.
		/// </summary>
		protected bool UpdateGridContainer(XmlNode GridNode, XmlNode ParentInfo, XmlNodeList InfoList)
		{
			XmlNodeList Container = GetChileNode(GridNode, TagDefine.TagNodeType.TEMPLATE);
			if (Container == null)
			{
				return false;
			}

			XmlNode TemplateNode = Container[0];
			// A grid with no TEMPLATE child is left untouched and gives false.
			if (TemplateNode == null)
			{
				return false;
			}

			// Remove current all elements.
			Container = m_Doc.GetChildNodes(GridNode);
			foreach (XmlNode child in Container)
			{
				GridNode.RemoveChild(child);
			}

			// reappend the container node
			GridNode.AppendChild(TemplateNode);

			XmlNode Node = null;
			XmlAttribute V = null;
			int firstdayShift = 0;

			// Copy the information of week container to the grid.
			int j = 0;
			foreach (XmlNode info in InfoList)
			{
				string infoid = info.Attributes[TagDefine.TagAttribute.id.ToString()].Value.ToString();
				// Cells are clones, so the template keeps its own attributes and IDs.
				Node = TemplateNode.Clone();

				// Removing type keeps clones from matching the TEMPLATE lookup on later rebuilds.
				m_Doc.RemoveAttribute(Node, TagDefine.TagAttribute.type);

				// Copy the attribute "index"
				V = info.Attributes[TagDefine.TagAttribute.index.ToString()].Clone() as XmlAttribute;

				firstdayShift = 0;
				XmlAttribute fdsXA = ParentInfo.Attributes[TagDefine.TagAttribute.firstdayShift.ToString()];
				if (fdsXA != null)
				{
					firstdayShift = int.Parse(fdsXA.Value);
				}

				int indexvalue = int.Parse(V.Value);
				// Adds the parent's firstdayShift so cells move right by the weekday offset; an
				// index of 1 with a shift of 3 becomes 4.
				V.Value = (firstdayShift + indexvalue).ToString();

				Node.Attributes.Append(V);

				// Update the text content
				V = info.Attributes[TagDefine.TagAttribute.content.ToString()];
				if (V != null)
				{
					Container = GetChileNode(Node, TagDefine.TagNodeType.TEXT);
					if (Container != null && Container.Count > 0)
					{
						Container[0].Attributes[TagDefine.TagAttribute.content.ToString()].Value = V.Value;
					}
				}

				// Update the photo media
				V = info.Attributes[TagDefine.TagAttribute.trackID.ToString()];
				if (V != null)
				{
					// An info node with trackID needs a SCENE node in the template, or
					// Container[0] is null and this throws.
					Container = GetChileNode(Node, TagDefine.TagNodeType.SCENE);
					V = V.Clone() as XmlAttribute;
					Container[0].Attributes.Append(V);

					V = info.Attributes[TagDefine.TagAttribute.startFrame.ToString()];
					if (V == null)
					{
						V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.startFrame.ToString(), "0");
					}
					V = V.Clone() as XmlAttribute;
					Container[0].Attributes.Append(V);
				}


				// Update number decoration
				Container = GetChileNode(Node, TagDefine.TagNodeType.TITLE_NUMBER);

				XmlNode num = null;
				if (Container != null)
				{
					num = info.Attributes[TagDefine.TagAttribute.TITLE_NUMBER.ToString()];
					UpdateContentNumber(num, Container[0]);
				}

				Container = GetChileNode(Node, TagDefine.TagNodeType.PHOTO_NUMBER);

				// GetChileNode returns a non-null list here because Node is never null.
				if (Container.Count > 0)
				{
					num = info.Attributes[TagDefine.TagAttribute.PHOTO_NUMBER.ToString()];
					XmlNodeList decoration = GetChileNode(Node, TagDefine.TagNodeType.PHOTO_DECORATION);
					if (UpdateContentNumber(num, Container[0]))
					{
						if (decoration.Count > 0)
						{
							decoration[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
							decoration[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
						}

						Container[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "true";
						Container[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "true";
					}
					else
					{
						if (decoration.Count > 0)
						{
							decoration[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
							decoration[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
						}

						Container[0].Attributes[TagDefine.TagAttribute.enable.ToString()].Value = "false";
						Container[0].Attributes[TagDefine.TagAttribute.visibility.ToString()].Value = "false";
					}
				}

				// Set the id of nodes.
				GenerateIDNumber(Node, "_", ++j);

				// Set navigation
				GenerateNavigationInfoID(Node, infoid);

				// Add to grid container
				GridNode.AppendChild(Node);
			}

			// Update the maximum number
			Container = GetChileNode(TemplateNode, TagDefine.TagNodeType.NUMBER);
			if (Container == null || Container.Count == 0)
			{
				return true;
			}

			// Day cells need col and row on the grid node itself.
			int col = int.Parse(GridNode.Attributes[TagDefine.TagAttribute.col.ToString()].Value);
			int row = int.Parse(GridNode.Attributes[TagDefine.TagAttribute.row.ToString()].Value);
			firstdayShift = 0;
			int DayMax = col * row;

			// Reads firstdayShift again, for the day numbers.
			XmlNode xnDaysInMonth = ParentInfo.Attributes[TagDefine.TagAttribute.firstdayShift.ToString()];
			if (xnDaysInMonth != null)
			{
				firstdayShift = int.Parse(xnDaysInMonth.Value);
			}

			xnDaysInMonth = ParentInfo.Attributes[TagDefine.TagAttribute.monthDays.ToString()];
			if (xnDaysInMonth != null)
			{
				// monthDays, when present, replaces col*row as the number of visible cells.
				DayMax = int.Parse(xnDaysInMonth.Value);
			}

			Node = null;
			int number = 0;
			j = 0;
			// xv keeps the real count before it is rounded up; cells past it are emitted but
			// hidden.
			int xv = DayMax;

			// Any count above 12 is rounded up to 31 cells, so every month layout has the same
			// cell IDs; a 30-day month hides cell 31. A count of 12 or less stays as it is.
			if (DayMax > 12)
			{
				DayMax = 31;
			}

			for (int i = 0; i < DayMax; ++i)
			{
				number = i + 1;
				Node = Container[0].Clone();

				V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.content.ToString(), number.ToString());
				Node.Attributes.Append(V);

				// The cell index is 0-based plus shift, while the shown content is 1-based; day 1
				// with a shift of 3 gets index 3 and content "1".
				number = firstdayShift + i;
				V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.index.ToString(), number.ToString());
				Node.Attributes.Append(V);

				// Set the node of navigation.
				if (DayMax == 12)
				{
					V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.NavigationInfoID.ToString(), "month");
				}
				else
				{
					V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.NavigationInfoID.ToString(), "day");
				}

				// Set the visibility of some nodes
                if (j + 1 > xv) 
				{
					XmlAttribute xa = Node.Attributes[TagDefine.TagAttribute.visibility.ToString()];
					if (xa == null)
					{
						xa = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.visibility.ToString(), "false");
						Node.Attributes.Append(xa);
					}

					xa.Value = "false";
				}
				else
				{
					XmlAttribute xa = Node.Attributes[TagDefine.TagAttribute.visibility.ToString()];
					if (xa == null)
					{
						xa = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.visibility.ToString(), "true");
						Node.Attributes.Append(xa);
					}

					xa.Value = "true";
				}

				Node.Attributes.Append(V);

				// Set the id of nodes.
				GenerateIDNumber(Node, "__", ++j);

				// Add to grid container
				GridNode.AppendChild(Node);
			}

			return true;
		}

		/// <summary>
		/// Appends s plus num to the id of node and of every element below it; nodes without an id
		/// are skipped but their children still get the suffix.
		/// </summary>
		private void GenerateIDNumber(XmlNode node, string s, int num)
		{
			XmlAttribute xa = node.Attributes[TagDefine.TagAttribute.id.ToString()];
			if (xa != null)
			{
				xa.Value += s + num;
			}

			// "*" selects element children only, so text nodes are never visited.
			XmlNodeList children = node.SelectNodes("*");
			if (children == null)
			{
				return;
			}

			foreach (XmlNode xml in children)
			{
				GenerateIDNumber(xml, s, num);
			}
		}

		private void AddGeneratedIDNumber(XmlNode node, int layer)
		{
			XmlAttribute xa = node.Attributes[TagDefine.TagAttribute.id.ToString()];
			if (xa != null)
			{
				if (!m_LayerIndexList.ContainsKey(xa.Value))
				{
					m_LayerIndexList.Add(xa.Value, layer);
				}
			}

			XmlNodeList children = node.SelectNodes("*");
			if (children == null)
			{
				return;
			}

			foreach (XmlNode xml in children)
			{
				AddGeneratedIDNumber(xml, layer);
			}
		}

		/// <summary>
		/// Adds NavigationInfoID to node and all element descendants. Append replaces an existing
		/// attribute of the same name, so a repeat call overwrites it and adds no second one.
		/// </summary>
		private void GenerateNavigationInfoID(XmlNode node, string s)
		{
			XmlAttribute xa = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.NavigationInfoID.ToString(), s);
			node.Attributes.Append(xa);

			XmlNodeList children = node.SelectNodes("*");
			if (children == null)
			{
				return;
			}

			foreach (XmlNode xml in children)
			{
				GenerateNavigationInfoID(xml, s);
			}
		}

		/// <summary>
		/// Writes the page date into the first DATE node: the year for month pages, year/month for
		/// day pages, year/month/day for content pages.
		/// </summary>
		protected bool UpdateDateTime(XmlNode container, XmlNode PageNode, LayerType type)
		{
			XmlNode xNode = PageNode.Attributes[TagDefine.TagAttribute.dateTime.ToString()];
			if (xNode != null)
            {
				// dateTime holds a tick count, parsed as long; DateTime throws on values outside
				// its range.
				DateTime dt = new DateTime(long.Parse(xNode.Value));
				XmlNodeList xNodeList = GetChileNode(container, TagDefine.TagNodeType.DATE);

				// No DATE node gives null at index 0, so nothing is written.
				if (xNodeList[0] != null)
				{
					string s = "";
					switch (type)
					{
						case LayerType.MONTH:
							s = dt.Year.ToString();
							break;
						case LayerType.DAY:
							s = dt.Year.ToString() + "/" + dt.Month.ToString();
							break;
						case LayerType.CONTENT:
							s = dt.Year.ToString() + "/" + dt.Month.ToString() + "/" + dt.Day.ToString();
							break;
						default:
							s = "";
							break;
					}

					xNode = xNodeList[0].Attributes[TagDefine.TagAttribute.content.ToString()];
					if (xNode == null)
					{
						XmlAttribute xSrc = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.content.ToString(), s);
						xNodeList[0].Attributes.Append(xSrc);
						// Returns true only when the content attribute had to be created; updating
						// an existing one gives false.
						return true;
					}
					else
					{
						xNode.Value = s;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Copies a number attribute into the target's content. A missing source writes "0" and
		/// gives false, so callers can hide the number and its decoration.
		/// </summary>
		protected bool UpdateContentNumber(XmlNode NumberSource, XmlNode NumberTarget)
		{
			string s = "0";
			bool bRet = true;

			if (NumberSource != null)
			{
				s = NumberSource.Value;
			}
			else
			{
				bRet = false;
			}

			if (NumberTarget != null)
			{
				XmlNode xSrc = NumberTarget.Attributes[TagDefine.TagAttribute.content.ToString()];
				if (xSrc == null)
				{
					XmlAttribute attr = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.content.ToString(), s);
					NumberTarget.Attributes.Append(attr);
				}
				else
				{
					xSrc.Value = s;
				}
			}
			else
			{
				bRet = false;
			}

			return bRet;
		}

		/// <param name="ration">the ration witdh to height</param>
		public XmlNode CreateTextNode(Point ration, XmlNode parentNode, string id, string text, Point point, System.Windows.Media.Color color, string fontName, int fontSize, int fontStyle)
		{
			XmlElement xText = m_Doc.CreateXmlElement(TagDefine.TagNode.text.ToString());

			XmlAttribute xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.id.ToString(), id);
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.content.ToString(), text);
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.color.ToString(), color.ToString());
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.x.ToString(), point.X.ToString());
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.y.ToString(), point.Y.ToString());
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.angle.ToString(), "0");
			xText.Attributes.Append(xAttribute);

			// Width is a guess: font size times character count over the X ratio; size 20, 5
			// characters and ratio 2 give 50.
			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.width.ToString(), ((int)(fontSize * text.Length/ration.X)).ToString());
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.height.ToString(), ((int)(fontSize/ration.Y)).ToString());
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.font.ToString(), fontName);
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.size.ToString(), fontSize.ToString());
			xText.Attributes.Append(xAttribute);

			// Bold
			if ((fontStyle & 1) > 0)
			{
				xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.bold.ToString(), "true");
				xText.Attributes.Append(xAttribute);
			}
			else
			{
				xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.bold.ToString(), "false");
				xText.Attributes.Append(xAttribute);
			}

			// Italic
			if ((fontStyle & 2) > 0)
			{
				xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.italic.ToString(), "true");
				xText.Attributes.Append(xAttribute);
			}
			else
			{
				xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.italic.ToString(), "false");
				xText.Attributes.Append(xAttribute);
			}

			// Underline
			if ((fontStyle & 4) > 0)
			{
				xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.underline.ToString(), "true");
				xText.Attributes.Append(xAttribute);
			}
			else
			{
				xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.underline.ToString(), "false");
				xText.Attributes.Append(xAttribute);
			}

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowColor.ToString(), "#FF000000");
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowDir.ToString(), "0");
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowDepth.ToString(), "0");
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowBlurR.ToString(), "0");
			xText.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowOpacity.ToString(), "0");
			xText.Attributes.Append(xAttribute);

			// The new node goes first among the parent's children.
			if (parentNode.ChildNodes.Count < 1)
			{
				parentNode.AppendChild(xText);
			}
			else
			{
				parentNode.InsertBefore(xText, parentNode.FirstChild);
			}

			return xText;
		}

		/// <param name="filename">Without extension and path</param>
		public XmlNode CreateDecorationNode(XmlNode parentNode, TagDefine.TagNode nodeType, string id, Rect rc, string filename)
		{
			XmlElement xElement = m_Doc.CreateXmlElement(nodeType.ToString());

			XmlAttribute xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.id.ToString(), id);
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.x.ToString(), rc.X.ToString());
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.y.ToString(), rc.Y.ToString());
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.width.ToString(), rc.Width.ToString());
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.height.ToString(), rc.Height.ToString());
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.angle.ToString(), "0");
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.image.ToString(), filename);
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowColor.ToString(), "#FF000000");
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowDir.ToString(), "0");
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowDepth.ToString(), "0");
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowBlurR.ToString(), "0");
			xElement.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.shadowOpacity.ToString(), "0");
			xElement.Attributes.Append(xAttribute);

			if (parentNode.ChildNodes.Count < 1)
			{
				parentNode.AppendChild(xElement);
			}
			else
			{
				parentNode.InsertBefore(xElement, parentNode.FirstChild);
			}

			return xElement;
		}

		public XmlNode CreateDecorationNode(XmlNode parentNode, TagDefine.TagNode nodeType, string id, Rect rc, string TrackID, long startFrame)
		{
			// Don't set media, because it's a resource;
			XmlNode xNode = CreateDecorationNode(parentNode, nodeType, id, rc, "");

			XmlAttribute xAttribute = null;

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.trackID.ToString(), TrackID.ToString());
			xNode.Attributes.Append(xAttribute);

			xAttribute = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.startFrame.ToString(), startFrame.ToString());
			xNode.Attributes.Append(xAttribute);

			xNode.Attributes.Remove(xNode.Attributes[TagDefine.TagAttribute.image.ToString()]);
			return xNode;
		}

		/// <summary>
		/// Collects every image-type attribute in the document; the list is not used afterwards and
		/// the method always gives true.
		/// </summary>
		public bool HandleResourceFile(string targetPath, string SubFolder)
		{
            XmlNodeList xList = null;

            xList = m_Doc.SelectNodes(   "//@" + TagDefine.TagAttribute.image +
                                            "| //@" + TagDefine.TagAttribute.imageBody +
                                            "| //@" + TagDefine.TagAttribute.imageFrame +
                                            "| //@" + TagDefine.TagAttribute.imageHighlight
                                        );

			return true;
		}



		/// <summary>
		/// Counts the element children of the root layout, taken as the number of layers.
		/// </summary>
		public int GetEditLayerNumber()
		{
			XmlNodeList LayerList = m_Doc.SelectNodes(AppDocument.s_NameSpace + ":" + TagDefine.TagNode.layout + "/child::*");
			return LayerList.Count;
		}

		/// <summary>
		/// Gives the page count of one zero-based layer and throws for any other index.
		/// </summary>
		public int GetEditPageNumber(int LayerIndex)
		{
			XmlNode container = null;
			string NodeName = "";
			string DataName = "";

			switch (LayerIndex)
			{
				case (int)LayerType.YEAR - 1:
					NodeName = TagDefine.TagNode.dateInfo.ToString();
					DataName = TagDefine.TagNode.yearInfo.ToString();
					container = GetContainer(LayerType.YEAR);
					return GetScrollEditPageNumber(NodeName, DataName, container);

				case (int)LayerType.MONTH - 1:
					NodeName = TagDefine.TagNode.yearInfo.ToString();
					DataName = TagDefine.TagNode.monthInfo.ToString();
					// The month case passes a null container; GetGridEditPageNumer does not use
					// it.
					return GetGridEditPageNumer(NodeName, DataName, container);

				case (int)LayerType.DAY - 1:
					NodeName = TagDefine.TagNode.monthInfo.ToString();
					DataName = TagDefine.TagNode.dayInfo.ToString();
					container = GetContainer(LayerType.DAY);
					return GetGridEditPageNumer(NodeName, DataName, container);

				case (int)LayerType.CONTENT - 1:
					return GetContentPageNumber();

				case (int)LayerType.CHAPTER - 1:
					return GetChapterPageNumber();

				default:
					break;
			}

			// The default case breaks out of the switch, so an unknown index reaches this throw.
			throw new ArgumentOutOfRangeException("Layer Index out of range");
		}

		public int GetContentPageNumber()
		{
			XmlNodeList dayList = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dayInfo);
			XmlNode container = GetContainer(LayerType.CONTENT);
			XmlNodeList gcl = m_Doc.SelectNodes(container, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			XmlNode gc = gcl[0];

			int col = int.Parse(GetElementAttribute(gc, TagDefine.TagAttribute.col));
			int row = int.Parse(GetElementAttribute(gc, TagDefine.TagAttribute.row));
			int contentOfPage = col * row;
			int pageNumber = 0;

			foreach (XmlNode xml in dayList)
			{
				// Counts all child nodes, the same way CreateContentEditPage does, so the two
				// agree on page totals.
				int contentNumber = xml.ChildNodes.Count;
				int pn = contentNumber / contentOfPage;
				if (contentNumber % contentOfPage > 0)
				{
					++pn;
				}

				pageNumber += pn;
			}

			return pageNumber;
		}

		public int GetChapterPageNumber()
		{
			XmlNode container = GetContainer(LayerType.CHAPTER);
			XmlNodeList scrollListForChapterContainer = m_Doc.SelectNodes(container, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int scrollNumber = scrollListForChapterContainer.Count;
			int chapterPageNumber = 0;

			XmlNodeList chapters = null;
			XmlNodeList titleList = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titleInfo);

			for (int i = 0; i < titleList.Count; ++ i)
			{
				chapters = m_Doc.SelectNodes(titleList[i], "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.chapterInfo);
				// Each title adds ceil(chapters / holders) pages; 7 chapters on 3 holders add 3
				// pages. A title with no chapters adds none.
				int chapterCountInTitle = chapters.Count / scrollNumber;

				if (chapters.Count % scrollNumber > 0)
				{
					++chapterPageNumber;
				}

				chapterPageNumber += chapterCountInTitle; 
			}
	
			return chapterPageNumber;
		}

		/// <summary>
		/// Gives ceil(items / holders) with a minimum of 1: 10 items on 4 holders give 3 pages, and
		/// 0 items give 1.
		/// </summary>
		public int GetScrollEditPageNumber(string NodeName, string DataName, XmlNode container)
		{
			XmlNode xn = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + NodeName);
			if (xn == null)
			{
				// A document with no parent node still counts as one page.
				return 1;
			}

			XmlNodeList holderList = m_Doc.SelectNodes(container, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			XmlNodeList dataList = m_Doc.SelectNodes(xn, "descendant::" + AppDocument.s_NameSpace + ":" + DataName);
			if (holderList.Count == 0)
			{
				return 1;
			}

			return ((dataList.Count - 1) / holderList.Count) + 1;
		}

		/// <summary>
		/// Each parent node is one page; 3 yearInfo nodes give 3 month pages.
		/// </summary>
		public int GetGridEditPageNumer(string NodeName, string DataName, XmlNode container)
		{
			XmlNodeList parentList = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + NodeName);
			// SelectNodes gives an empty list, not null, so with no matches this returns 0.
			if (parentList == null)
			{
				return 1;
			}

			return parentList.Count;
		}

		public XmlNode CreateEditApplicationPageNode(int LayerIndex, int PageIndex)
		{
			switch (LayerIndex)
			{
				case (int)LayerType.YEAR - 1:
					return CreateYearEditPage(PageIndex);

				case (int)LayerType.MONTH - 1:
					return CreateMonthEditPage(PageIndex);

				case (int)LayerType.DAY - 1:
					return CreateDayEditPage(PageIndex);

				case (int)LayerType.CONTENT - 1:
					return CreateContentEditPage(PageIndex);

				case (int)LayerType.CHAPTER - 1:
					return CreateChapterEditPage(PageIndex);

				default:
					break;
			}

			return null;
		}

		public XmlNodeList GetChildScrollContainers(XmlNode parent)
		{
			if (parent == null)
			{
				return null;
			}

			return m_Doc.SelectNodes(parent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollcontainer3);
		}

		/// <summary>
		/// Clones the last scroll holder, appends it under the scrollinfo node and returns the
		/// child button and text of the clone.
		/// </summary>
		public XmlNode CloneScrollHolder(XmlNode Parent, ref XmlNode ButtonNode, ref XmlNode TextNode)
		{
			if (Parent == null)
			{
				return null;
			}

			XmlNodeList slist = m_Doc.SelectNodes(Parent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			// Throws when no scroll holder exists, since index -1 gives null.
			XmlNode xholder = slist[slist.Count - 1].Clone();

			XmlNode xnode = m_Doc.SelectSingleNode(Parent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollinfo);
			xnode.AppendChild(xholder);

			ButtonNode = m_Doc.SelectSingleNode(xholder, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
			TextNode = m_Doc.SelectSingleNode(xholder, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.text);

			XmlAttribute xa = xholder.Attributes["id"];
			if (xa != null)
			{
				string s = xa.Value;
				// The number after the last underscore is raised by one; "holder_a_3" becomes
				// "holder_a_4". The id must end in _number or int.Parse throws.
				string[] temp = s.Split('_');
				int n = int.Parse(temp[temp.Length - 1]);
				++n;

				s = temp[0];
				for (int i = 1; i < temp.Length - 1; ++i)
				{
					s = s + "_" + temp[i];
				}
				s = s + "_" + n;

				xholder.Attributes["id"].Value = s;
			}

			return xholder;
		}

		/// <summary>
		/// Removes the last child of the scrollinfo node, whatever its kind, and returns it with
		/// its button and scenetext.
		/// </summary>
		public XmlNode RemoveScrollHolder(XmlNode Parent, ref XmlNode ButtonNode, ref XmlNode TextNode)
		{
			if (Parent == null)
			{
				return null;
			}

			XmlNode xnode = m_Doc.SelectSingleNode(Parent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollinfo);
			XmlNode holder = xnode.LastChild;
			xnode.RemoveChild(holder);

			ButtonNode = m_Doc.SelectSingleNode(holder, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
			TextNode = m_Doc.SelectSingleNode(holder, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scenetext);

			return holder;
		}

		public XmlNodeList GetChildbuttons(XmlNode parent)
		{
			if (parent == null)
			{
				return null;
			}

			return m_Doc.SelectNodes(parent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.graphicbutton);
		}

		/// <summary>
		/// Matches every descendant whose type attribute equals the given type name; returns null
		/// only for a null parent.
		/// </summary>
		public XmlNodeList GetChileNode(XmlNode parent, TagDefine.TagNodeType type)
		{
			if (parent == null)
			{
				return null;
			}

			return m_Doc.SelectNodes(parent, "descendant::" + AppDocument.s_NameSpace + ":*[@" + TagDefine.TagAttribute.type + "='" + type + "']");
		}

        /// <summary>
        /// Maps every id in the subtree to LayerIndex; the first layer to claim an id keeps it.
        /// </summary>
        private void TraverseSetupLayer(XmlNode node, int LayerIndex, ref Dictionary<string, int> LayerIndexList)
        {
            string s = GetElementAttribute(node, TagDefine.TagAttribute.id);
            if (s != null)
            {
                if (!LayerIndexList.ContainsKey(s))
                {
                    LayerIndexList.Add(s, LayerIndex);
                }
            }

            XmlNodeList children = m_Doc.GetChildNodes(node);
            if (children == null)
            {
                return;
            }

            foreach (XmlNode xml in children)
            {
                TraverseSetupLayer(xml, LayerIndex, ref LayerIndexList);
            }
        }

		/// <summary>
		/// Fills the two caller dictionaries: each year, month, day and content ID maps to a layer
		/// and a page. Duplicate IDs keep their first entry.
		/// </summary>
		public void GenerateLayerPageList(ref Dictionary<string, int> LayerIndexList, ref Dictionary<string, int> PageIndexList)
		{
			// For global member function use.
			m_LayerIndexList = LayerIndexList;
			m_PageIndexList = PageIndexList;

			// Get the object number per page to calculate the page number.
			XmlNodeList ScrolList = m_Doc.SelectNodes(GetContainer(LayerType.YEAR), "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int ScrollNumberPerPage = ScrolList.Count;

			XmlNode xContainer = GetContainer(LayerType.CONTENT);
			XmlNodeList gridContainerListForContentContainer = m_Doc.SelectNodes(xContainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			XmlNode gc = gridContainerListForContentContainer[0];
			int colNumPerPage = int.Parse(GetElementAttribute(gc, TagDefine.TagAttribute.col));
			int rowNumPerPage = int.Parse(GetElementAttribute(gc, TagDefine.TagAttribute.row));
			int InfoListNumPerPage = colNumPerPage * rowNumPerPage;

			xContainer = GetContainer(LayerType.CHAPTER);
			XmlNodeList sclist = m_Doc.SelectNodes(xContainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int chapterscrollpageNumber = sclist.Count;

			XmlNode yearContentParentNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dateInfo);
			XmlNode chaptersInfoContainerNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titlesInfo);

			int yearPageNum = 0;
			int contnetPageNum = 0;
			int chapterpagenum = 0;
			int chapterinpagenum = 0;

			XmlAttribute IDAttr = null;
			string s = null;

			// Month items share their year's page, while the year entry divides its page by
			// holders per page.
			foreach (XmlNode NodeMonthItem in yearContentParentNode.ChildNodes)
			{
				IDAttr = NodeMonthItem.Attributes[TagDefine.TagAttribute.id.ToString()];
				if (IDAttr != null)
				{
					s = IDAttr.Value.ToString();
					if (!PageIndexList.ContainsKey(s))
					{
						PageIndexList.Add(s, yearPageNum / ScrollNumberPerPage);
						// Only PageIndexList is checked for the key; an ID already in
						// LayerIndexList throws ArgumentException here.
						LayerIndexList.Add(s, (int)LayerType.YEAR - 1);
					}
				}

				foreach (XmlNode DayItem in NodeMonthItem.ChildNodes)
				{
					IDAttr = DayItem.Attributes[TagDefine.TagAttribute.id.ToString()];
					if (IDAttr != null)
					{
						s = IDAttr.Value.ToString();
						if (!PageIndexList.ContainsKey(s))
						{
							PageIndexList.Add(s, yearPageNum);
							LayerIndexList.Add(s, (int)LayerType.MONTH - 1);
						}
					}

					foreach (XmlNode ContentNode in DayItem.ChildNodes)
					{
						IDAttr = ContentNode.Attributes[TagDefine.TagAttribute.id.ToString()];
						if (IDAttr != null)
						{
							s = IDAttr.Value.ToString();
							if (!PageIndexList.ContainsKey(s))
							{
								PageIndexList.Add(s, contnetPageNum);
								LayerIndexList.Add(s, (int)LayerType.DAY - 1);
							}
						}

						int i = 0;
						foreach (XmlNode xn in ContentNode.ChildNodes)
						{
							IDAttr = xn.Attributes[TagDefine.TagAttribute.id.ToString()];
							if (IDAttr != null)
							{
								s = IDAttr.Value.ToString();
								if (!PageIndexList.ContainsKey(s))
								{
									PageIndexList.Add(s, chapterinpagenum + (i / InfoListNumPerPage));
									LayerIndexList.Add(s, (int)LayerType.CONTENT - 1);
								}
							}

							++i;
						}

						i = i / InfoListNumPerPage;

						chapterinpagenum += i;
						if ((ContentNode.ChildNodes.Count - (InfoListNumPerPage * i)) > 0)
						{
							chapterinpagenum++;
						}
					}

					++contnetPageNum;
				}

				++yearPageNum;
			}

			foreach (XmlNode xn in chaptersInfoContainerNode.ChildNodes)
			{
				int i = 0;

				foreach (XmlNode xx in xn.ChildNodes)
				{
					IDAttr = xx.Attributes[TagDefine.TagAttribute.id.ToString()];
					if (IDAttr != null)
					{
						s = IDAttr.Value.ToString();
						if (!PageIndexList.ContainsKey(s))
						{
							PageIndexList.Add(s, chapterpagenum + (i / chapterscrollpageNumber));
							LayerIndexList.Add(s, (int)LayerType.CHAPTER - 1);
						}
					}

					++i;
				}

				i = i / chapterscrollpageNumber;

				chapterpagenum += i;
				if ((xn.ChildNodes.Count - (chapterscrollpageNumber * i)) > 0)
				{
					chapterpagenum++;
				}
			}

			m_LayerIndexList = null;
			m_PageIndexList = null;
		}

		/// <summary>
		/// Walks every page of every layer, building navigation pages and recording each node ID
		/// under its layer.
		/// </summary>
		public void GenerateNavigationToList(ref Dictionary<string, int> LayerIndexList, ref Dictionary<string, List<IDtoTag>> NavigationToList)
		{
			// For global member function use.
			m_LayerIndexList = LayerIndexList;
			m_NavigationToList = NavigationToList;

			int LayerNumber = GetEditLayerNumber();
			for (int LayerIndex = 0; LayerIndex < LayerNumber; ++LayerIndex)
			{
				XmlNode xNode = null;
				int PageNumber = GetEditPageNumber(LayerIndex);
				for (int PageIndex = 0; PageIndex < PageNumber; ++PageIndex)
				{
					xNode = CreateNavigationToPageNode(LayerIndex, PageIndex);
					if (xNode != null)
					{
						TraverseSetupLayer(xNode, LayerIndex, ref LayerIndexList);
					}
				}
			}

			m_LayerIndexList = null;
			m_NavigationToList = null;
		}

		/// <summary>
		/// Copies ids from src onto the matching positions in dest, so a reused clone starts each
		/// round with the template's IDs before a suffix is added. Both trees must have the same
		/// shape.
		/// </summary>
		private void ResetID(XmlNode srcNode, XmlNode destNode)
		{
			XmlAttribute srcAttr = srcNode.Attributes[TagDefine.TagAttribute.id.ToString()];
			XmlAttribute destAttr = destNode.Attributes[TagDefine.TagAttribute.id.ToString()];

			if (srcAttr != null)
			{
				destAttr.Value = srcAttr.Value;
			}

			for (int i = 0; i < srcNode.ChildNodes.Count; ++i)
			{
				ResetID(srcNode.ChildNodes[i], destNode.ChildNodes[i]);
			}
		}

		/// <summary>
		/// Fills layer, page and navigation maps for every data node in one pass, using reused
		/// clones of each grid template to predict the IDs a built page will have.
		/// </summary>
		public void GenerateNavigationInfo(
		  ref Dictionary<string, int> LayerIndexList,
		  ref Dictionary<string, int> PageIndexList,
		  ref Dictionary<string, List<IDtoTag>> NavigationToList)
		{
			m_LayerIndexList = LayerIndexList;
			m_PageIndexList = PageIndexList;
			m_NavigationToList = NavigationToList;

			XmlNodeList xNodeList = null;

			XmlNode yearcontainer = GetContainer(LayerType.YEAR);
			XmlNodeList ScrolList = m_Doc.SelectNodes(yearcontainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int ScrollListNum = ScrolList.Count;
			int ScrollListPos = 0;

			//-------------------------------------------------------
			XmlNode MonthContainer = GetContainer(LayerType.MONTH);
			XmlNode xGridContainerForMonth = m_Doc.SelectSingleNode(MonthContainer, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			xNodeList = GetChileNode(xGridContainerForMonth, TagDefine.TagNodeType.TEMPLATE);
			XmlNode monthholder = xNodeList[0];
			// Clones are detached copies that are reset and suffixed each time, so the live layout
			// is not changed.
			XmlNode monthCloneHolder = xNodeList[0].Clone();

			//-------------------------------------------------------
			XmlNode dayContainer = GetContainer(LayerType.DAY);
			XmlNode xGridContainerForDay = m_Doc.SelectSingleNode(dayContainer, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			xNodeList = GetChileNode(xGridContainerForDay, TagDefine.TagNodeType.TEMPLATE);
			XmlNode dayTemplateHolder = xNodeList[0];
			XmlNode dayCloneHolder = xNodeList[0].Clone();

			//-------------------------------------------------------
			XmlNode contentContainer = GetContainer(LayerType.CONTENT);
			XmlNode xGridContainerForContent = m_Doc.SelectSingleNode(contentContainer, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			int col = int.Parse(GetElementAttribute(xGridContainerForContent, TagDefine.TagAttribute.col));
			int row = int.Parse(GetElementAttribute(xGridContainerForContent, TagDefine.TagAttribute.row));
			int informationPerPage = col * row;

			xNodeList = GetChileNode(xGridContainerForContent, TagDefine.TagNodeType.TEMPLATE);
			XmlNode contentNewsTemplateHolder = xNodeList[0];
			XmlNode contentNewsCloneHolder = xNodeList[0].Clone();

			//-------------------------------------------------------
			XmlNode chapterContainer = GetContainer(LayerType.CHAPTER);
			XmlNodeList scrollListForChapterContainer = m_Doc.SelectNodes(chapterContainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int scrollNumber = scrollListForChapterContainer.Count;
			int scrollIndex = 0;

			XmlNode dateParentNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dateInfo);
			XmlNode chapterInfoContainerNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titlesInfo);

			int yearPageNum = 0;
			int contnetPageNum = 0;
			int chapterinpagenum = 0;
			int chapterpagenum = 0;

			//-------------------------------------------------------
			XmlAttribute IDAttr = null;
			string id = null;

			// Layout IDs are claimed first, so the data IDs added below cannot take those keys.
			TraverseSetupLayer(yearcontainer, (int)LayerType.YEAR - 1, ref LayerIndexList);
			TraverseSetupLayer(MonthContainer, (int)LayerType.MONTH - 1, ref LayerIndexList);
			TraverseSetupLayer(dayContainer, (int)LayerType.DAY - 1, ref LayerIndexList);
			TraverseSetupLayer(contentContainer, (int)LayerType.CONTENT - 1, ref LayerIndexList);
			TraverseSetupLayer(chapterContainer, (int)LayerType.CHAPTER - 1, ref LayerIndexList);

			// Generate year layer information
			foreach (XmlNode NodeYearItem in dateParentNode.ChildNodes)
			{
				IDAttr = NodeYearItem.Attributes[TagDefine.TagAttribute.id.ToString()];
				if (IDAttr != null)
				{
					id = IDAttr.Value.ToString();
					if (!PageIndexList.ContainsKey(id))
					{
						PageIndexList.Add(id, yearPageNum / ScrollListNum);
						LayerIndexList.Add(id, (int)LayerType.YEAR - 1);
					}

					// Year items cycle through the holders; with 4 holders the fifth year goes
					// back to holder 0, as on page 1.
					AddToNavigationToList(id, ScrolList[ScrollListPos++]);
					if (ScrollListPos >= ScrollListNum)
					{
						ScrollListPos = 0;
					}
				}

				int calendarNumber = 0;

				foreach (XmlNode NodeCalendarItem in NodeYearItem.ChildNodes)
				{
					IDAttr = NodeCalendarItem.Attributes[TagDefine.TagAttribute.id.ToString()];
					if (IDAttr != null)
					{
						id = IDAttr.Value.ToString();
						if (!PageIndexList.ContainsKey(id))
						{
							PageIndexList.Add(id, yearPageNum);
							LayerIndexList.Add(id, (int)LayerType.MONTH - 1);
						}

						XmlNodeList xns = GetChileNode(monthholder, TagDefine.TagNodeType.NUMBER);

						XmlAttribute yeararr = xns[0].Attributes[TagDefine.TagAttribute.id.ToString()];

						if (yeararr != null)
						{
							int extendNum = 1;
							if (!LayerIndexList.ContainsKey(yeararr.Value + "__" + extendNum.ToString()))
							{
								// The 12 month-number IDs are added once, on the first pass only.
								for (int i = 1; i <= 12; ++i)
								{
									LayerIndexList.Add(yeararr.Value + "__" + i, (int)LayerType.MONTH - 1);
								}
							}
						}

						// Resetting first stops suffixes piling up, so the tenth month gets _10
						// and not _1_2_..._10.
						ResetID(monthholder, monthCloneHolder);
						GenerateIDNumber(monthCloneHolder, "_", ++calendarNumber);
						AddGeneratedIDNumber(monthCloneHolder, (int)LayerType.MONTH - 1);
						AddToNavigationToList(id, monthCloneHolder);
						TraverseSetupLayer(monthCloneHolder, (int)LayerType.MONTH - 1, ref LayerIndexList);
					}


					int dayNumber = 0;

					foreach (XmlNode NodeItem in NodeCalendarItem.ChildNodes)
					{
						IDAttr = NodeItem.Attributes[TagDefine.TagAttribute.id.ToString()];
						if (IDAttr != null)
						{
							id = IDAttr.Value.ToString();
							if (!PageIndexList.ContainsKey(id))
							{
								PageIndexList.Add(id, contnetPageNum);
								LayerIndexList.Add(id, (int)LayerType.DAY - 1);
							}

							XmlNodeList xns = GetChileNode(dayTemplateHolder, TagDefine.TagNodeType.NUMBER);


							XmlAttribute dayarr = xns[0].Attributes[TagDefine.TagAttribute.id.ToString()];
							if (dayarr != null)
							{
								int extendNum = 1;
								if (!LayerIndexList.ContainsKey(dayarr.Value + "__" + extendNum.ToString()))
								{
									for (int i = 1; i <= 31; ++i)
									{
										LayerIndexList.Add(dayarr.Value + "__" + i, (int)LayerType.DAY - 1);
									}
								}
							}

							ResetID(dayTemplateHolder, dayCloneHolder);
							GenerateIDNumber(dayCloneHolder, "_", ++dayNumber);
							AddGeneratedIDNumber(dayCloneHolder, (int)LayerType.DAY - 1);
							AddToNavigationToList(id, dayCloneHolder);
							TraverseSetupLayer(dayCloneHolder, (int)LayerType.DAY - 1, ref LayerIndexList);
						}


						int NewsNumber = 0;
						int i1 = 0;
						foreach (XmlNode xn in NodeItem.ChildNodes)
						{
							IDAttr = xn.Attributes[TagDefine.TagAttribute.id.ToString()];
							if (IDAttr != null)
							{
								id = IDAttr.Value.ToString();
								if (!PageIndexList.ContainsKey(id))
								{
									PageIndexList.Add(id, chapterinpagenum + (i1 / informationPerPage));
									LayerIndexList.Add(id, (int)LayerType.CONTENT - 1);
								}

								ResetID(contentNewsTemplateHolder, contentNewsCloneHolder);
								GenerateIDNumber(contentNewsCloneHolder, "_", ++NewsNumber);
								AddGeneratedIDNumber(contentNewsCloneHolder, (int)LayerType.CONTENT - 1);
								AddToNavigationToList(id, contentNewsCloneHolder);

								// The counter restarts with each page, so the second page's first
								// item again gets suffix _1, matching a freshly built grid.
								if (NewsNumber == informationPerPage)
								{
									NewsNumber = 0;
								}

								TraverseSetupLayer(contentNewsCloneHolder, (int)LayerType.CONTENT - 1, ref LayerIndexList);
							}

							++i1;
						}

						chapterinpagenum += NodeItem.ChildNodes.Count / informationPerPage;
						if ((NodeItem.ChildNodes.Count - (informationPerPage * (NodeItem.ChildNodes.Count / informationPerPage))) > 0)
						{
							chapterinpagenum++;
						}
					}

					++contnetPageNum;
				}

				++yearPageNum;
			}

			// Generate chapter layer information
			foreach (XmlNode xn in chapterInfoContainerNode.ChildNodes)
			{
				int ii = 0;
				scrollIndex = 0;
				foreach (XmlNode xx in xn.ChildNodes)
				{
					IDAttr = xx.Attributes[TagDefine.TagAttribute.id.ToString()];
					if (IDAttr != null)
					{
						id = IDAttr.Value.ToString();
						if (!PageIndexList.ContainsKey(id))
						{
							PageIndexList.Add(id, chapterpagenum + (ii / scrollNumber));
							LayerIndexList.Add(id, (int)LayerType.CHAPTER - 1);
						}
					}

					// A chapter with no id records nothing, but still takes its holder.
					if (IDAttr != null)
					{
						AddToNavigationToList(id, scrollListForChapterContainer[scrollIndex]);
					}
					if (++scrollIndex >= scrollNumber)
					{
						scrollIndex = 0;
					}

					++ii;
				}

				ii = ii / scrollNumber;

				chapterpagenum += ii;
				if ((xn.ChildNodes.Count - (scrollNumber * ii)) > 0)
				{
					chapterpagenum++;
				}
			}

			m_LayerIndexList = null;
			m_PageIndexList = null;
			m_NavigationToList = null;
		}

		/// <summary>
		/// Fills only the navigation map, with the same clone and cycle rules as
		/// GenerateNavigationInfo but without page or layer entries.
		/// </summary>
		public void GenerateNavigationToList2(ref Dictionary<string, int> LayerIndexList, ref Dictionary<string, List<IDtoTag>> NavigationToList)
		{
			// For global member function use.
			m_LayerIndexList = LayerIndexList;
			m_NavigationToList = NavigationToList;

			XmlNodeList xNodeList = null;

			XmlNode yearcontainer = GetContainer(LayerType.YEAR);
			XmlNodeList ScrolList = m_Doc.SelectNodes(yearcontainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int ScrollListNum = ScrolList.Count;
			int ScrollListPos = 0;

			//-------------------------------------------------------
			XmlNode MonthContainer = GetContainer(LayerType.MONTH);
			XmlNode xGridContainerForMonth = m_Doc.SelectSingleNode(MonthContainer, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			xNodeList = GetChileNode(xGridContainerForMonth, TagDefine.TagNodeType.TEMPLATE);
			XmlNode monthholder = xNodeList[0];
			XmlNode monthCloneHolder = xNodeList[0].Clone();

			//-------------------------------------------------------
			XmlNode dayContainer = GetContainer(LayerType.DAY);
			XmlNode xGridContainerForDay = m_Doc.SelectSingleNode(dayContainer, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			xNodeList = GetChileNode(xGridContainerForDay, TagDefine.TagNodeType.TEMPLATE);
			XmlNode dayTemplateHolder = xNodeList[0];
			XmlNode dayCloneHolder = xNodeList[0].Clone();

			//-------------------------------------------------------
			XmlNode contentContainer = GetContainer(LayerType.CONTENT);
			XmlNode xGridContainerForContent = m_Doc.SelectSingleNode(contentContainer, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			int col = int.Parse(GetElementAttribute(xGridContainerForContent, TagDefine.TagAttribute.col));
			int row = int.Parse(GetElementAttribute(xGridContainerForContent, TagDefine.TagAttribute.row));
			int informationPerPage = col * row;

			xNodeList = GetChileNode(xGridContainerForContent, TagDefine.TagNodeType.TEMPLATE);
			XmlNode contentNewsTemplateHolder = xNodeList[0];
			XmlNode contentNewsCloneHolder = xNodeList[0].Clone();

			//-------------------------------------------------------
			XmlNode chapterContainer = GetContainer(LayerType.CHAPTER);
			XmlNodeList scrollListForChapterContainer = m_Doc.SelectNodes(chapterContainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int scrollNumber = scrollListForChapterContainer.Count;
			int scrollIndex = 0;

			XmlNode dateParentNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dateInfo);
			XmlNode chapterInfoContainerNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titlesInfo);

			//-------------------------------------------------------
			XmlAttribute IDAttr = null;
			string id = null;

			// Generate year layer information
			foreach (XmlNode NodeYearItem in dateParentNode.ChildNodes)
			{
				IDAttr = NodeYearItem.Attributes[TagDefine.TagAttribute.id.ToString()];
				if (IDAttr != null)
				{
					id = IDAttr.Value.ToString();
					AddToNavigationToList(id, ScrolList[ScrollListPos++]);
					if (ScrollListPos >= ScrollListNum)
					{
						ScrollListPos = 0;
					}
				}

				int calendarNumber = 0;

				foreach (XmlNode NodeCalendarItem in NodeYearItem.ChildNodes)
				{
					IDAttr = NodeCalendarItem.Attributes[TagDefine.TagAttribute.id.ToString()];
					if (IDAttr != null)
					{
						id = IDAttr.Value.ToString();
						ResetID(monthholder, monthCloneHolder);
						GenerateIDNumber(monthCloneHolder, "_", ++calendarNumber);
						AddToNavigationToList(id, monthCloneHolder);
					}

					int dayNumber = 0;

					foreach (XmlNode NodeItem in NodeCalendarItem.ChildNodes)
					{
						IDAttr = NodeItem.Attributes[TagDefine.TagAttribute.id.ToString()];
						if (IDAttr != null)
						{
							id = IDAttr.Value.ToString();
							ResetID(dayTemplateHolder, dayCloneHolder);
							GenerateIDNumber(dayCloneHolder, "_", ++dayNumber);
							AddToNavigationToList(id, dayCloneHolder);
						}

						int NewsNumber = 0;
						foreach (XmlNode xn in NodeItem.ChildNodes)
						{
							IDAttr = xn.Attributes[TagDefine.TagAttribute.id.ToString()];
							if (IDAttr != null)
							{
								id = IDAttr.Value.ToString();
								ResetID(contentNewsTemplateHolder, contentNewsCloneHolder);
								GenerateIDNumber(contentNewsCloneHolder, "_", ++NewsNumber);
								AddToNavigationToList(id, contentNewsCloneHolder);

								if (NewsNumber == informationPerPage)
								{
									NewsNumber = 0;
								}
							}
						}
					}
				}
			}

			// Generate chapter layer information
			foreach (XmlNode xn in chapterInfoContainerNode.ChildNodes)
			{
				foreach (XmlNode xx in xn.ChildNodes)
				{
					IDAttr = xx.Attributes[TagDefine.TagAttribute.id.ToString()];
					if (IDAttr != null)
					{
						id = IDAttr.Value.ToString();
						AddToNavigationToList(id, scrollListForChapterContainer[scrollIndex++]);
						if (scrollIndex >= scrollNumber)
						{
							scrollIndex = 0;
						}
					}
				}
			}

			m_LayerIndexList = null;
			m_NavigationToList = null;
		}

		/// <summary>
		/// Builds every page of every layer first, so generated IDs are claimed in LayerIndexList,
		/// then assigns page numbers from the data tree.
		/// </summary>
		public void GenerateLayerPageInfo(
		  ref Dictionary<string, int> LayerIndexList,
		  ref Dictionary<string, int> PageIndexList,
		  ref Dictionary<string, List<IDtoTag>> NavigationToList)
		{
			// For global member function use.
			m_LayerIndexList = LayerIndexList;
			m_PageIndexList = PageIndexList;
			m_NavigationToList = NavigationToList;

			// Copy the template to every page.
			int LayerNumber = GetEditLayerNumber();
			for (int LayerIndex = 0; LayerIndex < LayerNumber; ++LayerIndex)
			{
				XmlNode xNode = null;
				int PageNumber = GetEditPageNumber(LayerIndex);
				for (int PageIndex = 0; PageIndex < PageNumber; ++PageIndex)
				{
					xNode = CreateEditApplicationPageNode(LayerIndex, PageIndex);
					if (xNode != null)
					{
						TraverseSetupLayer(xNode, LayerIndex, ref LayerIndexList);
					}
				}
			}

			XmlNode xContainer = GetContainer(LayerType.YEAR);

			XmlNodeList ScrolList = m_Doc.SelectNodes(xContainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);

			int ScrollNumberPerPage = ScrolList.Count;


			XmlNode yearContentParentNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dateInfo);
			XmlNodeList yearcontentCollectionNode = m_Doc.SelectNodes(yearContentParentNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);

			xContainer = GetContainer(LayerType.CONTENT);
			XmlNodeList gridContainerListForContentContainer = m_Doc.SelectNodes(xContainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			XmlNode gc = gridContainerListForContentContainer[0];
			int colNumPerPage = int.Parse(GetElementAttribute(gc, TagDefine.TagAttribute.col));
			int rowNumPerPage = int.Parse(GetElementAttribute(gc, TagDefine.TagAttribute.row));
			int InfoListNumPerPage = colNumPerPage * rowNumPerPage;

			int yearPageNum = 0;
			int dayPageNum = 0;
			int contnetPageNum = 0;

			string key;
			foreach (XmlNode xNodeCollection in yearcontentCollectionNode)
			{
				key = GetElementAttribute(xNodeCollection, TagDefine.TagAttribute.id);
				if (key != null)
				{
					if (!PageIndexList.ContainsKey(key))
					{
						// Years share pages in groups of holders; with 4 holders years 0 to 3 are
						// on page 0.
						PageIndexList.Add(key, yearPageNum / ScrollNumberPerPage);
						LayerIndexList.Add(key, (int)LayerType.YEAR - 1);
					}
				}

				XmlNodeList monthContentCollectionNode = m_Doc.SelectNodes(xNodeCollection, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.monthInfo);
				for (int i = 0; i < monthContentCollectionNode.Count; ++i)
				{
					key = GetElementAttribute(monthContentCollectionNode[i], TagDefine.TagAttribute.id);
					if (key != null)
					{
						if (!PageIndexList.ContainsKey(key))
						{
							PageIndexList.Add(key, yearPageNum);
							LayerIndexList.Add(key, (int)LayerType.MONTH - 1);
						}
					}

					XmlNodeList dayContentCollectionNode = m_Doc.SelectNodes(monthContentCollectionNode[i], "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dayInfo);
					for (int j = 0; j < dayContentCollectionNode.Count; ++j)
					{
						key = GetElementAttribute(dayContentCollectionNode[j], TagDefine.TagAttribute.id);
						if (key != null)
						{
							if (!PageIndexList.ContainsKey(key))
							{
								PageIndexList.Add(key, dayPageNum);
								LayerIndexList.Add(key, (int)LayerType.DAY - 1);
							}
						}

						XmlNodeList contentCollectionNode = m_Doc.SelectNodes(dayContentCollectionNode[j], "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.contentInfo);
						for (int k = 0; k < contentCollectionNode.Count; ++k)
						{
							key = GetElementAttribute(contentCollectionNode[k], TagDefine.TagAttribute.id);
							if (key != null)
							{
								if (!PageIndexList.ContainsKey(key))
								{
									// A day with 7 items on a 6-cell grid takes two pages, so the
									// next day starts two pages further on.
									PageIndexList.Add(key, contnetPageNum + (k / InfoListNumPerPage));
									LayerIndexList.Add(key, (int)LayerType.CONTENT - 1);
								}
							}
						}

						int temp_chapterinpagenum = contentCollectionNode.Count / InfoListNumPerPage;

						contnetPageNum += temp_chapterinpagenum;

						if (contentCollectionNode.Count % InfoListNumPerPage > 0)
						{
							contnetPageNum++;
						}
					}

					++dayPageNum;
				}

				++yearPageNum;
			}

			XmlNode chapterContainer = GetContainer(LayerType.CHAPTER);
			XmlNodeList scrollListForChapterContainer = m_Doc.SelectNodes(chapterContainer, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int scrollPerPage = scrollListForChapterContainer.Count;

			XmlNode chaptersInfoContainerNode = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titlesInfo);
			XmlNodeList titlesCollectionNode = m_Doc.SelectNodes(chaptersInfoContainerNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titleInfo);
			// Chapter pages count from 0 again, separate from content pages.
			contnetPageNum = 0;
			for (int i = 0; i < titlesCollectionNode.Count; ++i)
			{
				XmlNodeList chapterCollectionNode = m_Doc.SelectNodes(titlesCollectionNode[i], "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.chapterInfo);
				for (int j = 0; j < chapterCollectionNode.Count; ++j)
				{
					key = GetElementAttribute(chapterCollectionNode[j], TagDefine.TagAttribute.id);
					if (key != null)
					{
						if (!PageIndexList.ContainsKey(key))
						{
							PageIndexList.Add(key, contnetPageNum + (j / scrollPerPage));
							LayerIndexList.Add(key, (int)LayerType.CHAPTER - 1);
						}
					}
				}

				int temp_chapterinpagenum = chapterCollectionNode.Count / scrollPerPage;

				contnetPageNum += temp_chapterinpagenum;

				if (chapterCollectionNode.Count % scrollPerPage > 0)
				{
					contnetPageNum++;
				}
			}

			m_LayerIndexList = null;
			m_PageIndexList = null;
			m_NavigationToList = null;
		}

		/// <summary>
		/// Records the target's id and tag, and those of its direct children, under NavigationID.
		/// Adding the same NavigationID twice throws ArgumentException.
		/// </summary>
		private void AddToNavigationToList(string NavigationID, XmlNode parent)
		{

			if(m_NavigationToList == null)
            {
                return;
            }
			List<IDtoTag> targetlist = new List<IDtoTag>();

			XmlAttribute id = parent.Attributes[TagDefine.TagAttribute.id.ToString()];
			IDtoTag element;
			if (id != null)
			{
				element.ID = id.Value.ToString();
				// The element name must match a TagNode member, or Enum.Parse throws.
				element.tag = (TagDefine.TagNode)(Enum.Parse(typeof(TagDefine.TagNode), parent.Name));

				targetlist.Add(element);
			}

			foreach (XmlNode childnode in parent.ChildNodes)
			{
				id = childnode.Attributes[TagDefine.TagAttribute.id.ToString()];

				if (id != null)
				{
					element.ID = id.Value.ToString();
					element.tag = (TagDefine.TagNode)(Enum.Parse(typeof(TagDefine.TagNode), childnode.Name));

					targetlist.Add(element);
				}
			}

            m_NavigationToList.Add(NavigationID, targetlist);
		}

		public XmlNode CreateNavigationToPageNode(int LayerIndex, int PageIndex)
		{
			switch (LayerIndex)
			{
				case (int)LayerType.YEAR - 1:
					return CreateYearNavigationToPage(PageIndex);

				case (int)LayerType.MONTH - 1:
					return CreateMonthNavigationToPage(PageIndex);

				case (int)LayerType.DAY - 1:
					return CreateDayNavigationToPage(PageIndex);

				case (int)LayerType.CONTENT - 1:
					return CreateContentNavigationToPage(PageIndex);

				case (int)LayerType.CHAPTER - 1:
					return CreateChapterNavigationToPage(PageIndex);

				default:
					break;
			}

			return null;
		}

		/// <summary>
		/// The navigation version of the grid builder: like it, it clears the grid down to the
		/// template before appending cells, but it shifts no indexes.
		/// </summary>
		protected bool UpdateGridContainerNavigationToPageNode(XmlNode GridNode, XmlNode ParentInfo, XmlNodeList InfoList)
		{
			XmlNodeList Container = GetChileNode(GridNode, TagDefine.TagNodeType.TEMPLATE);
			if (Container == null)
			{
				return false;
			}

			XmlNode TemplateNode = Container[0];
			XmlNode Node = null;

			// Remove current all elements.
			Container = m_Doc.GetChildNodes(GridNode);
			foreach (XmlNode child in Container)
			{
				GridNode.RemoveChild(child);
			}

			// reappend the container node
			GridNode.AppendChild(TemplateNode);

            int j = 0;
            foreach (XmlNode info in InfoList)
			{
				string infoid = info.Attributes[TagDefine.TagAttribute.id.ToString()].Value.ToString();
				Node = TemplateNode.Clone();

				// Set the id of nodes.
				GenerateIDNumber(Node, "_", ++j);

				// Set Navigation
				GenerateNavigationInfoID(Node, infoid);

				// Add to list
				AddToNavigationToList(infoid, Node);

				// Add to grid container
				GridNode.AppendChild(Node);
			}

			// Update the maximum number
			Container = GetChileNode(TemplateNode, TagDefine.TagNodeType.NUMBER);
			if (Container == null || Container.Count == 0)
			{
				return true;
			}

			// Get the maximum number
			int col = int.Parse(GridNode.Attributes[TagDefine.TagAttribute.col.ToString()].Value);
			int row = int.Parse(GridNode.Attributes[TagDefine.TagAttribute.row.ToString()].Value);

			int DayMax = col * row;
			XmlNode xnDaysInMonth = ParentInfo.Attributes[TagDefine.TagAttribute.monthDays.ToString()];
			if (xnDaysInMonth != null)
			{
				DayMax = int.Parse(xnDaysInMonth.Value);
			}

			// Update every number
			Node = null;
			j = 0;
			for (int i = 0; i < DayMax; ++i)
			{
				Node = Container[0].Clone();

				// Set the node of navigation.
				XmlAttribute V = null;
				if (DayMax == 12)
				{
					V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.NavigationInfoID.ToString(), "month");
				}
				else
				{
					V = m_Doc.CreateXmlAttribute(TagDefine.TagAttribute.NavigationInfoID.ToString(), "day");
				}
				Node.Attributes.Append(V);

				// Set the id of nodes.
				GenerateIDNumber(Node, "__", ++j);

				// Add to grid container
				GridNode.AppendChild(Node);
			}

			return true;
		}

		public XmlNode CreateYearNavigationToPage(int PageIndex)
		{
			XmlNode YearInfos = m_Doc.SelectSingleNode("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dateInfo);
			XmlNode LayoutNode = GetContainer(LayerType.YEAR);
			XmlNodeList NodeList = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int NodeNumber = NodeList.Count;
			XmlNodeList YearList = m_Doc.SelectNodes(YearInfos, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);
			int YearNumber = YearList.Count;

			// Uses the same page bound as CreateYearEditPage.
			if (PageIndex > (YearList.Count / NodeNumber))
			{
				return null;
			}

			YearList = m_Doc.SelectNodes(YearInfos, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);
			NodeList = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);

			int nEnd = PageIndex * NodeNumber;
			for (int i = 0; i < NodeNumber; ++i)
			{
				if (nEnd < YearNumber)
				{
					XmlAttribute IDAttr = YearList[nEnd].Attributes[TagDefine.TagAttribute.id.ToString()];
					if (IDAttr != null)
					{
						AddToNavigationToList(IDAttr.Value.ToString(), NodeList[i]);
					}
				}

				++nEnd;
			}

			return LayoutNode;
		}

		public XmlNode CreateMonthNavigationToPage(int PageIndex)
		{
			XmlNodeList monthInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.yearInfo);
			XmlNode LayoutNode = GetContainer(LayerType.MONTH);

			if (monthInfos.Count <= PageIndex)
			{
				return null;
			}

			// Get parent node
			XmlNode ParentNode = monthInfos[PageIndex];
			XmlNode GridNode = m_Doc.SelectSingleNode(LayoutNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			monthInfos = m_Doc.SelectNodes(ParentNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.monthInfo);

			UpdateGridContainerNavigationToPageNode(GridNode, ParentNode, monthInfos);
			return LayoutNode;
		}

		public XmlNode CreateDayNavigationToPage(int PageIndex)
		{
			XmlNodeList monthInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.monthInfo);
			XmlNode LayoutNode = GetContainer(LayerType.DAY);

			if (monthInfos.Count <= PageIndex)
			{
				return null;
			}

			// Get parent node
			XmlNode ParentNode = monthInfos[PageIndex];
			XmlNode GridNode = m_Doc.SelectSingleNode(LayoutNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			monthInfos = m_Doc.SelectNodes(ParentNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dayInfo);

			UpdateGridContainerNavigationToPageNode(GridNode, ParentNode, monthInfos);
			return LayoutNode;
		}

		/// <summary>
		/// Uses the same page rule as CreateContentEditPage but does not rebase the cells'
		/// indexes.
		/// </summary>
		public XmlNode CreateContentNavigationToPage(int PageIndex)
		{
			XmlNodeList dayInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.dayInfo);
			XmlNode LayoutNode = GetContainer(LayerType.CONTENT);

			XmlNode ParentNode = null;
			XmlNodeList NodeList = null;

			// This finds the grid at any depth, whereas the update below takes only a direct
			// child.
			XmlNode grid = m_Doc.SelectSingleNode(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			int col = int.Parse(GetElementAttribute(grid, TagDefine.TagAttribute.col));
			int row = int.Parse(GetElementAttribute(grid, TagDefine.TagAttribute.row));
			int informationNumber = col * row;
			int allNumber = 0;

			for (int i = 0; i < dayInfos.Count; ++i)
			{
				int contentNumber = dayInfos[i].ChildNodes.Count;
				int pageNumber = contentNumber / informationNumber;

				if (contentNumber % informationNumber > 0)
				{
					pageNumber++;
				}

				if ((allNumber + pageNumber) > PageIndex)
				{
					ParentNode = dayInfos[i];
					int startPage = PageIndex - allNumber;
					NodeList = m_Doc.SelectNodes(ParentNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.contentInfo + "[position()>" + startPage * informationNumber + " and position()<=" + ((startPage + 1) * informationNumber) + "]");
					break;
				}

				allNumber += pageNumber;
			}

			XmlNode xNode = null;
			xNode = m_Doc.SelectSingleNode(LayoutNode, "child::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.gridcontainer);
			UpdateGridContainerNavigationToPageNode(xNode, ParentNode, NodeList);

			return LayoutNode;
		}

		public XmlNode CreateChapterNavigationToPage(int PageIndex)
		{
			XmlNodeList titleInfos = m_Doc.SelectNodes("descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.titleInfo);
			XmlNode LayoutNode = GetContainer(LayerType.CHAPTER);
			XmlNodeList ScrollContainerList = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);
			int ScrollContainerNumber = ScrollContainerList.Count;

			if (PageIndex > GetChapterPageNumber())
			{
				return null;
			}
			else
			{
				XmlNode titleForPresent = null;
				int chapterInfoOffset = 0, chapterNumberOfPresentTitle = 0, pagecount = 0;

				XmlNodeList chapters;

				for (int i = 0; i < titleInfos.Count; ++i)
				{
					chapters = m_Doc.SelectNodes(titleInfos[i], "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.chapterInfo);
					int pageNumberOfTitle = (chapters.Count / ScrollContainerNumber);
					if (chapters.Count > (pageNumberOfTitle * ScrollContainerNumber))
					{
						++pageNumberOfTitle;
					}

					if (PageIndex < (pagecount + pageNumberOfTitle))
					{
						titleForPresent = titleInfos[i];
						chapterInfoOffset = (PageIndex - pagecount) * ScrollContainerNumber;
						chapterNumberOfPresentTitle = chapters.Count - chapterInfoOffset;

						if (chapterNumberOfPresentTitle > ScrollContainerNumber)
						{
							chapterNumberOfPresentTitle = ScrollContainerNumber;
						}
						break;
					}
					else
					{
						pagecount += pageNumberOfTitle;
					}
				}

				ScrollContainerList = m_Doc.SelectNodes(titleForPresent, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.chapterInfo);
				XmlNodeList holderNode = m_Doc.SelectNodes(LayoutNode, "descendant::" + AppDocument.s_NameSpace + ":" + TagDefine.TagNode.scrollholder);

				int k = chapterInfoOffset;
				// Runs once per holder; k is the title's absolute chapter index.
				for (int i = 0; i < ScrollContainerNumber; ++i)
				{
					if ((k % ScrollContainerNumber) < chapterNumberOfPresentTitle)
					{
						XmlAttribute IDAttr = ScrollContainerList[k].Attributes[TagDefine.TagAttribute.id.ToString()];
						if (IDAttr != null)
						{
							AddToNavigationToList(IDAttr.Value.ToString(), holderNode[i]);
						}
					}

					++k;
				}
			}

			return LayoutNode;
		}
	}
}
