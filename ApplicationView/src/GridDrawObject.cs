using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;


namespace ApplicationView
{
    /// <summary>
    /// Grid of equal cells: margins around the edge, gaps between cells, all in pixels of the whole
    /// area m_Size.
    /// </summary>
    public class GridInfo
    {
        public int m_nColumn = 1;
        public int m_nRow = 1;
        public int m_TopMargin;
        public int m_BottomMargin;
        public int m_LeftMargin;
        public int m_RightMargin;
        public int m_HGap;
        public int m_VGap;

        public int m_ItemIconOffsetX;
        public int m_ItemIconOffsetY;

        public Size m_Size;           //整个区域大小

        public GridInfo()
        {

        }

        public GridInfo(GridInfo gInfo)
        {
            this.m_TopMargin = gInfo.m_TopMargin;
            this.m_BottomMargin = gInfo.m_BottomMargin;
            this.m_LeftMargin = gInfo.m_LeftMargin;
            this.m_RightMargin = gInfo.m_RightMargin;
            this.m_HGap = gInfo.m_HGap;
            this.m_VGap = gInfo.m_VGap;
            this.m_nColumn = gInfo.m_nColumn;
            this.m_nRow = gInfo.m_nRow;
            m_ItemIconOffsetX = gInfo.m_ItemIconOffsetX;
            m_ItemIconOffsetY = gInfo.m_ItemIconOffsetY;

            this.m_Size = gInfo.m_Size;
        }

        /// <summary>
        /// Cell width after margins and gaps, shared by the columns and clamped at 0, e.g. width
        /// 100, margins 5+5, gap 2, 3 columns: (100-10-4)/3 = 28.67.
        /// </summary>
        public double m_GridWidth
        {
            get
            {
                // A column count of 0 divides by zero and yields infinity or NaN.
                double gWidth = (this.m_Size.Width - this.m_LeftMargin - this.m_RightMargin - this.m_VGap * (this.m_nColumn - 1)) / this.m_nColumn;
                return (gWidth > 0) ? gWidth : 0;
            }
        }

        /// <summary>
        /// Cell height works the same way with the top and bottom margins and m_HGap.
        /// </summary>
        public double m_GridHeight
        {
            get
            {
                double gHeight = (this.m_Size.Height - this.m_TopMargin - this.m_BottomMargin - this.m_HGap * (this.m_nRow - 1)) / this.m_nRow;
                return (gHeight > 0) ? gHeight : 0;
            }
        }

        /// <summary>
        /// Zero-based cell indices; an index equal to the count passes the check and gives a rect
        /// past the last cell.
        /// </summary>
        public Rect GetGridRect(int nX, int nY)
        {
            Rect gridRC = new Rect();
            if (nX > m_nColumn || nY > m_nRow)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Columns are spaced by m_VGap and rows by m_HGap, matching the width and height
            // formulas above.
            gridRC.X = this.m_LeftMargin + (this.m_GridWidth + this.m_VGap) * nX;
            gridRC.Y = this.m_TopMargin + (this.m_GridHeight + this.m_HGap) * nY;
            gridRC.Width = m_GridWidth;
            gridRC.Height = m_GridHeight;

            return gridRC;
        }

        /// <summary>
        /// Copies every field, making a new GridInfo independent of this one.
        /// </summary>
        public GridInfo Clone()
        {
            GridInfo gInfo = new GridInfo();
            gInfo.m_TopMargin = m_TopMargin;
            gInfo.m_BottomMargin = m_BottomMargin;
            gInfo.m_LeftMargin = m_LeftMargin;
            gInfo.m_RightMargin = m_RightMargin;
            gInfo.m_HGap = m_HGap;
            gInfo.m_VGap = m_VGap;

            gInfo.m_nColumn = m_nColumn;
            gInfo.m_nRow = m_nRow;
            gInfo.m_ItemIconOffsetX = m_ItemIconOffsetX;
            gInfo.m_ItemIconOffsetY = m_ItemIconOffsetY;

            gInfo.m_Size = new Size(m_Size.Width, m_Size.Height);
            return gInfo;
        }
    }


    /// <summary>
    /// Draws a background rectangle with an optional picture and outlines every grid cell in it.
    /// </summary>
    public class GridDrawObject : DrawingBase
    {
        /// <summary>
        /// Shared with the caller, so a later resize also changes the GridInfo the caller passed
        /// in.
        /// </summary>
        public GridInfo m_GridInfo;
        /// <summary>
        /// Unscaled copy taken at construction; SetSize always scales from it.
        /// </summary>
        private GridInfo m_LayoutGridInfo;
        
        
        protected Brush m_Brush;
        protected Pen m_Pen;

        protected BitmapImage m_ImageSource;

        public GridDrawObject(Brush brush, Pen pen, GridInfo gInfo)
        {
            m_GridInfo = gInfo;
            
            m_LayoutGridInfo = new GridInfo(gInfo);

            if (brush == null)
                m_Brush = Brushes.Transparent;
            else
                m_Brush = brush;
            if (pen == null)
                m_Pen = new Pen(Brushes.White, 0);
            else
                m_Pen = pen;

            SetLayoutRectangle(new Rect(0, 0, m_GridInfo.m_Size.Width, m_GridInfo.m_Size.Height));
        }

