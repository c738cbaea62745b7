/*
 * Renders hit counts per date as a bar chart into a bitmap. The constructor fixes the layout. The
 * image size minus fixed margins gives the plot area, and the number of entries gives the x range.
 * The y range is the caller's maximum, or when that is zero, the largest hit count (at least 100),
 * rounded up to two significant digits. DrawImage then clears the bitmap and draws the titles,
 * grid, axes, labels and bars in that order. Each of these goes through calcPoint, which maps an
 * entry index and a value to pixels. The same Bitmap and Graphics serve every DrawImage call, so
 * each call overwrites the previous picture.
 */
using System;
using System.Drawing;
using System.Globalization;

using MILATIA.Web.Services.OutTypes;

namespace MILATIA.Web.Services
{
  public class DiagramCreator
  {
    /// <summary>
    /// Margins in pixels around the plot area. The top margin leaves room for the two titles at y
    /// 20 and 40, and the bottom margin leaves room for the vertical date labels.
    /// </summary>
    protected const int C_BORDER_DISTANCE_TOP = 60;
    protected const int C_BORDER_DISTANCE_LEFT = 80;
    protected const int C_BORDER_DISTANCE_BOTTOM = 90;
    protected const int C_BORDER_DISTANCE_RIGHT = 30;
    protected const int C_TITLE_BORDER_DISTANCE = 20;
    /// <summary>
    /// The y axis is split into this many grid steps. The same number is also used as the pixel gap
    /// between the axis and the start of a date label.
    /// </summary>
    protected const int C_Y_GRIDCOUNT = 10;
    /// <summary>
    /// Below this many pixels per entry, the short date ticks are thinned out to the 1st and 15th
    /// of each month.
    /// </summary>
    protected const int C_X_STEPMIN = 2;

    protected int ImageWidth ;
    protected int ImageHeight ;
    protected string DiagramTitle1 = "";
    protected string DiagramTitle2 = "";
    protected int DiagramHeight;
    protected int DiagramWidth;
    protected int DiagramStyle = 0;

    protected Bitmap Bmp;
    protected Graphics graph;
    protected Color BackgroundColor;

    protected Font HeadLineFont;
    protected Font HeadLineFontB;
    protected Font AxisFont;
    protected Font AxisFontB;

    protected Brush BlackBrush;
    protected Brush LightGrayBrush;
    protected Brush RedBrush;
    
    protected Pen BlackPen;
    protected Pen LightGrayPen;
    protected Pen RedPen;
    
    protected Point pntTitle1;
    protected Point pntTitle2;
    protected Point pntLeftTop;
    protected Point pntLeftBottom;
    protected Point pntRightTop;
    protected Point pntRightBottom;

    protected OutHitsData _outHitsData;

    /// <summary>
    /// Largest value to show, in data units.
    /// </summary>
    protected double y_maxVal;
    /// <summary>
    /// Number of entries, which is one x unit per bar.
    /// </summary>
    protected double dx_maxVal;
    protected double dy_maxVal;

    /// <summary>
    /// Plot width in pixels.
    /// </summary>
    protected double px_maxVal;
    /// <summary>
    /// Top of the y axis in data units, rounded up from y_maxVal by calcYMaxGrid.
    /// </summary>
    protected double py_maxVal;
    /// <summary>
    /// Pixels per entry. This value chooses how densely the date ticks and labels are drawn.
    /// </summary>
    protected double px_step;
    /// <summary>
    /// Data units between grid lines, for example 1300 / 10 = 130.
    /// </summary>
    protected double py_step;
    protected double dx_description;
  

