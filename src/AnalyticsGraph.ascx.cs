/*
 * Renders a pie chart in an ASP.NET user control through a ZedGraphWeb control. On every request
 * Page_Load hooks the RenderGraph handler. Only on the first, non-postback request does it apply
 * fonts, fills, borders, margins and legend placement. When the chart is drawn, the handler reads
 * the public Title, ScaleData and NameList fields, which the hosting page fills, and turns each
 * value into a labelled slice.
 */
namespace myCode {
    using ZedGraph.Web;
    using System.Web.UI.HtmlControls;
    using System.Drawing;
    using System;

    ///<summary>
    ///AnalyticsGraph.ascx 用户控件的代码隐藏类。
    ///</summary>
    public enum AnalyticsType { Pie }

    /// <summary>
    /// Host pages set Title, ScaleData and NameList before the control renders, since the render
    /// handler reads them at draw time.
    /// </summary>
    public class AnalyticsGraph : System.Web.UI.UserControl {
        protected ZedGraph.Web.ZedGraphWeb zedGraphControl;
        public AnalyticsType Type;
        public string Title = "";
        /// <summary>
        /// Slice labels, matched by index to ScaleData.
        /// </summary>
        public System.Collections.Generic.List<string> NameList = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Slice values; the number of entries decides how many slices are drawn.
        /// </summary>
        public System.Collections.Generic.List<int> ScaleData = new System.Collections.Generic.List<int>();
        protected void Page_Load(object sender, EventArgs e) {
            // Event subscriptions do not survive between requests, so the handler is attached on
            // every load, postbacks included; without it no slices are drawn.
            zedGraphControl.RenderGraph += new ZedGraphWebControlEventHandler(zedGraphControl_RenderGraph);
            // Styling is applied only on the initial request, not on postbacks.
            if (!this.IsPostBack) {
                Graph_load();
            }
        }
        /// <summary>
        /// 初始化图形生成控件
        /// </summary>
        void Graph_load() {
            //图形标题格式
            TitleFont(zedGraphControl);

            //图标X轴设置
            GraphAxisStyle.SetAxisX(zedGraphControl.XAxis);
            // X轴标题字体设置
            GraphAxisStyle.SetXAxisTitle(zedGraphControl.XAxis, "时间");

            //图标Y轴设置
            GraphAxisStyle.SetAxisY(zedGraphControl.YAxis);
            //Y轴标题字体设置
            GraphAxisStyle.SetYAxisTitle(zedGraphControl.YAxis, "请求次数（发次）");

            //Y2轴标题字体设置
            GraphAxisStyle.SetYAxisTitle(zedGraphControl.Y2Axis, "告警数量（条）");

            //图例设置
            ZedGraph.Web.ZedGraphWebLegend legend = zedGraphControl.Legend;
            legend.Position = ZedGraph.LegendPos.Bottom;
            // Pane-fraction coordinates put the legend's left edge halfway across the pane at its
            // top, though Position already sets Bottom.
            legend.Location = new ZedGraph.Web.ZedGraphWebLocation(0.5f, 0, ZedGraph.CoordType.PaneFraction, ZedGraph.AlignH.Left, ZedGraph.AlignV.Top);
            legend.IsHStack = true;  //true为水平排列，false为垂直排列
            legend.IsReverse = false;
            legend.IsVisible = true;
            ZedGraph.Web.ZedGraphWebFontSpec legendfont = legend.FontSpec;
            AddStyle(legendfont);

            //边框
            ZedGraph.Web.ZedGraphWebBorder border = zedGraphControl.ChartBorder;
            border.Color = Color.Black;
            border.InflateFactor = 0F;
            border.IsVisible = true;
            border.Width = 1F;
            //设置图像区域四边内边距
            ZedGraph.Web.ZedGraphWebRect margins = zedGraphControl.Margins;
            margins.Left = 10;
            margins.Right = 10;
            margins.Top = 10;
            margins.Bottom = 10;
            // 设置外框

            ZedGraph.Web.ZedGraphWebBorder2 pane = zedGraphControl.MasterPaneBorder;
            pane.Color = Color.Black;
            pane.InflateFactor = 0F;
            pane.IsVisible = true;
            pane.Width = 1F;
            // The master pane border and the inner pane border both get the same black border of
            // width 1.
            ZedGraph.Web.ZedGraphWebBorder pane1 = zedGraphControl.PaneBorder;
            pane1.Color = Color.Black;
            pane1.InflateFactor = 0F;
            pane1.IsVisible = true;
            pane1.Width = 1F;

            //内边距设置
            zedGraphControl.Padding = 10;
        }
        /// <summary>
        /// Applies the shared font style to the control's font spec, then gives both the master
        /// pane and the chart pane a solid white background.
        /// </summary>
        void TitleFont(ZedGraphWeb web) {
            ZedGraph.Web.ZedGraphWebFontSpec font = zedGraphControl.FontSpec;
            AddStyle(font);

            zedGraphControl.MasterPaneFill.AlignH = ZedGraph.AlignH.Center;
            zedGraphControl.MasterPaneFill.AlignV = ZedGraph.AlignV.Center;
            zedGraphControl.MasterPaneFill.Type = ZedGraph.FillType.Solid;
            zedGraphControl.MasterPaneFill.Color = Color.White;
            zedGraphControl.MasterPaneFill.ColorOpacity = 100f;     //填印透明度
            zedGraphControl.MasterPaneFill.IsScaled = true;
            zedGraphControl.MasterPaneFill.IsVisible = true;

            zedGraphControl.PaneFill.AlignH = ZedGraph.AlignH.Center;
            zedGraphControl.PaneFill.AlignV = ZedGraph.AlignV.Center;
            zedGraphControl.PaneFill.Type = ZedGraph.FillType.Solid;
            zedGraphControl.PaneFill.Color = Color.White;
            zedGraphControl.PaneFill.ColorOpacity = 100f;
            zedGraphControl.PaneFill.IsScaled = true;
            zedGraphControl.PaneFill.IsVisible = true;
        }
        //按 ScaleData 和 NameList 画饼图
        void zedGraphControl_RenderGraph(ZedGraphWeb web, Graphics g, ZedGraph.MasterPane pane) {
            // Draws into the first GraphPane of the master pane.
            ZedGraph.GraphPane myPane = pane[0];
            myPane.Title = Title;
            // NameList[i] is read for every ScaleData index, so NameList needs at least
            // ScaleData.Count entries or the indexer throws; extra names are ignored. For example,
            // ScaleData {30, 70} gives two slices sized 30% and 70% of the total.
            for (int i = 0; i < ScaleData.Count; i++) {
                myPane.AddPieSlice(ScaleData[i], NameList[i]);
            }
        }
        //图像主题设置
        void AddStyle(ZedGraph.Web.ZedGraphWebFontSpec spec) {
            spec.Angle = 0f;
            spec.Fill.IsVisible = true;
            spec.Fill.Color = Color.White;
            spec.Family = "Arial";     //字体
            spec.IsBold = true;        //是否加粗
            spec.IsUnderline = false;    //是否强调
            spec.IsItalic = false;       //是否斜体
            spec.Size = 14f;             //字体大小
            spec.StringAlignment = System.Drawing.StringAlignment.Center;  //文字对齐方式
        }
    }
}
