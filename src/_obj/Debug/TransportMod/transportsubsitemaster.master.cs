/*
 * Builds the fixed control tree of the transport section's master page and renders it around the
 * two regions a content page can fill. The constructor loads a shared string resource once per
 * type and registers the placeholder names. FrameworkInitialize then points the master at that
 * resource and calls __BuildControlTree, which assembles the head, form, header panel, menu and
 * MainContent placeholder through one small builder per control. Each builder creates its control,
 * stores it in a member inherited from TransportSubSiteMaster, sets skin, ID, attributes and
 * events, and returns it for the caller to append. Long runs of static markup come from
 * consecutive slices of the string resource, so slice offsets and the order of appends must stay
 * in step.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class transportmod_transportsubsitemaster_master : TransportSubSiteMaster {
        
        /// <summary>
        /// Template a content page supplies for the head region; __BuildControlhead fills it from
        /// ContentTemplates, and it stays null when no template is found.
        /// </summary>
        private global::System.Web.UI.ITemplate __Template_head;
        
        /// <summary>
        /// Template for the MainContent region, filled and used by __BuildControlMainContent in the
        /// same way as __Template_head.
        /// </summary>
        private global::System.Web.UI.ITemplate __Template_MainContent;
        
        /// <summary>
        /// Shared by every instance in the application domain: false until the first constructor
        /// run has read the string resource, after which later instances reuse __stringResource.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Markup text that CreateResourceBasedLiteralControl cuts into slices by offset and
        /// length; FrameworkInitialize hands it to SetStringResourcePointer before any slice is
        /// taken.
        /// </summary>
        private static object __stringResource;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public transportmod_transportsubsitemaster_master() {
            // Gives the master its app-relative location, which the framework uses when it
            // resolves ~ and relative URLs of controls owned by this master.
            this.AppRelativeVirtualPath = "~/TransportMod/TransportSubSiteMaster.master";
            // Only the first construction performs the read; the flag is set after the field is
            // assigned, so later instances skip straight to registering the placeholders.
            if ((global::ASP.transportmod_transportsubsitemaster_master.__initialized == false)) {
                global::ASP.transportmod_transportsubsitemaster_master.__stringResource = this.ReadStringResource();
                global::ASP.transportmod_transportsubsitemaster_master.__initialized = true;
            }
            // ContentPlaceHolders belongs to this instance, so both region names are added on
            // every construction, not just the first.
            global::System.Collections.ArrayList _contentPlaceHolders1 = this.ContentPlaceHolders;
            _contentPlaceHolders1.Add("head");
            _contentPlaceHolders1.Add("maincontent");
        }
        
        /// <summary>
        /// TemplateContainer names MasterPage as the container type for bindings inside the
        /// template; TemplateInstance.Single means the template is instantiated once, so its
        /// controls can be reached as direct members.
        /// </summary>
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_head {
            get {
                return this.__Template_head;
            }
            set {
                this.__Template_head = value;
            }
        }
        
        /// <summary>
        /// Same contract as Template_head for the MainContent region; a value set through this
        /// setter is replaced whenever __BuildControlMainContent finds ContentTemplates not null.
        /// </summary>
        [global::System.Web.UI.TemplateContainerAttribute(typeof(global::System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_MainContent {
            get {
                return this.__Template_MainContent;
            }
            set {
                this.__Template_MainContent = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("charset", "UTF-8");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=edge,chrome=1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "width=device-width, initial-scale=1.0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../2015Menu/css/demo.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../2015Menu/css/icons.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../2015Menu/css/component.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Styles/css/Registration.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Styles/css/Commoncss.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Styles/common2015css.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlhead() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            // The inherited head member is assigned before the ID and template work, so it always
            // refers to the placeholder that joins the tree.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            if ((this.ContentTemplates != null)) {
                this.__Template_head = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["head"]));
            }
            if ((this.__Template_head != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_head);
            }
            else {
                global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" argument is the tag name to render, while the ID assigned below is
            // "Head1".
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl4;
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl5;
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl6;
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl7;
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl8;
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl9;
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl10;
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl11;
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1;
            __ctrl2 = this.__BuildControl__control2();
            @__ctrl.Controls.Add(__ctrl2);
            __ctrl3 = this.__BuildControl__control3();
            @__ctrl.Controls.Add(__ctrl3);
            __ctrl4 = this.__BuildControl__control4();
            @__ctrl.Controls.Add(__ctrl4);
            __ctrl5 = this.__BuildControl__control5();
            @__ctrl.Controls.Add(__ctrl5);
            __ctrl6 = this.__BuildControl__control6();
            @__ctrl.Controls.Add(__ctrl6);
            __ctrl7 = this.__BuildControl__control7();
            @__ctrl.Controls.Add(__ctrl7);
            __ctrl8 = this.__BuildControl__control8();
            @__ctrl.Controls.Add(__ctrl8);
            __ctrl9 = this.__BuildControl__control9();
            @__ctrl.Controls.Add(__ctrl9);
            __ctrl10 = this.__BuildControl__control10();
            @__ctrl.Controls.Add(__ctrl10);
            __ctrl11 = this.__BuildControl__control11();
            @__ctrl.Controls.Add(__ctrl11);
            // Slice of the string resource starting at offset 0 with length 5384; every later
            // slice starts where the previous one ends, so the next begins at 0 + 5384 = 5384, and
            // changing one length means shifting every offset after it.
            @__ctrl.Controls.Add(this.CreateResourceBasedLiteralControl(0, 5384, true));
            // Built here, after all fixed head content, so the content page's head template is
            // instantiated at the end of the head.
            __ctrl1 = this.__BuildControlhead();
            @__ctrl.Controls.Add(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblcolname() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblcolname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblcolname";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: lightyellow; left: 147px; position: relative;\r\n                                        top: 15px;");
            @__ctrl.CssClass = "ins2015lbl_l";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton3";
            // The ~ in ImageUrl and PostBackUrl resolves from the application root, unlike the ../
            // paths of the head links.
            @__ctrl.ImageUrl = "~/dashbd/back.png";
            @__ctrl.PostBackUrl = "~/TransportMod/TransportIndex.aspx";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton4() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton4";
            @__ctrl.ImageUrl = "~/dashbd/home.png";
            @__ctrl.PostBackUrl = "~/Default_LoginPage.aspx";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.CssClass = "f1lnk";
            @__ctrl.ImageUrl = "~/dashbd/logout.png";
            // The handler is attached while the control is built, before it joins the tree, so it
            // is in place by the time postback events are raised.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.lb2_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimg_stfphoto() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.img_stfphoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img_stfphoto";
            // A single space rather than an empty string makes the Image control write an alt
            // attribute, which it omits when AlternateText is empty and empty alt text is not
            // requested.
            @__ctrl.AlternateText = " ";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-radius: 100px;\r\n                                                            height: 40px; width: 40px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "left: 200px; position: relative;\r\n                                                                top: 22px;");
            @__ctrl.CssClass = "f1lnk";
            @__ctrl.ImageUrl = "~/dashbd/logout.png";
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.lb2_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlLinkButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.ImageUrl = "~/dashbd/back.png";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "left: 164px;\r\n                                                                transform: rotate(15deg); position: relative; top: 61px;");
            @__ctrl.PostBackUrl = "~/TransportMod/TransportIndex.aspx";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgstdphoto() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgstdphoto = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgstdphoto";
            @__ctrl.AlternateText = " ";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-radius: 100px;\r\n                                                                    height: 120px; width: 120px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbslstaffname() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbslstaffname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbslstaffname";
            @__ctrl.CssClass = "ins2015lbl_indigo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbldesignation() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbldesignation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbldesignation";
            @__ctrl.CssClass = "ins2015lbl_indigo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbldept() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbldept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbldept";
            @__ctrl.CssClass = "ins2015lbl_indigo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltabs1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.tabs1 = @__ctrl;
            @__ctrl.ID = "tabs1";
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlMasterList() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.MasterList = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "has-sub");
            @__ctrl.ID = "MasterList";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-radius: 15px;");
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The anchor's href is "#", so clicking the label does not navigate; the submenu in
            // tabs1 carries the actual entries.
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<a href=\"#\"><span>\r\n                                                                Master</span></a>\r\n                                                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            // The nested list is appended between the anchor literal and a trailing whitespace
            // literal, so it renders inside the li.
            __ctrl1 = this.__BuildControltabs1();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltabs2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.tabs2 = @__ctrl;
            @__ctrl.ID = "tabs2";
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlOperationList() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.OperationList = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "has-sub");
            @__ctrl.ID = "OperationList";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-radius: 15px;");
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<a href=\"#\"><span>\r\n                                                                Operation</span></a>\r\n                                                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControltabs2();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltabs3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.tabs3 = @__ctrl;
            @__ctrl.ID = "tabs3";
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlReportList() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.ReportList = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "has-sub");
            @__ctrl.ID = "ReportList";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-radius: 15px;");
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Unlike the Master and Operation items, no whitespace follows the closing anchor
            // before the nested list; only the rendered spacing differs.
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<a href=\"#\"><span>\r\n                                                                Report</span></a>"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControltabs3();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltabs4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("ul");
            this.tabs4 = @__ctrl;
            @__ctrl.ID = "tabs4";
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlChartList() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.ChartList = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "has-sub");
            @__ctrl.ID = "ChartList";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-radius: 15px;");
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<a href=\"#\"><span>\r\n                                                                Chart</span></a>"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControltabs4();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlMainDivIdValue() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.MainDivIdValue = @__ctrl;
            @__ctrl.ID = "MainDivIdValue";
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblcolname();
            _parser.AddParsedSubObject(__ctrl1);
            // Slice of 362 characters from offset 5384, directly after the 5384-character head
            // slice.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5384, 362, true));
            global::System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControlImageButton3();
            _parser.AddParsedSubObject(__ctrl2);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControlImageButton4();
            _parser.AddParsedSubObject(__ctrl3);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlImageButton2();
            _parser.AddParsedSubObject(__ctrl4);
            // Slice of 472 characters from 5746, appended after the logout button and before the
            // small photo.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5746, 472, true));
            global::System.Web.UI.WebControls.Image __ctrl5;
            __ctrl5 = this.__BuildControlimg_stfphoto();
            _parser.AddParsedSubObject(__ctrl5);
            // Slice of 626 characters from 6218, between the small photo and the second logout
            // button.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6218, 626, true));
            global::System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControlImageButton1();
            _parser.AddParsedSubObject(__ctrl6);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.ImageButton __ctrl7;
            __ctrl7 = this.__BuildControlLinkButton1();
            _parser.AddParsedSubObject(__ctrl7);
            // Slice of 318 characters from 6844, between the rotated back button and the large
            // photo.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6844, 318, true));
            global::System.Web.UI.WebControls.Image __ctrl8;
            __ctrl8 = this.__BuildControlimgstdphoto();
            _parser.AddParsedSubObject(__ctrl8);
            // Slice of 509 characters from 7162, between the large photo and the three text
            // labels.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7162, 509, true));
            global::System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllbslstaffname();
            _parser.AddParsedSubObject(__ctrl9);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                            <br />\r\n                                                                            "));
            global::System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllbldesignation();
            _parser.AddParsedSubObject(__ctrl10);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                            <br />\r\n                                                                            "));
            global::System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControllbldept();
            _parser.AddParsedSubObject(__ctrl11);
            // Slice of 1199 characters from 7671, the longest in the panel, placed before the four
            // menu items.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7671, 1199, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            // The four menu items are appended in the order Master, Operation, Report, Chart, and
            // each starts hidden.
            __ctrl12 = this.__BuildControlMasterList();
            _parser.AddParsedSubObject(__ctrl12);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl13;
            __ctrl13 = this.__BuildControlOperationList();
            _parser.AddParsedSubObject(__ctrl13);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            __ctrl14 = this.__BuildControlReportList();
            _parser.AddParsedSubObject(__ctrl14);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl15;
            __ctrl15 = this.__BuildControlChartList();
            _parser.AddParsedSubObject(__ctrl15);
            // Final slice here: 469 characters from 8870, ending at 8870 + 469 = 9339, the offset
            // where form1's first slice begins.
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8870, 469, true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlMainContent() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            // Stored in the inherited MainContent member before the template is instantiated, so
            // the field and the tree refer to the same placeholder.
            this.MainContent = @__ctrl;
            @__ctrl.ID = "MainContent";
            if ((this.ContentTemplates != null)) {
                this.__Template_MainContent = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["MainContent"]));
            }
            if ((this.__Template_MainContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_MainContent);
            }
            else {
                global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9339, 821, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            // The header panel is built only after the form's first slice is appended, so the
            // panel renders after that markup even though its own slices come earlier in the
            // resource.
            __ctrl2 = this.__BuildControlMainDivIdValue();
            _parser.AddParsedSubObject(__ctrl2);
            _parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10160, 388, true));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl3;
            __ctrl3 = this.__BuildControlMainContent();
            _parser.AddParsedSubObject(__ctrl3);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.transportmod_transportsubsitemaster_master __ctrl) {
            global::System.Web.UI.IParserAccessor _parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                        "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org" +
                        "/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            // The head is built before the form, so the head template is instantiated before the
            // MainContent template.
            __ctrl1 = this.__BuildControlHead1();
            _parser.AddParsedSubObject(__ctrl1);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            _parser.AddParsedSubObject(__ctrl2);
            _parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because every CreateResourceBasedLiteralControl
            // call in the builders reads from the resource registered here, passed with 0 as its
            // second argument.
            this.SetStringResourcePointer(global::ASP.transportmod_transportsubsitemaster_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
