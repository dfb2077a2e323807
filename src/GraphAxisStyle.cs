/*
 * Small setters for ZedGraph web chart axes: the axis methods only make the given axis visible,
 * and the title methods only assign its title text.
 */
namespace myCode {
    using ZedGraph.Web;

    ///<summary>
    ///图形坐标轴设置
    ///</summary>
    public class GraphAxisStyle {
        public static void SetAxisX(ZedGraphWebAxis axis) {
            axis.IsVisible = true;
        }
        public static void SetXAxisTitle(ZedGraphWebAxis axis, string title) {
            axis.Title = title;
        }
        public static void SetAxisY(ZedGraphWebAxis axis) {
            axis.IsVisible = true;
        }
        public static void SetYAxisTitle(ZedGraphWebAxis axis, string title) {
            axis.Title = title;
        }
    }
}
