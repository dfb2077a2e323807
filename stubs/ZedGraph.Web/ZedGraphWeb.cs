// Stand-in for the ZedGraph.Web charting control (assembly ZedGraph.Web), which no package
// registry serves. It draws no image: it keeps the style settings that AnalyticsGraph makes,
// raises RenderGraph so the caller can fill the pane, and writes each pane's title and its
// pie slices (label, value, share) as plain HTML. The declarative markup of AnalyticsGraph.ascx
// is taken as literal children and not rendered.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZedGraph
{
    /// <summary>
    /// Each Render builds a fresh MasterPane holding one empty pane, lets the RenderGraph handler
    /// fill it, then writes every pane as a table of slices, each share being value times 100 over
    /// the pane total (slices 1 and 3 give 25% and 75%; a zero total gives 0%).
    /// </summary>
    public enum AlignH { Left, Center }
    public enum AlignV { Top, Center }
    public enum CoordType { PaneFraction }
    public enum FillType { Solid }
    public enum LegendPos { Bottom }

    public class PieSlice
    {
        public double Value;
        public string Label;
    }

    public class GraphPane
    {
        public string Title = "";
        public List<PieSlice> Slices = new List<PieSlice>();

        public void AddPieSlice(double value, string label)
        {
            Slices.Add(new PieSlice { Value = value, Label = label });
        }
    }

    public class MasterPane
    {
        public List<GraphPane> PaneList = new List<GraphPane> { new GraphPane() };

        public GraphPane this[int index]
        {
            get { return PaneList[index]; }
        }
    }
}

namespace ZedGraph.Web
{
    public delegate void ZedGraphWebControlEventHandler(ZedGraphWeb webObject, Graphics g, ZedGraph.MasterPane masterPane);

    public class ZedGraphWebFill
    {
        public ZedGraph.AlignH AlignH;
        public ZedGraph.AlignV AlignV;
        public ZedGraph.FillType Type;
        public Color Color;
        public float ColorOpacity;
        public bool IsScaled;
        public bool IsVisible;
    }

    public class ZedGraphWebFontSpec
    {
        public float Angle;
        public ZedGraphWebFill Fill = new ZedGraphWebFill();
        public string Family;
        public bool IsBold;
        public bool IsUnderline;
        public bool IsItalic;
        public float Size;
        public StringAlignment StringAlignment;
    }

    public class ZedGraphWebAxis
    {
        public string Title = "";
        public bool IsVisible;
    }

    public class ZedGraphWebLocation
    {
        public float X, Y;
        public ZedGraph.CoordType CoordinateFrame;
        public ZedGraph.AlignH AlignH;
        public ZedGraph.AlignV AlignV;

        public ZedGraphWebLocation(float x, float y, ZedGraph.CoordType coordType, ZedGraph.AlignH alignH, ZedGraph.AlignV alignV)
        {
            X = x;
            Y = y;
            CoordinateFrame = coordType;
            AlignH = alignH;
            AlignV = alignV;
        }
    }

    public class ZedGraphWebLegend
    {
        public ZedGraph.LegendPos Position;
        public ZedGraphWebLocation Location;
        public bool IsHStack;
        public bool IsReverse;
        public bool IsVisible;
        public ZedGraphWebFontSpec FontSpec = new ZedGraphWebFontSpec();
    }

    public class ZedGraphWebBorder
    {
        public Color Color;
        public float InflateFactor;
        public bool IsVisible;
        public float Width;
    }

    public class ZedGraphWebBorder2 : ZedGraphWebBorder
    {
    }

    public class ZedGraphWebRect
    {
        public float Left, Right, Top, Bottom;
    }

    [ParseChildren(false)]
    public class ZedGraphWeb : WebControl
    {
        public ZedGraphWebFontSpec FontSpec = new ZedGraphWebFontSpec();
        public ZedGraphWebFill MasterPaneFill = new ZedGraphWebFill();
        public ZedGraphWebFill PaneFill = new ZedGraphWebFill();
        public ZedGraphWebAxis XAxis = new ZedGraphWebAxis();
        public ZedGraphWebAxis YAxis = new ZedGraphWebAxis();
        public ZedGraphWebAxis Y2Axis = new ZedGraphWebAxis();
        public ZedGraphWebLegend Legend = new ZedGraphWebLegend();
        public ZedGraphWebBorder ChartBorder = new ZedGraphWebBorder();
        public ZedGraphWebBorder PaneBorder = new ZedGraphWebBorder();
        public ZedGraphWebBorder2 MasterPaneBorder = new ZedGraphWebBorder2();
        public ZedGraphWebRect Margins = new ZedGraphWebRect();
        public float Padding;

        public event ZedGraphWebControlEventHandler RenderGraph;

        protected override void Render(HtmlTextWriter writer)
        {
            ZedGraph.MasterPane master = new ZedGraph.MasterPane();
            if (RenderGraph != null)
            {
                // Passes null for the Graphics argument, so a handler that draws with it fails in
                // this stub, unlike ZedGraph.Web, which hands the handler the Graphics of the
                // chart image it draws.
                RenderGraph(this, null, master);
            }
            writer.Write("<div id=\"" + ClientID + "\" class=\"zedgraph\">");
            foreach (ZedGraph.GraphPane pane in master.PaneList)
            {
                double total = 0;
                foreach (ZedGraph.PieSlice slice in pane.Slices)
                {
                    total += slice.Value;
                }
                writer.Write("<table border=\"1\"><caption>" + HttpUtility.HtmlEncode(pane.Title) + "</caption>");
                foreach (ZedGraph.PieSlice slice in pane.Slices)
                {
                    double share = total == 0 ? 0 : slice.Value * 100 / total;
                    writer.Write("<tr><td>" + HttpUtility.HtmlEncode(slice.Label) + "</td><td>" + slice.Value
                        + "</td><td>" + share.ToString("0.##") + "%</td></tr>");
                }
                writer.Write("</table>");
            }
            writer.Write("</div>");
        }
    }
}
