/*
 * Shows the rows of the view v检测 in a paged, sortable DataGrid. The rows can be filtered by a 检测时间
 * date range. For each 车辆类型 the page shows the total and 合格 counts as two pie charts and as an
 * HTML table. BindGrid rebuilds all of this: each event handler first sets the page index, the
 * sort or the filter, then calls BindGrid. The filter clause ViewState["Where"] and the sort
 * ViewState["strSort"] are kept across postbacks, and the same clause is added to every count
 * query so the grid, charts and table agree.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace myCode
{
	public partial class TJ : System.Web.UI.Page
	{
		public string V;
		public string T;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			
			// Binds only on the first request; on postbacks each handler calls BindGrid itself
			// after changing the state.
			if(!IsPostBack)
			{
				
				BindGrid();
			}
		}
		/// <summary>
		/// 在datagrid里显示数据库里的内容.
		/// </summary>
		public void BindGrid()
		{
			DataGrid1.DataKeyField="ID";
			// Page size is read from the per-page dropdown on every bind, so a new choice applies
			// on the next bind.
			DataGrid1.PageSize=Convert.ToInt32(this.pageDropDownListPer.Text);
			// Shown page number is 1-based: CurrentPageIndex 0 gives "1".
			string thisPage=Convert.ToString(this.DataGrid1.CurrentPageIndex+1);
			this.ViewState["thisPage"]=thisPage;
			
			// "where 1=1" lets the stored clause, which starts with " and", be appended without
			// further checks.
			string s="Select * from v检测 where 1=1 ";
			
			// Adding "" turns a missing (null) entry into "", so "no filter yet" and a cleared
			// filter behave the same.
			if(((string)ViewState["Where"])+""!="")
			{
				s+=((string)ViewState["Where"]);
			}
			
			DataTable xdt=C.db.GetDs(s).Tables[0];
			
			DataView xdv=new DataView(xdt);
			
			// Sorting is done in memory on the DataView, using the SortExpression sent by the grid
			// column.
			if(((string)ViewState["strSort"])+""!="")
			{
				xdv.Sort=(string)ViewState["strSort"];
			}
			
			this.DataGrid1.DataSource=xdv;
			this.DataGrid1.DataBind();

			// PageCount is only known after DataBind; e.g. index 1 of 4 pages with 37 rows shows
			// 页次:2/4 总数:37.
			this.pagela.Text="页次:<font color=#ff3333>"+thisPage
				+"/"+this.DataGrid1.PageCount+"</font> 总数:<font color=#ff3333>"+xdv.Count+"</font> ";
			
			// The list is rebuilt on every bind because the page count changes with the filter and
			// the page size; items read like "3页".
			pageDropDownList1.Items.Clear();
			//为dropdowlist1选择添加页数索引
			for(int I=1;I<=this.DataGrid1.PageCount;I++)
			{
				pageDropDownList1.Items.Add(I.ToString()+"页");
			}
			
			this.pageDropDownList1.Text=thisPage+"页";
			
			DrawPie();
			
			DrawPie1();

			BindTypeTable();
		}

		private void BindTypeTable()
		{
			Label1.Text="";
			DB db1=new DB();

			System.Collections.Generic.List<string> listAll=new System.Collections.Generic.List<string>();

			System.Collections.Generic.List<string> listTrue=new System.Collections.Generic.List<string>();

			// First pass: total count per type, stored in listAll in the row order of 车辆类型.
			foreach(DataRow dr1 in db1.GetDs("select * from 车辆类型").Tables[0].Rows)
			{
					
					string typeName=dr1["车辆类型"].ToString();
				

                    // Quotes are doubled so a type name containing ' stays inside the SQL literal.
                    string ss = "Select count(1) from v检测 where 车辆类型='" + typeName.Replace("'", "''") + "' ";

                    if (((string)ViewState["Where"]) + "" != "")
                    {
                        ss += ((string)ViewState["Where"]);
                    }

                    listAll.Add(C.db.LookUp(ss));


					
			}


			// Second pass: the same per-type counts limited to 状态='合格', stored in listTrue.
			foreach(DataRow dr1 in db1.GetDs("select * from 车辆类型").Tables[0].Rows)
			{
					
					string typeName=dr1["车辆类型"].ToString();
				

                    string ss = "Select count(1) from v检测 where 车辆类型='" + typeName.Replace("'", "''") + "' and 状态='合格' ";

                    if (((string)ViewState["Where"]) + "" != "")
                    {
                        ss += ((string)ViewState["Where"]);
                    }

                    listTrue.Add(C.db.LookUp(ss));


					
			}


			int i=0;


			Label1.Text="<table border=1 cellpadding=1 cellspacing=1 ><tr>"+
				"   <td>&nbsp;类型</td>"+ 
				"    <td>&nbsp;全部数量</td>"+
				" <td>&nbsp;合格数量</td>"+
				"<td>&nbsp;比例</td>"+
				" </tr>";
						


			// Third read of 车辆类型; listAll[i] and listTrue[i] match only if it returns the same
			// rows in the same order as the two earlier reads.
			foreach(DataRow dr1 in db1.GetDs("select * from 车辆类型").Tables[0].Rows)
			{
					
					string typeName=dr1["车辆类型"].ToString();

					string countAll=listAll[i];

					string countTrue=listTrue[i];
				
					Label1.Text=Label1.Text+" <tr>"+
						"   <td>"+typeName+"</td>"+
						"    <td>"+countAll+"</td>"+
						" <td>"+countTrue+"</td>"+
						"<td>";
					
					// Replaced only after the count cell is written, so the table still shows 0
					// and the division has a nonzero divisor.
					if(countAll=="0"){countAll="1";}

					Label1.Text+=(C.Cint(countTrue)*100/C.Cint(countAll))+"%"+"</td></tr>";

					i=i+1;
			}

			Label1.Text=Label1.Text+"</table >";
		}
		private void DrawPie()
		{
				// Adds one slice per type; NameList and ScaleData are filled in pairs so their
				// indexes line up.
				AnalyticsGraph1.Type=AnalyticsType.Pie;
				AnalyticsGraph1.Title="全部检测车辆类型比例";
				
				
				DB db2=new DB();
				DataTable dtable = db2.GetDs("select * from 车辆类型").Tables[0];
				foreach(DataRow dr1 in dtable.Rows)
				{
					string typeName=dr1["车辆类型"].ToString();
                    AnalyticsGraph1.NameList.Add(dr1["车辆类型"].ToString());


                    string ss = "Select count(1) from v检测 where 车辆类型='" + typeName.Replace("'", "''") + "' ";

                    if (((string)ViewState["Where"]) + "" != "")
                    {
                        ss += ((string)ViewState["Where"]);
                    }

                    AnalyticsGraph1.ScaleData.Add(C.Cint(C.db.LookUp(ss)));

					Label1.Text=Label1.Text+"车辆类型"+" :"+
						typeName+" ";
				}
				
		}

		private void DrawPie1()
		{
				AnalyticsGraph2.Type=AnalyticsType.Pie;
				AnalyticsGraph2.Title="全部检测车辆类型合格比例";
				
				
				DB db2=new DB();
				DataTable dtable = db2.GetDs("select * from 车辆类型").Tables[0];
				foreach(DataRow dr1 in dtable.Rows)
				{
					string typeName=dr1["车辆类型"].ToString();
                    AnalyticsGraph2.NameList.Add(dr1["车辆类型"].ToString());


                    // The second chart counts only 合格 rows, with the same date filter.
                    string ss = "Select count(1) from v检测 where 车辆类型='" + typeName.Replace("'", "''") + "' and 状态='合格' ";

                    if (((string)ViewState["Where"]) + "" != "")
                    {
                        ss += ((string)ViewState["Where"]);
                    }

                    AnalyticsGraph2.ScaleData.Add(C.Cint(C.db.LookUp(ss)));
				}
				
		}
		
	
		/// <summary>
		/// 页面控制, 用来切换页面 与用户控件上的linkbutton相关.
		/// </summary>
		public void Pager(object sender, EventArgs e)
		{
			// CommandArgument is "next", "pre", "last" or a 0-based page index.
			string op_Pager = ((LinkButton)sender).CommandArgument;
			switch (op_Pager)
			{
				case "next" :
					// The bounds checks keep the index inside 0..PageCount-1; "last" uses the
					// PageCount from the previous bind.
					if (DataGrid1.CurrentPageIndex < DataGrid1.PageCount-1)
						DataGrid1.CurrentPageIndex += 1;
					break;
				case "pre" :
					if (DataGrid1.CurrentPageIndex > 0)
						DataGrid1.CurrentPageIndex -= 1;
					break;
				case "last" :
					DataGrid1.CurrentPageIndex = DataGrid1.PageCount-1;
					break;
				default :
					// A non-numeric argument makes Convert.ToInt32 throw a FormatException.
					DataGrid1.CurrentPageIndex = Convert.ToInt32(op_Pager);
					break;
			}
			
			BindGrid();
		}
		
		/// <summary>
		/// dropdownlist1选择改变并换页.
		/// </summary>
		protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// "3页" becomes 3, which sets the 0-based index 2.
			int sindex = Convert.ToInt32(this.pageDropDownList1.SelectedValue.Replace("页",""));
			this.DataGrid1.CurrentPageIndex = sindex-1;
			this.BindGrid();
		}

		protected void DataGrid1_SortCommand(object source, System.Web.UI.WebControls.DataGridSortCommandEventArgs e)
		{
			// Only the sort changes; the current page index stays.
			this.ViewState["strSort"] = e.SortExpression;
			
			this.BindGrid();
		}
		
		
		
		/// <summary>
		/// 换页(gridview1上下页number上面那个)
		/// </summary>
		
		protected void DataGrid1_PageIndexChanged(object source, System.Web.UI.WebControls.DataGridPageChangedEventArgs e)
		{
			this.DataGrid1.CurrentPageIndex = e.NewPageIndex;

			this.BindGrid();
		}
		
		/// <summary>
		/// 选择每页数 更换dgb1的pagesize
		/// </summary>

		protected void pageDropDownListPer_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//防止比如说当前每页是30改为10,当前页为第10页,就会出现空白
			this.DataGrid1.CurrentPageIndex=0;
			this.BindGrid();
		}
		
		
		/// <summary>
		/// 这点很重要,可以让鼠标指向变色,只能写在 项绑定中了
		/// </summary>
		protected void DataGrid1_ItemDataBound(object sender, System.Web.UI.WebControls.DataGridItemEventArgs e)
		{
			
			if(e.Item.ItemType==ListItemType.Item||e.Item.ItemType==ListItemType.AlternatingItem)
			{
				// Saves the row's color in the client-side variable c and restores it on mouseout;
				// only data rows get this, not header, footer or pager rows.
				e.Item.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#eeeeff'"); 
				e.Item.Attributes.Add("onmouseout", "this.style.backgroundColor=c;"); 
			}	

		}

		protected void Button1_Click(object sender, System.EventArgs e)
		{
			// Goes back to the first page because the filtered result may have fewer pages.
			this.DataGrid1.CurrentPageIndex=0;

			// T1 starts at 0:0:0 and T2 ends at 23:59:59, so both end days are fully included; the
			// database parses the typed text.
			ViewState["Where"]=" and 检测时间  between  '"+this.T1.Text.Replace("'", "''")+" 0:0:0' and '"+this.T2.Text.Replace("'", "''")+" 23:59:59'";

			this.BindGrid();
		}

		protected void Button2_Click(object sender, System.EventArgs e)
		{
			this.DataGrid1.CurrentPageIndex=0;
			
			// An empty string clears the filter, and BindGrid treats "" as no filter.
			ViewState["Where"]="";

			this.BindGrid();
		}
	}
}