        public GridDrawObject(String BGimage, Pen pen, GridInfo gInfo)
        {
            m_GridInfo = gInfo;
            m_LayoutGridInfo = new GridInfo(gInfo);
            
            m_Brush = Brushes.Transparent;
            
            if(pen==null)
                m_Pen = new Pen(Brushes.White, 0);
            else
                m_Pen = pen;

            SetLayoutRectangle(new Rect(0, 0, m_GridInfo.m_Size.Width, m_GridInfo.m_Size.Height));

            SetBGImageSource(BGimage);
        }

        public bool SetBGImageSource(String imageSrc)
        {
            if (imageSrc == null)
                return false;

            // A missing file clears the picture and redraws; a loaded picture is kept without a
            // redraw until Drawing is next called.
            if (!File.Exists(imageSrc))
            {
                m_ImageSource = null;  
                Drawing();
                return true;
            }

            m_ImageSource = new BitmapImage();
            m_ImageSource.BeginInit();
            m_ImageSource.UriSource = new Uri(Path.GetFullPath(imageSrc), UriKind.Absolute);
            m_ImageSource.EndInit();

            return true;
        }

        /// <summary>
        /// The grid always starts at the origin; position is not stored.
        /// </summary>
        public override void Drawing() 
        {
            using (DrawingContext dc = this.RenderOpen())
            {
                Rect totalRC = new Rect(0, 0, m_GridInfo.m_Size.Width, m_GridInfo.m_Size.Height);
               
                //Draw the background and its image
                dc.DrawRectangle(m_Brush, m_Pen, totalRC);

                if (m_ImageSource != null)
                {
                    dc.DrawImage(m_ImageSource, totalRC);
                }
                for (int col = 0; col < m_GridInfo.m_nColumn; col++)
                {
                    for (int row = 0; row < m_GridInfo.m_nRow; row++)
                    {
                        // Each cell uses the background brush and pen, so cells are painted over
                        // the picture.
                        dc.DrawRectangle(m_Brush, m_Pen, m_GridInfo.GetGridRect(col, row));
                    }
                }
            }
        }

        public override void MoveObject(Vector vtOff) 
        {
            throw new NotImplementedException();
        }

        public override void SetFocused(HTResult Focus) 
        {
            Drawing();
        }

        /// <summary>
        /// Only stores the style; the change shows on the next Drawing call.
        /// </summary>
        public void SetDrawingStyle(Brush brush, Pen pen)
        {
            if (brush != null)
                m_Brush = brush;
            if (pen != null)
                m_Pen = pen;
        }

        public override void OnMouseDoubleClick() 
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Margins and gaps are truncated to whole pixels after scaling, e.g. a margin of 5 at
        /// ratio 1.5 becomes 7.
        /// </summary>
        public override void SetSize(double wRation, double hRation) 
        {
            m_GridInfo.m_TopMargin = (int)(m_LayoutGridInfo.m_TopMargin * hRation);
            m_GridInfo.m_BottomMargin = (int)(m_LayoutGridInfo.m_BottomMargin * hRation);
            m_GridInfo.m_LeftMargin = (int)(m_LayoutGridInfo.m_LeftMargin * wRation);
            m_GridInfo.m_RightMargin = (int)(m_LayoutGridInfo.m_RightMargin * wRation);
            // m_HGap spaces rows and scales with the height ratio; m_VGap spaces columns and
            // scales with the width ratio.
            m_GridInfo.m_HGap = (int)(m_LayoutGridInfo.m_HGap * hRation);
            m_GridInfo.m_VGap = (int)(m_LayoutGridInfo.m_VGap * wRation);

            // The area size stays fractional, so cell sizes derive from unrounded totals minus
            // rounded margins.
            m_GridInfo.m_Size.Width = m_LayoutGridInfo.m_Size.Width * wRation;
            m_GridInfo.m_Size.Height = m_LayoutGridInfo.m_Size.Height * hRation;
            
            Drawing();
        }

        public override Size GetSize()
        {
            return m_GridInfo.m_Size;
        }

        public override void SetPosition(double X, double Y)
        {
        }

        public override Point GetPosition()
        {
            return new Point(0, 0);
        }

        /// <summary>
        /// The copy takes the current, possibly scaled grid, and keeps the original layout grid as
        /// the base that SetSize scales from.
        /// </summary>
        public override DrawingBase Clone()
        {
            GridInfo gInfo = m_GridInfo.Clone();

            GridDrawObject newObj = new GridDrawObject(m_Brush, m_Pen, gInfo);
            newObj.m_LayoutGridInfo = m_LayoutGridInfo.Clone();
            newObj.m_layoutRC = new Rect(m_layoutRC.Location, m_layoutRC.Size);
            // The picture is cloned after the constructor; the copy is not redrawn here.
            newObj.m_ImageSource = m_ImageSource != null ? m_ImageSource.Clone() : null;
            return newObj;
        }
    }
}
