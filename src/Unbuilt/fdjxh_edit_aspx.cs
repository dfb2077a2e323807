/*
 * Builds and serves the page at ~/fdjxh_Edit.aspx as a subclass of myCode.fdjxh_Edit, which
 * supplies the page logic. This class supplies the markup as a control tree. The constructor fills
 * shared static state once: the string resource and the wrapped list of source files.
 * FrameworkInitialize then points the page at that resource, builds the tree through the
 * __BuildControl methods and registers the dependencies. Each builder creates one control, stores
 * it in the matching field where there is one, and returns it for its parent to add in document
 * order.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using myCode;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class fdjxh_edit_aspx : myCode.fdjxh_Edit, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance after it loads the shared resource and dependency list, so
        /// every later instance skips that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, from which CreateResourceBasedLiteralControl takes
        /// blocks of static markup.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six page and user-control files, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public fdjxh_edit_aspx() {
            this.AppRelativeVirtualPath = "~/fdjxh_Edit.aspx";
            if ((fdjxh_edit_aspx.@__initialized == false)) {
                fdjxh_edit_aspx.@__stringResource = this.ReadStringResource();
                string[] fileDependencies = new string[6];
                fileDependencies[0] = "~/fdjxh_Edit.aspx";
                fileDependencies[1] = "~/fdjxh_Edit.aspx.cs";
                fileDependencies[2] = "~/_head.ascx";
                fileDependencies[3] = "~/_head.ascx.cs";
                fileDependencies[4] = "~/_bottom.ascx";
                fileDependencies[5] = "~/_bottom.ascx.cs";
                fdjxh_edit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                fdjxh_edit_aspx.@__initialized = true;
            }
            // This runs on every instance, not only the first, so each request gets this
            // ScriptTimeout value, which is in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("发动机型号维护"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Both link builders emit a stylesheet link and differ only in Href. The page therefore
        /// loads Css/style.css and then style.css.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", @"stylesheet");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text/css");

            @__ctrl.Href = @"Css/style.css";

            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", @"stylesheet");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text/css");

            @__ctrl.Href = @"style.css";

            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in output order: the title, a literal script tag for js/calendar.js,
        /// then the two stylesheet links.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <script src=\"js/calendar.js\"></script> \r\n      "));

            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.@__BuildControl__control4();

            @__parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.@__BuildControl__control5();

            @__parser.AddParsedSubObject(__ctrl3);

            return @__ctrl;
        }
        
        /// <summary>
        /// The control is stored in _head1 and initialized against this page before its ID is set.
        /// The footer builder follows the same pattern for _bottom1.
        /// </summary>
        private ASP._head_ascx @__BuildControl_head1() {
            ASP._head_ascx @__ctrl;
            @__ctrl = new ASP._head_ascx();

            this._head1 = @__ctrl;

            @__ctrl.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "_head1";

            return @__ctrl;
        }
        
        /// <summary>
        /// Assigning the new box to the inherited TextBox2 field gives the page code a reference to
        /// it. Any theme skin is applied before the ID is set.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlTextBox2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.TextBox2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "TextBox2";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.Button1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "Button1";

            @__ctrl.Text = "提交";

            // This subscription routes a click on the button to the page's Button1_Click handler
            // on postback.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);

            return @__ctrl;
        }
        
        private ASP._bottom_ascx @__BuildControl_bottom1() {
            ASP._bottom_ascx @__ctrl;
            @__ctrl = new ASP._bottom_ascx();

            this._bottom1 = @__ctrl;

            @__ctrl.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "_bottom1";

            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the form body in order: header control, a block of static markup from the
        /// string resource, the text box, a red asterisk, the submit button beside a plain HTML
        /// reset input, then the footer control.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = @__ctrl;

            @__ctrl.ID = "form1";

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));

            ASP._head_ascx __ctrl1;
            __ctrl1 = this.@__BuildControl_head1();

            @__parser.AddParsedSubObject(__ctrl1);

            // Reads a slice of the shared string resource. This works only because
            // SetStringResourcePointer has already run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6803, 671, false));

            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControlTextBox2();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<font color=#FF0000>*</font>  </td>\t\t\r\n </tr>\r\n \r\n\t<tr>\r\n   " +
                        "   <td bgcolor=\"#FAFAFA\" style=\"width: 130px; height: 26px;\">&nbsp;</td>\r\n      " +
                        "<td bgcolor=\"#FAFAFA\" style=\"height: 26px\">\r\n          &nbsp; &nbsp;\r\n          "));

            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.@__BuildControlButton1();

            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          &nbsp; \r\n          <input id=\"Reset1\" type=\"reset\" value=\"重填" +
                        "\" /></td>\r\n    </tr>\r\n    </table>\r\n  "));

            ASP._bottom_ascx __ctrl4;
            __ctrl4 = this.@__BuildControl_bottom1();

            @__parser.AddParsedSubObject(__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the whole document as children of the page itself: the opening html literal, the
        /// head, the body text, the form and the closing tags.
        /// </summary>
        private void @__BuildControlTree(ASP.fdjxh_edit_aspx @__ctrl) {
            this.InitializeCulture();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.@__BuildControlform1();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body> \r\n</html>\r\n"));
        }

        /// <summary>
        /// Order matters here. The resource pointer must be set before the tree is built, because
        /// the form's resource-based literal reads from it. Dependencies are attached last.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(fdjxh_edit_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);

            this.AddWrappedFileDependencies(fdjxh_edit_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant rather than computing a value.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1174186988;
        }

        /// <summary>
        /// Passes the request straight to the base page's handling.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
