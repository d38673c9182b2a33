/*
 * Renders the HorizontalMenu user control as markup from a shared string resource, a Repeater
 * named uxHorizontalList, and a closing </ul>. Each data row becomes an <li> whose id is "apm"
 * plus the row's MenuId, holding a LinkButton that shows MenuCaption and carries the MenuId in a
 * parentmenuid attribute. The constructor loads the string resource once into a static field, and
 * FrameworkInitialize points the control at it before building the tree. Rows reach the template
 * only when the base class's Load handler binds the repeater.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using Pelravia.Bank;
    using MelleLio.WsHelpDesk.Proxy;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Microsoft.VisualBasic;
    using System.Web.Profile;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_horizontalmenu_ascx : global::UserControls_HorizontalMenu {
        
        /// <summary>
        /// Shared by all instances, so the resource is read only by the first constructor that
        /// runs.
        /// </summary>
        private static bool @__initialized;

        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrols_horizontalmenu_ascx() {
            this.AppRelativeVirtualPath = "~/UserControls/HorizontalMenu.ascx";
            if ((global::ASP.usercontrols_horizontalmenu_ascx.@__initialized == false)) {
                global::ASP.usercontrols_horizontalmenu_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.usercontrols_horizontalmenu_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of Page_Load, which is why the base
        /// constructor attaches its Load handler by hand.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot, rendered as static 0, bound 0, static 1; a
            // row with MenuId 12 yields <li id='apm12'>.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n            <li id=\'apm");
            @__ctrl.SetStaticString(1, "\'>\r\n                \r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control3);
            return @__ctrl;
        }
        
        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Eval reads MenuId from the current row of the repeater item, which is the data item
            // while that item is being bound.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("MenuId"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control4() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "uxMenu";
            @__ctrl.CssClass = "parentmenucl";
            // LinkButton has no NavigateUrl property, so this goes into Attributes and is written
            // out as a plain HTML attribute with an empty value.
            @__ctrl.Attributes["NavigateUrl"] = "";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            System.Web.UI.WebControls.LinkButton target;
            target = ((System.Web.UI.WebControls.LinkButton)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("MenuCaption"), System.Globalization.CultureInfo.CurrentCulture);
            // The rendered link carries the same MenuId that forms the enclosing <li> id.
            target.Attributes["parentmenuid"] = System.Convert.ToString(this.Eval("MenuId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The parts are added in render order: the opening <li>, the link, then the literal
            // that closes the <li>.
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n            </li>\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControluxHorizontalList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // The repeater is stored in the property before Load, so the base class's Page_Load
            // can bind it.
            this.uxHorizontalList = @__ctrl;
            // The template runs once per data row when the repeater is bound, building that row's
            // controls inside its RepeaterItem.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "uxHorizontalList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrols_horizontalmenu_ascx @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The markup placed before the repeater comes from the shared string resource rather
            // than an inline literal.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 279, true));
            @__ctrl1 = this.@__BuildControluxHorizontalList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n</ul>\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must run before the tree is built, because the resource-based literal reads
            // through this pointer.
            this.SetStringResourcePointer(global::ASP.usercontrols_horizontalmenu_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Creates instances of the control without reflection; the private constructor keeps the class
    /// itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_horizontalmenu_ascx_6bb32623 {
        
        private FastObjectFactory_app_web_horizontalmenu_ascx_6bb32623() {
        }
        
        public static object Create_ASP_usercontrols_horizontalmenu_ascx() {
            return new global::ASP.usercontrols_horizontalmenu_ascx();
        }
    }
}
#pragma warning restore 1591
