/*
 * Builds the maintenance-management page as a tree of ASP.NET controls and hands request handling
 * to the base page class, myCode.wx_Manage, whose handlers receive every button, drop-down and
 * grid event wired here. The constructor fills three static fields once per type: the shared
 * string resource, and the list of markup, code-behind and user-control files the page depends on.
 * FrameworkInitialize then points the page at that string resource, builds the control tree
 * through the chain of __BuildControl methods, and registers the file dependencies. The tree is a
 * head, a form with paging, selection and search controls, and a DataGrid with eight columns.
 */
namespace ASP {
    
    
    /// <summary>
    /// wx_manage_aspx 的摘要说明
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class wx_manage_aspx : myCode.wx_Manage, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static and shared by every instance of the page; the first constructor that sees it
        /// false fills the resource and dependency fields, and later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Text read once by ReadStringResource; FrameworkInitialize hands it to
        /// SetStringResourcePointer so that CreateResourceBasedLiteralControl can take markup from
        /// it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six dependency paths, built once in the constructor and added to
        /// each page instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// wx_manage_aspx 构造函数
        /// </summary>
        public wx_manage_aspx() {
            // Filled only inside the first-time branch below; it is not used after
            // GetWrappedFileDependencies has turned it into the static field.
            string[] fileDependencies;
            // Set on every instance, before the static check, so each page knows its own
            // app-relative path no matter which instance ran the one-time setup.
            this.AppRelativeVirtualPath = "~/wx_Manage.aspx";
            // Once __initialized is true, every later instance reuses the cached resource and
            // dependency list.
            if ((global::ASP.wx_manage_aspx.@__initialized == false)) {
                global::ASP.wx_manage_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page markup and its code-behind, then the markup and
                // code-behind of the two user controls that the form embeds (_head and _bottom).
                fileDependencies = new string[6];
                fileDependencies[0] = "~/wx_Manage.aspx";
                fileDependencies[1] = "~/wx_Manage.aspx.cs";
                fileDependencies[2] = "~/_head.ascx";
                fileDependencies[3] = "~/_head.ascx.cs";
                fileDependencies[4] = "~/_bottom.ascx";
                fileDependencies[5] = "~/_bottom.ascx.cs";
                global::ASP.wx_manage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // Set only after both static fields are assigned, so a later instance that sees
                // true also finds both of them filled.
                global::ASP.wx_manage_aspx.@__initialized = true;
            }
            // Runs on every construction, outside the one-time branch; ScriptTimeout is measured
            // in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        #region 生成的代码
        /// <summary>
        /// Title element for the head; its only child is the literal text 维修管理 ("maintenance
        /// management").
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("维修管理"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First stylesheet link, pointing to Css/style.css relative to the page; rel and type go
        /// in as raw attributes because HtmlLink has no typed properties for them.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "Css/style.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, to style.css in the page's own folder; it is added after the
        /// first, so its rules come later in the cascade.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "style.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in a fixed order: title, the two stylesheet links, then a literal
        /// holding two script tags. The order of AddParsedSubObject calls is the order the elements
        /// render.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            // The js/Main.js and js/calendar.js script tags are plain text, so the server neither
            // checks nor rewrites their paths.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script src=\"js/Main.js\"></script>\r\n <script src=\"js/calendar.js\"></script> \r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The header user control; the _head1 field is assigned before InitializeAsUserControl, so
        /// the page field refers to the same instance that goes into the form.
        /// </summary>
        private _head_ascx __BuildControl_head1() {
            _head_ascx @__ctrl;
            @__ctrl = new _head_ascx();
            this._head1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // The ID is set after initialization; the control is then added to form1 by
            // __BuildControlform1.
            @__ctrl.ID = "_head1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button3 is labelled 将车辆 再次提交检测 ("submit the vehicles for inspection again"), and its
        /// Click goes to the base class's Button3_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button3";
            @__ctrl.Text = "将车辆 再次提交检测";
            // Handler wiring happens here at build time, so the click event reaches Button3_Click
            // on postback whatever the button's position in the markup.
            @__ctrl.Click += new System.EventHandler(this.Button3_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// "First page" link. All four paging LinkButtons send Click to the same Pager handler, and
        /// the CommandArgument set on each is the only value here that tells them apart: "0",
        /// "next", "pre" and "last".
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlpageLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.pageLinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pageLinkButton1";
            @__ctrl.CommandArgument = "0";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("首页"));
            @__ctrl.Click += new System.EventHandler(this.Pager);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Next page" link; CommandArgument "next", same Pager handler as the other three.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlpageLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.pageLinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pageLinkButton2";
            @__ctrl.CommandArgument = "next";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("下一页"));
            @__ctrl.Click += new System.EventHandler(this.Pager);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Previous page" link; CommandArgument "pre".
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlpageLinkButton3() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.pageLinkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pageLinkButton3";
            @__ctrl.CommandArgument = "pre";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("前一页"));
            @__ctrl.Click += new System.EventHandler(this.Pager);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Last page" link; CommandArgument "last", and it alone gets a fixed width of 38 pixels.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControlpageLinkButton4() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.pageLinkButton4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pageLinkButton4";
            @__ctrl.CommandArgument = "last";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(38);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("后页"));
            @__ctrl.Click += new System.EventHandler(this.Pager);
            return @__ctrl;
        }
        
        /// <summary>
        /// pagela is an empty Label 219 pixels wide placed between the paging links and the jump
        /// list; nothing here sets its text.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlpagela() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.pagela = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pagela";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(219);
            return @__ctrl;
        }
        
        /// <summary>
        /// The page-jump list starts with no items. AutoPostBack makes each change of selection
        /// post the form at once and raise DropDownList1_SelectedIndexChanged; the handler name
        /// differs from the control ID.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlpageDropDownList1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.pageDropDownList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pageDropDownList1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size option "20". Only Text is set, and a ListItem with no Value returns its Text
        /// as its Value, so the value read back is also "20".
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "20";
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size option "50"; Value falls back to the text as above.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size option "100"; Value falls back to the text as above.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three sizes in the order 20, 50, 100. With no item marked Selected, a
        /// DropDownList shows the first one, so 20 is the initial choice.
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Records-per-page list; AutoPostBack posts on every change and raises
        /// pageDropDownListPer_SelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlpageDropDownListPer() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.pageDropDownListPer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pageDropDownListPer";
            @__ctrl.AutoPostBack = true;
            // Items are filled before the SelectedIndexChanged handler is attached.
            this.__BuildControl__control6(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.pageDropDownListPer_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// 全选 ("select all") button, wired to cmdSelectAll_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlcmdSelectAll() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.cmdSelectAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmdSelectAll";
            @__ctrl.Text = "全选";
            @__ctrl.Click += new System.EventHandler(this.cmdSelectAll_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// 反选 ("invert selection") button, wired to cmdSelectAll1_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlcmdSelectAll1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.cmdSelectAll1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmdSelectAll1";
            @__ctrl.Text = "反选";
            @__ctrl.Click += new System.EventHandler(this.cmdSelectAll1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// 批量删除 ("batch delete") button, wired to cmdDelALL_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlcmdDelALL() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.cmdDelALL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmdDelALL";
            @__ctrl.Text = "批量删除";
            @__ctrl.Click += new System.EventHandler(this.cmdDelALL_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search-field option whose Value and Text are both 更换零件, the same string as the DataField
        /// of the third grid column.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "更换零件";
            @__ctrl.Text = "更换零件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Search-field option 维修厂商, matching the DataField of the fourth grid column.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "维修厂商";
            @__ctrl.Text = "维修厂商";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only two fields can be searched on; the ID and date columns have no entry here.
        /// </summary>
        private void __BuildControl__control10(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Field selector for the search box. It has no AutoPostBack and no handler, so a choice
        /// reaches the server only with the next postback, such as a click on Button1.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControldplField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dplField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dplField";
            this.__BuildControl__control10(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text search value that goes with dplField; no validation or length limit is set on
        /// it here.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtWhereValue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWhereValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWhereValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// 查询 ("query") button, wired to Button1_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "查询";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// 返回 ("back") button, wired to Button2_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "返回";
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer row style for DataGrid1: bold white text on a fixed RGB background.
        /// </summary>
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Edit-row style: grey background, every font decoration cleared and wrapping turned off.
        /// </summary>
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Selected-row style: bold dark text on a light background, no wrapping.
        /// </summary>
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(214)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Pager style. Visible = false hides the grid's own pager row, so page moves come from the
        /// LinkButtons and drop-downs above the grid, even though AllowPaging is on.
        /// </summary>
        private void __BuildControl__control16(System.Web.UI.WebControls.DataGridPagerStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Visible = false;
        }
        
        /// <summary>
        /// Style for alternating rows: white background, coloured text, no decoration and no
        /// wrapping.
        /// </summary>
        private void __BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Style for ordinary rows; paired with the alternating style above, it gives the grid
        /// striped rows.
        /// </summary>
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(243)))));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Header style: bold white text on the same background as the footer, with no wrapping.
        /// </summary>
        private void __BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Row checkbox with the fixed ID chkExport. Each DataGridItem is a naming container, so
        /// the same ID in every row still renders a unique client ID, and server code can fetch it
        /// per row with FindControl("chkExport").
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControl__control23() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // TemplateControl points at the page, because the template is instantiated inside grid
            // rows rather than directly under the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkExport";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body, called once for each data row. It adds whitespace literals around the
        /// checkbox so each row's markup keeps the layout of the page source.
        /// </summary>
        private void __BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// First grid column: a template column with no header text, whose rows each hold a
        /// chkExport checkbox.
        /// </summary>
        private System.Web.UI.WebControls.TemplateColumn __BuildControl__control21() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Keeps ID cells on one line.
        /// </summary>
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Bound column showing the data field ID under the header ID.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control24() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "ID";
            @__ctrl.HeaderText = "ID";
            this.__BuildControl__control25(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Bound column for the field 更换零件 ("replaced parts"), the same name used as a search
        /// option.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control26() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "更换零件";
            @__ctrl.HeaderText = "更换零件";
            this.__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Bound column for the field 维修厂商 ("repair vendor"), the other searchable field.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control28() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "维修厂商";
            @__ctrl.HeaderText = "维修厂商";
            this.__BuildControl__control29(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Date column for 维修日期 ("repair date"). The format string writes a DateTime value as a
        /// four-digit year, two-digit month and two-digit day joined by hyphens, with no time part;
        /// a value that is not a date is shown through its own formatting instead.
        /// </summary>
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control30() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.DataField = "维修日期";
            @__ctrl.HeaderText = "维修日期";
            @__ctrl.DataFormatString = "{0:yyyy-MM-dd}";
            this.__BuildControl__control31(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with two static strings and one data-bound slot, rendered as static 0, bound 0,
        /// static 1. The result is an anchor to wx_View.aspx?ID=&lt;row ID&gt; that opens in a new
        /// window, with the text 查看详情 ("view details").
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control34() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <a href=\'wx_View.aspx?ID=");
            @__ctrl.SetStaticString(1, "\'\r\n                            target=\"_blank\">查看详情</a>\r\n                    " +
                    "");
            // The bound slot is filled only when the row is data-bound, through
            // __DataBind__control34.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each row's DataBinding. It takes the row as the control's BindingContainer and
        /// evaluates the ID field of that row's data item. It turns the value into a string and
        /// URL-encodes it before writing it into the href. Example: ID 57 gives href
        /// 'wx_View.aspx?ID=57', and a value containing a space has the space encoded as "+". A
        /// null from Eval makes ToString throw.
        /// </summary>
        public void @__DataBind__control34(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataGridItem Container;
            // The cast assumes the literal sits directly in a DataGrid row; placed anywhere else,
            // BindingContainer would not be a DataGridItem and the cast would fail.
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Server.UrlEncode(System.Web.UI.DataBinder.Eval(Container.DataItem, "ID").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body for the view-link column: one DataBoundLiteralControl per row.
        /// </summary>
        private void __BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control34();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        private void __BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Sixth column: the view link, with no header text and no wrapping.
        /// </summary>
        private System.Web.UI.WebControls.TemplateColumn __BuildControl__control32() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control33);
            this.__BuildControl__control35(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second per-row link, to wx_Edit.aspx?ID=&lt;row ID&gt;, with the text 修改 ("edit"),
        /// opening in a new window; built the same way as the view link.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control38() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <a   target=\"_blank\"  href=\'wx_Edit.aspx?ID=");
            @__ctrl.SetStaticString(1, "\'>\r\n                            修改</a>\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the edit link's slot from the row's ID field through Eval, ToString and UrlEncode,
        /// exactly as __DataBind__control34 does for the view link.
        /// </summary>
        public void @__DataBind__control38(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataGridItem Container;
            Container = ((System.Web.UI.WebControls.DataGridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Server.UrlEncode(System.Web.UI.DataBinder.Eval(Container.DataItem, "ID").ToString()), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body for the edit-link column.
        /// </summary>
        private void __BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control38();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Seventh column: the edit link, with no header and no wrapping.
        /// </summary>
        private System.Web.UI.WebControls.TemplateColumn __BuildControl__control36() {
            System.Web.UI.WebControls.TemplateColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control37);
            this.__BuildControl__control39(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control41(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        /// <summary>
        /// Last column: a ButtonColumn whose CommandName is "Delete". DataGrid turns that command
        /// name into its DeleteCommand event, which is wired to DataGrid1_DeleteCommand below.
        /// </summary>
        private System.Web.UI.WebControls.ButtonColumn __BuildControl__control40() {
            System.Web.UI.WebControls.ButtonColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonColumn();
            @__ctrl.CommandName = "Delete";
            @__ctrl.Text = "删除";
            this.__BuildControl__control41(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the column order, which also sets each row's Cells index: 0 checkbox, 1 ID, 2
        /// replaced parts, 3 repair vendor, 4 repair date, 5 view link, 6 edit link, 7 delete.
        /// Reordering these calls shifts every index that code reading cells by position relies on.
        /// </summary>
        private void __BuildControl__control20(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateColumn __ctrl1 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundColumn __ctrl2 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundColumn __ctrl3 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundColumn __ctrl4 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundColumn __ctrl5 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateColumn __ctrl6 = this.__BuildControl__control32();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateColumn __ctrl7 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ButtonColumn __ctrl8 = this.__BuildControl__control40();
            @__ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// The grid has explicit columns only (AutoGenerateColumns false), fixed to 760 pixels with
        /// no grid lines. Paging and sorting are enabled while the built-in pager is hidden by the
        /// pager style.
        /// </summary>
        private System.Web.UI.WebControls.DataGrid __BuildControlDataGrid1() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            this.DataGrid1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DataGrid1";
            @__ctrl.AllowPaging = true;
            @__ctrl.CellPadding = 4;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            @__ctrl.AllowSorting = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(760);
            // Each style helper writes into a style object the grid already owns; the helpers
            // return nothing.
            this.__BuildControl__control13(@__ctrl.FooterStyle);
            this.__BuildControl__control14(@__ctrl.EditItemStyle);
            this.__BuildControl__control15(@__ctrl.SelectedItemStyle);
            this.__BuildControl__control16(@__ctrl.PagerStyle);
            this.__BuildControl__control17(@__ctrl.AlternatingItemStyle);
            this.__BuildControl__control18(@__ctrl.ItemStyle);
            this.__BuildControl__control19(@__ctrl.HeaderStyle);
            this.__BuildControl__control20(@__ctrl.Columns);
            // Four grid events go to base-class handlers: page change, header sort, per-row
            // ItemDataBound, and the Delete command from the last column.
            @__ctrl.PageIndexChanged += new System.Web.UI.WebControls.DataGridPageChangedEventHandler(this.DataGrid1_PageIndexChanged);
            @__ctrl.SortCommand += new System.Web.UI.WebControls.DataGridSortCommandEventHandler(this.DataGrid1_SortCommand);
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.DataGrid1_ItemDataBound);
            @__ctrl.DeleteCommand += new System.Web.UI.WebControls.DataGridCommandEventHandler(this.DataGrid1_DeleteCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer user control, built the same way as the header: the field is assigned, it is
        /// initialized against the page, then given the ID _bottom1.
        /// </summary>
        private _bottom_ascx __BuildControl_bottom1() {
            _bottom_ascx @__ctrl;
            @__ctrl = new _bottom_ascx();
            this._bottom1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "_bottom1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form's content in render order: the header control, a stretch of markup from
        /// the string resource, Button3, then the paging, selection and search controls, the grid
        /// between print markers, and the footer control.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            _head_ascx __ctrl1 = this.__BuildControl_head1();
            @__parser.AddParsedSubObject(__ctrl1);
            // Takes its text from the shared string resource by offset and length, so
            // SetStringResourcePointer must run before this builder; FrameworkInitialize calls
            // them in that order.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5603, 307, false));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlButton3();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the cell and table opened by the resource markup before it, then opens the
            // toolbar table row that holds the paging controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n  </tr>\r\n</table>\r\n \r\n        <table width=\"100%\" border=\"0\" cellpa" +
                    "dding=\"1\" cellspacing=\"1\" class=\"tabletitle1\">\r\n            <tr>\r\n                <td " +
                    "bgcolor=\"#fafafa\" colspan=\"2\" style=\"height: 21px; width: 889px;\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControlpageLinkButton1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControlpageLinkButton2();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControlpageLinkButton3();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControlpageLinkButton4();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlpagela();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    跳转到"));
            System.Web.UI.WebControls.DropDownList __ctrl8 = this.__BuildControlpageDropDownList1();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp; 每页记录数"));
            System.Web.UI.WebControls.DropDownList __ctrl9 = this.__BuildControlpageDropDownListPer();
            @__parser.AddParsedSubObject(__ctrl9);
            // The line break here puts the selection and search controls on a second toolbar line
            // under the paging controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlcmdSelectAll();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp; &nbsp;"));
            System.Web.UI.WebControls.Button __ctrl11 = this.__BuildControlcmdSelectAll1();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlcmdDelALL();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;\r\n                    "));
            System.Web.UI.WebControls.DropDownList __ctrl13 = this.__BuildControldplField();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControltxtWhereValue();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl15 = this.__BuildControlButton1();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl16 = this.__BuildControlButton2();
            @__parser.AddParsedSubObject(__ctrl16);
            // Adds a plain client-side 打印 ("print") button that calls preview() in the browser,
            // then opens the cell holding the grid, starting with a startprint HTML comment.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;<input name=\"print\" onClick=\"preview()\" type=\"button\" value=\"打印\" /></td>\r\n" +
                    "            </tr>\r\n            <tr>\r\n                <td bgcolor=\"#fafafa\" colspa" +
                    "n=\"2\" style=\"height: 21px; width: 889px;\">\r\n\t\t\t\t<!--startprint-->\r\n             " +
                    "       "));
            System.Web.UI.WebControls.DataGrid __ctrl17 = this.__BuildControlDataGrid1();
            @__parser.AddParsedSubObject(__ctrl17);
            // The endprint comment closes the region that startprint opened, so between them the
            // markers bracket only the grid's markup; the server passes them through as text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!--endprint--></td>\r\n            </tr>\r\n        </table>\r\n\t "));
            _bottom_ascx __ctrl18 = this.__BuildControl_bottom1();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree: it calls InitializeCulture first, so culture settings apply before any
        /// child control is created. It then adds the html opening text, the head, the body
        /// containing the form, and the closing tags.
        /// </summary>
        private void __BuildControlTree(global::ASP.wx_manage_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n   "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body> \r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters: the base setup first, then the string resource pointer that
        /// resource-based literals read from, then the control tree, then the file dependencies
        /// gathered in the constructor.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.wx_manage_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.wx_manage_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant for every instance of this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1059217453;
        }
        
        /// <summary>
        /// Adds nothing to request handling; the base page runs the whole page lifecycle, including
        /// the events wired above.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
