/*
 * Shows a summary per 移交者 in DataGrid1 and requeries on every request, postbacks included, since
 * Page_Load has no IsPostBack check.
 */
namespace myCode
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    public class tj : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.PlaceHolder pageFill1;
        protected System.Web.UI.WebControls.PlaceHolder pageFill2;
        protected System.Web.UI.WebControls.DataGrid DataGrid1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            DataTable dt;
            // Rows come from 配件分配 entries joined to 机车 rows with 类型=0, grouped by 移交者. Each
            // correlated subquery counts rows of 配件分配, 配件在途 or 物资出入库 whose 机车号 equals the group's
            // 移交者, under one condition per column. The 超期 columns compare dates with getdate()
            // minus 21 or 10; in SQL Server, subtracting a number from a datetime subtracts days.
            dt = C.db.GetDs("select count(c.移交者) as 机车号车数,(select count(发动机型号) from 配件分配 where 机车号=c.移交者 and 到货状态='1-已到货') as 到货,(select count(发动机型号) from 配件分配 where 机车号=c.移交者 and 到货状态='2-未到货') as 未到货,(select count(发动机型号) from 配件在途 where 机车号=c.移交者) as 在途,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 接收时间 is null) as 接收,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 移交时间 is null) as 移交 ,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 修车时间 is null) as 修车 ,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 出车时间 is null) as 出车,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 故障检测时间 is null) as 检测,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 故障检测时间 <= getdate()-21) as 超期检测,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 修车时间 is not null and 移交时间 is null) as 超期移交,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 修车时间 is not null and 移交时间 is null and 修车时间 <= getdate()-21) as 超期移交1,(select count(发动机型号) from 物资出入库 where 机车号=c.移交者 and 故障检测时间 is not null and 移交时间 is null and 故障检测时间 <= getdate()-10) as 超期移交2  from 机车 t left join 配件分配 c on t.机车=c.移交者 where 类型=0 and c.移交者 is not null group by c.移交者 ").Tables[0];
            DataGrid1.DataSource = dt;
            DataGrid1.DataBind();
        }
    }
}
