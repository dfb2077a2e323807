/*
 * Builds the control tree for the Date_Revert page and serves it as an HTTP handler. The class
 * derives from myCode.Date_Revert, and each builder method assigns the matching base-class field,
 * such as FileUpload1 or Button1, as it creates the control. This lets Button1_Click reach the
 * controls. FrameworkInitialize drives the build through __BuildControlTree, which adds the
 * literal markup, the head and the form. Each of those calls smaller builders for its children in
 * document order. Static fields hold the string resource and the file dependency list, filled once
 * by the first instance constructed.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///date_revert_aspx 的控件声明。
    ///</summary>
    /// <remarks>
    ///这是一项自动生成的代码，它与编辑器相关。
    ///如果进行了修改，请不要改动此行。
    ///</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class date_revert_aspx : myCode.Date_Revert, System.Web.IHttpHandler {
        
        /// <summary>
        ///__initialized 字段。
        ///</summary>
        private static bool __initialized;
        
        /// <summary>
        ///__stringResource 字段。
        ///</summary>
        private static object __stringResource;
        
        /// <summary>
        ///__fileDependencies 字段。
        ///</summary>
        private static object __fileDependencies;

        /// <summary>
        /// Sets the page's virtual path, then, only while __initialized is false, reads the string
        /// resource and wraps the dependency list into the static fields. Later instances reuse
        /// those values.
        /// </summary>
        public date_revert_aspx() {
            this.AppRelativeVirtualPath = "~/Date_Revert.aspx";
            if ((global::ASP.date_revert_aspx.__initialized == false)) {
                global::ASP.date_revert_aspx.__stringResource = this.ReadStringResource();
                // Lists the page markup, its code-behind and both user controls with their code;
                // FrameworkInitialize registers these as the page's file dependencies.
                global::ASP.date_revert_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Date_Revert.aspx",
                            "~/Date_Revert.aspx.cs",
                            "~/_head.ascx",
                            "~/_head.ascx.cs",
                            "~/_bottom.ascx",
                            "~/_bottom.ascx.cs"});
                global::ASP.date_revert_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 lets one request run about 347 days before
            // the server ends it; Button1_Click's upload and restore run inside that request.
            Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        ///__BuildControl__control2 方法。
        ///</summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title's text is a literal child control rather than a property, so it renders
            // between the title tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("viwIS管理"));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control3 方法。
        ///</summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            // Stylesheet link to Css/style.css; __BuildControl__control4 adds a second one to
            // style.css. Both render in the head in that order, so for equal specificity the rules
            // of the second win.
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "Css/style.css";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control4 方法。
        ///</summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "style.css";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlHead11 方法。
        ///</summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead11() {
            // Head11 is assigned before children are added. The children, in render order, are the
            // title, the two stylesheet links, and a literal holding script tags for calendar.js
            // and Main.js.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head11 = @__ctrl;
            @__ctrl.ID = "Head11";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink __ctrl4;
            __ctrl4 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <script src=\"js/calendar.js\"></script> \r\n    <script src=\"js/Main.js" +
                        "\"></script>\r\n\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        ///创建 __BuildControl_head1 控件的对象。
        ///</summary>
        /// <remarks>
        ///这是一个方法，它直接创建由“head1”标识的类型“ASP._head_ascx”的控件，并完成该控件上所有必需的初始化和设置工作。
        ///</remarks>
        private global::ASP._head_ascx __BuildControl_head1() {
            // The _head user control is tied to this page by InitializeAsUserControl before its ID
            // is set, and the _head1 field lets code-behind reach it.
            global::ASP._head_ascx @__ctrl;
            @__ctrl = new global::ASP._head_ascx();
            this._head1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "_head1";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlFileUpload1 方法。
        ///</summary>
        private System.Web.UI.WebControls.FileUpload __BuildControlFileUpload1() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            // ApplyStyleSheetSkin applies the page's stylesheet theme skin, if one is set, before
            // the explicit 404-pixel width.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(404);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlButton1 方法。
        ///</summary>
        private System.Web.UI.WebControls.Button __BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "开始还原";
            // Wiring Click to the inherited Button1_Click is what starts the upload and restore on
            // postback.
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///创建 __BuildControl_bottom1 控件的对象。
        ///</summary>
        /// <remarks>
        ///这是一个方法，它直接创建由“bottom1”标识的类型“ASP._bottom_ascx”的控件，并完成该控件上所有必需的初始化和设置工作。
        ///</remarks>
        private global::ASP._bottom_ascx __BuildControl_bottom1() {
            global::ASP._bottom_ascx @__ctrl;
            @__ctrl = new global::ASP._bottom_ascx();
            this._bottom1 = @__ctrl;
            // Like the head control, the bottom control is bound to the page before it gets its
            // ID.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "_bottom1";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlform1 方法。
        ///</summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            // Children are added in render order: whitespace, head control, a resource literal,
            // the file upload, whitespace, the button, a second resource literal, the bottom
            // control, then whitespace.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP._head_ascx __ctrl1;
            __ctrl1 = this.__BuildControl_head1();
            @__parser.AddParsedSubObject(__ctrl1);
            // Reads 617 characters of the string resource from offset 5910; this depends on
            // SetStringResourcePointer having run first in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5910, 617, false));
            System.Web.UI.WebControls.FileUpload __ctrl2;
            __ctrl2 = this.__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlButton1();
            @__parser.AddParsedSubObject(__ctrl3);
            // This slice starts at 6527, which is 5910 + 617, so the two resource literals are
            // contiguous, and it ends at 6803.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6527, 276, true));
            global::ASP._bottom_ascx __ctrl4;
            __ctrl4 = this.__BuildControl_bottom1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。
        ///</summary>
        private void __BuildControlTree(global::ASP.date_revert_aspx __ctrl) {
            // Culture is set up before any control is built, so culture-dependent values in the
            // tree use it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControlHead11();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl3;
            __ctrl3 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// The order is needed: the base setup runs first, then the resource pointer, which the
        /// tree's resource literals read, then the tree itself, then the dependencies cached by the
        /// constructor.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.date_revert_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.date_revert_aspx.__fileDependencies);
        }

        public override int GetTypeHashCode() {
            // A constant identifying this page's control hierarchy to the framework; it is the
            // same for every instance.
            return -1123867709;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            // The base Page handler runs the whole page lifecycle, which includes
            // FrameworkInitialize and, on postback, the button's Click event.
            base.ProcessRequest(context);
        }
    }
}