    public DiagramCreator(int i_imgWidth, int i_imgHeight, string i_diagramTitle1, string i_diagramTitle2, double i_yMaxVal, OutHitsData i_outHitsData) 
    {
      ImageHeight = i_imgHeight;
      ImageWidth = i_imgWidth;
      DiagramTitle1 = i_diagramTitle1;
      DiagramTitle2 = i_diagramTitle2;

      // Example: a 600x400 image gives a plot of 600-80-30 = 490 by 400-60-90 = 250 pixels.
      DiagramHeight = ImageHeight - C_BORDER_DISTANCE_TOP - C_BORDER_DISTANCE_BOTTOM;
      DiagramWidth = ImageWidth - C_BORDER_DISTANCE_LEFT - C_BORDER_DISTANCE_RIGHT;

      Bmp = new Bitmap(ImageWidth,ImageHeight);
      graph = Graphics.FromImage(Bmp);
      BackgroundColor = Color.White;

      HeadLineFont = new System.Drawing.Font("Arial", 10 , FontStyle.Regular);
      HeadLineFontB = new System.Drawing.Font("Arial", 10 , FontStyle.Bold);
      AxisFont = new System.Drawing.Font("Courier New", 8 , FontStyle.Regular);
      AxisFontB = new System.Drawing.Font("Courier New", 8 , FontStyle.Bold);

      BlackBrush = new SolidBrush(Color.Black);
      LightGrayBrush = new SolidBrush(Color.LightGray);
      RedBrush = new SolidBrush(Color.Red);

      BlackPen = new Pen(Color.Black);
      LightGrayPen = new Pen(Color.LightGray);
      RedPen = new Pen(Color.Red);
      
      // Because DrawImage centres the title strings, this point is the horizontal centre of the
      // title line, not its left edge.
      pntTitle1 = new System.Drawing.Point(ImageWidth / 2, C_TITLE_BORDER_DISTANCE);
      pntTitle2 = new System.Drawing.Point(pntTitle1.X, pntTitle1.Y + C_TITLE_BORDER_DISTANCE); 

      pntLeftTop = new System.Drawing.Point(C_BORDER_DISTANCE_LEFT, C_BORDER_DISTANCE_TOP);
      pntLeftBottom = new System.Drawing.Point(C_BORDER_DISTANCE_LEFT, ImageHeight - C_BORDER_DISTANCE_BOTTOM);
      pntRightTop = new System.Drawing.Point(ImageWidth - C_BORDER_DISTANCE_RIGHT, C_BORDER_DISTANCE_TOP);
      pntRightBottom = new System.Drawing.Point(ImageWidth - C_BORDER_DISTANCE_RIGHT, ImageHeight - C_BORDER_DISTANCE_BOTTOM);

      _outHitsData = i_outHitsData;

      // There is one x unit per entry. With an empty array this is zero: no bars are drawn, and
      // calcPoint scales x as if there were one slot.
      dx_maxVal = Convert.ToDouble(_outHitsData.HitEntrys.Length);
      dy_maxVal =  C_Y_GRIDCOUNT;

      // A y maximum of zero means it is derived from the data.
      y_maxVal = i_yMaxVal == 0 ? getYMax() : i_yMaxVal;
     
      px_maxVal = DiagramWidth;
      // This must follow the line that sets y_maxVal, because calcYMaxGrid reads that field.
      py_maxVal = calcYMaxGrid();

      // Example: 490 pixels and 30 entries give about 16.33 pixels per bar.
      px_step = DiagramWidth / dx_maxVal;
      py_step = py_maxVal / dy_maxVal;

     
    }

    /// <summary>
    /// The returned bitmap is the instance's own field, so the caller shares it with later
    /// DrawImage calls.
    /// </summary>
    public Bitmap DrawImage() 
    {
      graph.Clear(BackgroundColor);
   
      StringFormat sf = new StringFormat();
      sf.Alignment = StringAlignment.Center;  

      graph.DrawString(DiagramTitle1, HeadLineFont, BlackBrush, pntTitle1, sf);
      graph.DrawString(DiagramTitle2, HeadLineFont, BlackBrush, pntTitle2, sf);

      // The grid is drawn first so that the axes and bars are painted over its lines.
      drawGrid();
      drawAxis();
      drawDescription();
      drawGraph();
     
      return Bmp;

    }

