/*
 * Fills a dropdown with every row of the table named by TableName, using that table's same-named
 * column for both text and value. It binds only on the first request and relies on view state
 * afterwards. Text reads the selected value or selects a matching item.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public class usrDpl : System.Web.UI.UserControl
{
    protected DropDownList DropDownList1;

    // 下拉列表取值的表名, 表里有同名的列
    public string TableName = "";

    public string Text
    {
        get { return DropDownList1.SelectedValue; }
        set
        {
            ListItem item = DropDownList1.Items.FindByValue(value);
            // A value with no matching item leaves the current selection unchanged.
            if (item != null)
            {
                DropDownList1.ClearSelection();
                item.Selected = true;
            }
        }
    }

    protected void Page_Init(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // TableName must be set before Init runs, or the query names an empty table.
            DropDownList1.DataSource = myCode.C.db.GetTb("select * from [" + TableName + "]");
            DropDownList1.DataTextField = TableName;
            DropDownList1.DataValueField = TableName;
            DropDownList1.DataBind();
        }
    }
}
