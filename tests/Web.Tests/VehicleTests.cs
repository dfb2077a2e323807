/*
 * Adds a vehicle type and a vehicle through their edit pages. It checks the numeric and
 * required-field alerts, duplicate plates, the stored values and the view pages. It also runs the
 * list-page check for both tables.
 */
using System;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class VehicleTests(SiteFixture site)
{
    /// <summary>
    /// Appends the first six hex digits of a new GUID so every run gets new names.
    /// </summary>
    static string Unique(string name) => name + Guid.NewGuid().ToString("N")[..6];

    [Fact]
    public void Vehicle_type_is_added_edited_and_viewed()
    {
        // The name holds an apostrophe, and the list, edit and view assertions expect it back
        // unchanged.
        var name = Unique("O'Brien小车");
        var b = site.Browser();
        b.Get("cllx_Edit.aspx");
        b.Post("cllx_Edit.aspx", ("TextBox2", name), ("TextBox3", "4.5"), ("TextBox4", "九百"), ("TextBox5", "3"), ("TextBox6", "500"), ("TextBox7", "10000"), ("Button1", "提交"));
        Assert.Equal(["怠速HC 必须填写数字!"], b.Alerts);
        // Only TextBox4 is given, and the other values are posted back from the alert page, so
        // that page has to re-render what was first posted.
        b.Post("cllx_Edit.aspx", ("TextBox4", "900"), ("Button1", "提交"));
        Assert.Contains("车辆类型管理", b.Page);
        Assert.Contains($"{name} 4.5 900 3 500 10000 查看详情 修改", b.Text);
        // Matching on the GUID suffix keeps the apostrophe out of the SQL literal.
        var id = site.Sql($"select ID from 车辆类型 where 怠速HC=900 and 车辆类型 like '%{name[^6..]}'");

        b.Get("cllx_Edit.aspx?ID=" + id);
        Assert.Equal(name, b.Value("TextBox2"));
        b.Post("cllx_Edit.aspx?ID=" + id, ("TextBox7", "12000"), ("Button1", "提交"));
        Assert.Equal("12000", site.Sql($"select 灯光强度 from 车辆类型 where ID={id}"));

        b.Get("cllx_View.aspx?ID=" + id);
        Assert.Contains($"车辆类型 {name} 怠速CO 4.5 怠速HC 900 高怠速CO 3 高怠速HC 500 灯光强度 12000", b.Text);
    }

    [Fact]
    public void Vehicle_is_added_from_the_lists_edited_and_viewed()
    {
        string type = Unique("客车"), model = Unique("EQ"), plate = Unique("京A");
        var b = site.Browser();
        b.Get("cllx_Edit.aspx");
        // The type and model are created through the UI so that cl_Edit.aspx lists them as
        // options.
        b.Post("cllx_Edit.aspx", ("TextBox2", type), ("TextBox3", "1"), ("TextBox4", "1"), ("TextBox5", "1"), ("TextBox6", "1"), ("TextBox7", "1"), ("Button1", "提交"));
        b.Get("fdjxh_Edit.aspx");
        b.Post("fdjxh_Edit.aspx", ("TextBox2", model), ("Button1", "提交"));

        b.Get("cl_Edit.aspx");
        Assert.Contains($"<option value=\"{type}\">", b.Page);
        Assert.Contains($"<option value=\"{model}\">", b.Page);
        (string, string)[] vehicle = [("TextBox2", plate), ("TextBox3", "40"), ("TextBox4$DropDownList1", type), ("TextBox5", "张三"),
            ("TextBox6", "010-1234"), ("TextBox7", "2024/3/5"), ("TextBox8", "2.5"), ("TextBox9$DropDownList1", model), ("TextBox10", "一车队"), ("Button1", "提交")];
        // The trailing pair empties the plate, since later changes override earlier ones.
        b.Post("cl_Edit.aspx", [.. vehicle, ("TextBox2", "")]);
        Assert.Equal(["必填项不得为空!"], b.Alerts);
        b.Post("cl_Edit.aspx", [.. vehicle, ("TextBox3", "四十")]);
        Assert.Equal(["座位数 必须填写数字!"], b.Alerts);
        b.Post("cl_Edit.aspx", vehicle);
        Assert.Contains("车辆管理", b.Page);
        // The 2024/3/5 typed into the form is stored as 2024-03-05 at midnight.
        Assert.Equal($"40\t{type}\t2024-03-05 00:00:00\t{model}", site.Sql($"select 座位数, 车辆类型, 购置日期, 发动机型号 from 车辆 where 车牌号='{plate}'"));
        // A fresh Get gives a clean form, and posting the same plate again gets the duplicate
        // alert.
        b.Get("cl_Edit.aspx");
        b.Post("cl_Edit.aspx", vehicle);
        Assert.Equal(["车牌号已经提交过了!"], b.Alerts);

        var id = site.Sql($"select ID from 车辆 where 车牌号='{plate}'");
        b.Get("cl_Edit.aspx?ID=" + id);
        Assert.Equal(type, b.Value("TextBox4$DropDownList1"));
        Assert.Equal(model, b.Value("TextBox9$DropDownList1"));
        b.Post("cl_Edit.aspx?ID=" + id, ("TextBox5", "李四"), ("Button1", "提交"));
        // Only the driver changed, and the date posted back from the form stays the same.
        Assert.Equal("李四\t2024-03-05 00:00:00", site.Sql($"select 驾驶员, 购置日期 from 车辆 where ID={id}"));

        b.Get("cl_View.aspx?ID=" + id);
        Assert.Contains($"车牌号 {plate} 座位数 40 车辆类型 {type} 驾驶员 李四 联系电话 010-1234 购置日期 2024/3/5 载重量 2.5 发动机型号 {model} 车辆所在单位 一车队", b.Text);
    }

    [Fact]
    public void Vehicles_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "cl_Manage.aspx", "车辆", "车牌号");

    [Fact]
    public void Vehicle_types_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "cllx_Manage.aspx", "车辆类型", "车辆类型");
}