    private void drawGrid()
    {
      Point p1 = new Point(0,0);
      Point p2 = new Point(0,0);

      // Draws one horizontal line across the full plot at each multiple of py_step, from 0 up to
      // py_maxVal. Math.Max(dx_maxVal, 1) keeps the right end at the plot edge even when there are
      // no entries.
      for (double y=0;y<=py_maxVal;y+=py_step)
      {
        p1 = calcPoint(0,y);
        p2 = calcPoint(Math.Max(dx_maxVal, 1),y);
        graph.DrawLine(LightGrayPen, p1,p2);
      }
       
    }
    private void drawAxis()
    {
      // Draws the left, bottom and right borders. No line is drawn along the top.
      graph.DrawLine(BlackPen, pntLeftTop, pntLeftBottom);
      graph.DrawLine(BlackPen, pntLeftBottom, pntRightBottom);
      graph.DrawLine(BlackPen, pntRightTop, pntRightBottom);

  
    }
    private void drawDescription()
    {
      StringFormat sfVert = new StringFormat();
      StringFormat sfHoriRight = new StringFormat();

      Point p = new Point(0,0), p1 = new Point(0,0), p2 = new Point(0,0), p3 = new Point(0,0);

      sfVert.Alignment = StringAlignment.Near;
      sfVert.LineAlignment = StringAlignment.Center;
      sfVert.FormatFlags = StringFormatFlags.DirectionVertical;
      
      // For each entry, places ticks and a date label at the centre of its bar, and uses red when
      // the hit count is negative.
      for (int i=0;i<dx_maxVal;i++)
      {
        p = calcPoint(i,0);
        // Moves from the left edge of the slot to its centre, which is half of px_step.
        p.X += Convert.ToInt32(Math.Round(px_step / 2.0));

        // Short tick (4 px), long tick (8 px) and the label start (10 px) below the axis.
        p1.X = p.X;
        p1.Y = p.Y + 4;

        p2.X = p.X;
        p2.Y = p.Y + 8;

        p3.X = p.X;
        p3.Y = p.Y + C_Y_GRIDCOUNT;

        DateTime dt = _outHitsData.HitEntrys[i].StDate;
        // The invariant culture keeps the date format fixed regardless of server locale.
        string desc = dt.ToString("dd.MM.yyyy", DateTimeFormatInfo.InvariantInfo);

        double dVal =  Convert.ToDouble(_outHitsData.HitEntrys[i].Hits);
        Pen p_ =  BlackPen;
        Brush b_ = BlackBrush;

        if( dVal< 0)
        {
          p_ = RedPen;
          b_ = RedBrush;
        }

        // The short tick follows the density rule in drawLineXDescript, and the long tick and
        // label follow drawXDescript.
        if(drawLineXDescript(dt))
        {
          graph.DrawLine(p_, p, p1);
       
        }
        if (drawXDescript(dt))
        {
          graph.DrawLine(p_, p, p2);
          graph.DrawString( desc, AxisFont, b_, p3, sfVert);
    
        }
      }
      sfHoriRight.Alignment = StringAlignment.Far;
      // Writes the y value of each grid line, right-aligned 6 px left of the axis and raised 8 px
      // so that the text sits roughly on the line.
      for (double y=0;y<=py_maxVal;y+=py_step)
      {
        p = calcPoint(0,y);
        p.X -= 6;
        p.Y -= 8;
        graph.DrawString( y.ToString(), AxisFont, BlackBrush, p, sfHoriRight);

      }

    }
    private void drawGraph() {
      Point p1 = new Point(0,0);
      Point p2 = new Point(0,0);
      double dVal = 0;

      int dx=0;
      int dy=0;
      // Entry i fills the slot from x unit i to i+1. A non-negative value becomes a grey bar from
      // calcPoint(i, value) at the top left to calcPoint(i+1, 0) at the bottom right. A negative
      // value becomes only a red segment along the baseline. Example with 30 entries and a 490 px
      // plot: entry 3 spans x 80+49 = 129 to 80+65 = 145.
      for (int i=0;i<dx_maxVal;i++)
      {
        dVal = Convert.ToDouble(_outHitsData.HitEntrys[i].Hits);
        if(dVal< 0)
        {
          p1 = calcPoint(i,0);
          p2 = calcPoint(i+1,0);
          graph.DrawLine(RedPen, p1, p2);
        }
        else
        {
          p1 = calcPoint(i,dVal);
          p2 = calcPoint(i+1,0);
          dx = p2.X - p1.X;
          dy = p2.Y - p1.Y;
          graph.FillRectangle(LightGrayBrush, p1.X, p1.Y, dx, dy);
          graph.DrawRectangle(BlackPen, p1.X, p1.Y, dx, dy);
        }
      }

  
    }

