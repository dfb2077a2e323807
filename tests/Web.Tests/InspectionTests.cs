/*
 * Tests the inspection (检测) pages: entry, editing and viewing, the list filtered by state,
 * evaluation against a vehicle type's limits, and starting an inspection. NewInspection seeds the
 * data straight into the database. It creates the vehicle type with fixed limits if it is missing,
 * then a vehicle with a random plate and an inspection of it. Several tests rely on those limits:
 * idle CO 4, idle HC 900, high-idle CO 3, high-idle HC 500 and light 10000.
 */
using System;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class InspectionTests(SiteFixture site)
{
    // A vehicle type with the given limits, a vehicle of that type and a new inspection of it; returns the inspection's ID.
    public static string NewInspection(SiteFixture site, string type, string state = "新建", string date = "2024-01-10", string locomotive = null)
    {
        // The type is created only when no row has that name. An existing type keeps whatever
        // limits it already has.
        if (site.Sql($"select count(*) from 车辆类型 where 车辆类型='{type}'") == "0")
            site.Sql($"insert into 车辆类型 (车辆类型,怠速CO,怠速HC,高怠速CO,高怠速HC,灯光强度) values ('{type}',4,900,3,500,10000)");
        var plate = "沪" + Guid.NewGuid().ToString("N")[..6];
        site.Sql($"insert into 车辆 (车牌号,车辆类型) values ('{plate}','{type}');" +
            $"insert into 检测 (车牌号,行驶里程,检测人员,评定结论,状态,检测时间,机车号) values ('{plate}',100,'王五','','{state}','{date}','{locomotive}')");
        return site.Sql($"select ID from 检测 where 车牌号='{plate}'");
    }

    [Fact]
    public void Inspection_is_added_edited_and_viewed()
    {
        var plate = "粤B" + Guid.NewGuid().ToString("N")[..5];
        site.Sql($"insert into 车辆 (车牌号) values ('{plate}')");
        var b = site.Browser();
        var inspector = AccountTests.LoginAsInspector(site, b);
        b.Get("jc_Edit.aspx");
        // The inspector field is filled in from the login.
        Assert.Equal(inspector, b.Value("TextBox4"));
        (string, string)[] inspection = [("TextBox2", plate), ("TextBox3", "12000"), ("TextBox7", "2024-05-06"), ("Button1", "提交")];
        // The extra TextBox2 pair puts in a plate with no vehicle row, which the page refuses.
        b.Post("jc_Edit.aspx", [.. inspection, ("TextBox2", "粤B00000")]);
        Assert.Equal(["车牌号不存在无法完成!"], b.Alerts);
        b.Post("jc_Edit.aspx", [.. inspection, ("TextBox3", "一万")]);
        Assert.Equal(["行驶里程 必须填写数字!"], b.Alerts);
        b.Post("jc_Edit.aspx", inspection);
        Assert.Contains("检测管理", b.Page);
        // site.Sql joins the columns with tabs. A date posted without a time is stored at
        // midnight, and a new inspection starts in state 新建.
        Assert.Equal($"12000\t{inspector}\t新建\t2024-05-06 00:00:00", site.Sql($"select 行驶里程, 检测人员, 状态, 检测时间 from 检测 where 车牌号='{plate}'"));

        var id = site.Sql($"select ID from 检测 where 车牌号='{plate}'");
        b.Get("jc_Edit.aspx?ID=" + id);
        Assert.Equal(plate, b.Value("TextBox2"));
        b.Post("jc_Edit.aspx?ID=" + id, ("TextBox3", "13000"), ("Button1", "提交"));
        // Posting only the mileage changes it and leaves the stored date as it was.
        Assert.Equal("13000\t2024-05-06 00:00:00", site.Sql($"select 行驶里程, 检测时间 from 检测 where ID={id}"));

        b.Get("jc_View.aspx?ID=" + id);
        Assert.Contains($"车牌号 {plate} 行驶里程 13000 检测人员 {inspector} 评定结论 状态 新建 检测时间 2024/5/6", b.Text);
    }

    [Fact]
    public void Inspections_list_pages_sorts_searches_and_deletes() =>
        ListPage.Check(site, "jc_Manage.aspx", "检测", "车牌号");

    [Fact]
    public void Inspections_list_shows_one_state_only()
    {
        string passed = NewInspection(site, "货车", "合格"), open = NewInspection(site, "货车", "新建");
        var b = site.Browser();
        b.Get("jc_Manage.aspx?z=" + Uri.EscapeDataString("合格"));
        Assert.Contains($"jc_View.aspx?ID={passed}'", b.Page);
        Assert.DoesNotContain($"jc_View.aspx?ID={open}'", b.Page);
        // The total counts every row in state 合格, including ones made by other tests, so it is
        // read from the database.
        Assert.Matches($@"总数: {site.Sql("select count(*) from 检测 where 状态='合格'")} ", b.Text);
        Assert.Contains($"jc_pd.aspx?ID={passed}'", b.Page);
        Assert.Contains($"wx_Manage.aspx?ID={passed}'", b.Page);
    }

    [Fact]
    public void Evaluation_within_limits_passes()
    {
        var id = NewInspection(site, "轿车");
        var b = site.Browser();
        b.Get("jc_pd.aspx?ID=" + id);
        Assert.Contains("怠速CO 4 ", b.Text);
        Assert.Contains("灯光强度 10000 ", b.Text);
        // Every reading is within its limit, and a reading equal to a limit passes: high-idle CO 3
        // against 3, and high-idle HC 500 against 500. Light 12000 is not below 10000.
        b.Post("jc_pd.aspx?ID=" + id, ("TextBox1", "3.6"), ("TextBox8", "800"), ("TextBox9", "3"), ("TextBox10", "500"), ("TextBox11", "12000"), ("Button2", "评定"));
        Assert.Equal(["参数合格!"], b.Alerts);
        Assert.Contains("window.close()", b.Page);
        Assert.Equal("合格", site.Sql($"select 状态 from 检测 where ID={id}"));
    }

    [Fact]
    public void Evaluation_past_a_limit_lists_reasons_then_saves_failed()
    {
        var id = NewInspection(site, "轿车");
        var b = site.Browser();
        b.Get("jc_pd.aspx?ID=" + id);
        b.Post("jc_pd.aspx?ID=" + id, ("TextBox1", "5"), ("TextBox8", "800"), ("TextBox9", "3"), ("TextBox10", "600"), ("TextBox11", "9000"), ("Button2", "评定"));
        // Idle CO 5 is over 4, high-idle HC 600 is over 500, and light 9000 is under 10000, so
        // three reasons are listed. The state is not changed until a conclusion is given.
        Assert.Equal([@"请填写评定 -------------不合格原因\r\n怠速CO超标\r\n高怠速HC超标\r\n灯光强度过低\r\n"], b.Alerts);
        Assert.Equal("新建", site.Sql($"select 状态 from 检测 where ID={id}"));
        // The second post carries only the conclusion, and it saves the failed state together with
        // that text.
        b.Post("jc_pd.aspx?ID=" + id, ("TextBox12", "尾气超标, 需修理"), ("Button2", "评定"));
        Assert.Equal("不合格\t尾气超标, 需修理", site.Sql($"select 状态, 评定结论 from 检测 where ID={id}"));

        // readings are compared with their decimals
        id = NewInspection(site, "轿车");
        b.Get("jc_pd.aspx?ID=" + id);
        // 4.4 over 4 and 500.5 over 500 are both flagged, so the fractional parts take part in the
        // comparison.
        b.Post("jc_pd.aspx?ID=" + id, ("TextBox1", "4.4"), ("TextBox8", "800"), ("TextBox9", "3"), ("TextBox10", "500.5"), ("TextBox11", "12000"), ("Button2", "评定"));
        Assert.Equal([@"请填写评定 -------------不合格原因\r\n怠速CO超标\r\n高怠速HC超标\r\n"], b.Alerts);
    }

    [Fact]
    public void Evaluation_rejects_a_measure_that_is_no_number()
    {
        var id = NewInspection(site, "轿车");
        var b = site.Browser();
        b.Get("jc_pd.aspx?ID=" + id);
        b.Post("jc_pd.aspx?ID=" + id, ("TextBox1", "3"), ("TextBox8", "八百"), ("Button2", "评定"));
        Assert.Equal(["怠速HC 必须填写数字!"], b.Alerts);
        // An ID that is not a number shows no limits from a vehicle type.
        b.Get("jc_pd.aspx?ID=abc");
        Assert.DoesNotContain("怠速CO 4 ", b.Text);
    }

    [Fact]
    public void Starting_an_inspection_sets_its_state_and_stamps_the_locomotive()
    {
        var locomotive = "J" + Guid.NewGuid().ToString("N")[..6];
        var id = NewInspection(site, "轿车", locomotive: locomotive);
        site.Sql($"insert into 物资出入库 (机车号,发动机型号) values ('{locomotive}','M1')");
        var b = site.Browser();
        b.Get("jc_op.aspx?ID=" + id);
        Assert.Equal(locomotive, b.Value("TextBox1"));
        b.Post("jc_op.aspx?ID=" + id, ("Button1", "开始检测"));
        Assert.Contains("window.close()", b.Page);
        Assert.Equal("检测", site.Sql($"select 状态 from 检测 where ID={id}"));
        Assert.Equal("1", site.Sql($"select count(*) from 物资出入库 where 机车号='{locomotive}' and 故障检测时间 > now() - interval 1 hour"));
    }
}