    /// <summary>
    /// Maps an entry index and a data value to pixels. Values above py_maxVal are clamped, so bars
    /// that exceed a caller-given maximum are cut off at the top of the plot.
    /// </summary>
    private Point calcPoint(double  ix_val, double  py_val)
    {
      if (py_val>py_maxVal)
          py_val = py_maxVal;

      int x = (int)Math.Round((ix_val / Math.Max(dx_maxVal, 1) * DiagramWidth));
      int y = (int)Math.Round((py_val / py_maxVal * DiagramHeight));

      // Pixel y grows downward, so the value is flipped. Example with a 250 px plot height and
      // py_maxVal 1300: the value 650 maps to 125 and then to y = 60+250-125 = 185, and the value
      // 0 maps to the bottom border at 310.
      y = C_BORDER_DISTANCE_TOP + DiagramHeight - y;
      x = C_BORDER_DISTANCE_LEFT + x;

      return new Point(x,y);
    }

		private double calcYMaxGrid()
		{
			// Rounds up to two significant digits. For 1234: the exponent is 3, the step is 100,
			// ceil(12.34) = 13, and the result is 1300. For 100 the result stays 100.
			double dexp = Math.Floor( Math.Log10( y_maxVal ));
			double dzw = Math.Pow (10, dexp- 1 );
			return Math.Ceiling( y_maxVal / dzw) * dzw;
		}

    private double getYMax() 
    {
      double ydisplay;
      double ymax = 0;

      for (int i=0;i<dx_maxVal;i++)
      {
        ydisplay = Convert.ToDouble(_outHitsData.HitEntrys[i].Hits);
        ymax = ymax<ydisplay ? ydisplay : ymax;
      }
      // The floor of 100 keeps sparse data from producing a tiny axis. It also keeps the value
      // passed to Log10 in calcYMaxGrid positive when every count is zero or negative.
      if(ymax<100)
        ymax = 100;

      return ymax;
    }

    private bool drawLineXDescript(DateTime ix_val) 
    {
      bool returnVal = false;
      // When bars are narrower than 2 px, short ticks appear only on the 1st and 15th. Otherwise
      // every entry gets one.
      if(px_step<C_X_STEPMIN)
      {
        returnVal = ix_val.Day == 1 || ix_val.Day == 15;
      }
      else 
      {
        returnVal = true;
      }
      return returnVal;
    }

    private bool drawXDescript(DateTime ix_val) 
    {
      bool returnVal = false;
      
      // Label density depends on bar width. Below 1 px per entry only the 1st of each month is
      // labelled, below 2 px the 1st and 15th, and otherwise every Monday.
      if(px_step<1)
      {
          returnVal = ix_val.Day == 1;
      }
      else if(px_step<2)
      {
          returnVal = ix_val.Day == 1 || ix_val.Day ==15;
      }
      else 
      {
          returnVal = ix_val.DayOfWeek.Equals(DayOfWeek.Monday);
      }
			return returnVal;
		}
	}
}
