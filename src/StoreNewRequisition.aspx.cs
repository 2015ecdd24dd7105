/*
 * Builds the control tree of the store requisition page: an HTML shell around a form that holds
 * two hidden fields and two Repeaters. RptrStoreRequestTable renders an item table. Its header
 * opens the table, and its footer is an entry row of inputs with Add and Clear image buttons that
 * also closes the table. RptrStoreRequisitions lists requisitions and fills each row's cells from
 * named fields of the bound item. The constructor loads a shared string resource once;
 * FrameworkInitialize then points the page at it and builds the tree. The template methods run
 * only when the repeaters create their items.
 */
namespace ASP {
public partial class indent_storenewrequisition_aspx : global::StoreNewRequisition
{
    
    /// <summary>
    /// Builds the footer's Qty box, the one quantity input in the entry row that is not disabled.
    /// Its onkeypress returns NumOnly(event), a function from the NumOnly.js script that the page
    /// head loads. When a keypress handler returns false, the browser drops that key.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control85() {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = "txt_Qty";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Mandatory jumpFocusToNext disableText");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
        
        // Renders as maxlength=5, so the browser accepts at most five characters; for example,
        // 99999 is the largest whole number that fits.
        @__ctrl.MaxLength = 5;
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 86%; text-align: right;");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "10");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return NumOnly(event)");

        // Makes this page the control's template control, so the control belongs to the page in
        // ~/Indent like the page's own markup.
        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the footer's UOM box. It starts at "0" and is disabled, so the user cannot type in it
    /// and only script can change what it shows. Browsers leave disabled inputs out of a form post,
    /// so after a postback the server does not receive what this box displayed.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control86() {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = "txtUOM";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsDictList jumpFocusToNext");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 83%;  text-align: right;");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "13");
        
        @__ctrl.Disabled = true;
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
        
        // Rendered as the value attribute; this is what the box shows until script replaces it.
        @__ctrl.Value = "0";

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the disabled Pending Qty box, which starts at "0". It shares tabindex 11 with
    /// txt_ReoQty; browsers visit inputs with equal tabindex in document order and skip disabled
    /// ones when tabbing.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control87() {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = "txtPQty";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsDictList jumpFocusToNext");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 88%; text-align: right;");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "11");
        
        @__ctrl.Disabled = true;
        
        @__ctrl.Value = "0";

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the disabled QOH box. No closing markup follows it in its own method: in control64
    /// the literal from control89 comes next and closes this cell. Its tabindex 12 is also used by
    /// txtStoreQoh and txtRemarks.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control88() {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = "txtQOH";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsDictList jumpFocusToNext");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85%; text-align: right;");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "12");
        
        @__ctrl.Disabled = true;
        
        @__ctrl.Value = "0";

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the markup between the QOH and Store QOH inputs: it closes the QOH cell and opens the
    /// Store QOH cell. With two static strings and one bound slot, it renders static 0, then the
    /// bound text, then static 1, so the bound text lands inside style='...'. Bound text containing
    /// a single quote would end that attribute early.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control89() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.SetStaticString(0, "\r\n                                        </td>\r\n                                        <td class=\"Adjusttd\" style=\'");
        
        @__ctrl.SetStaticString(1, "\'>\r\n                                            ");

        // Without this handler the slot would stay empty, and the cell would render as style=''
        // and always be visible.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control89);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Sets the style of the footer's Store QOH cell and, because control26 attaches it too, of the
    /// header's Store QOH cell, so the whole column shows or hides as one. It reads only hdnReqTo,
    /// never the binding container, which is why one handler serves both controls. Example:
    /// hdnReqTo.Value "P" gives "display:none;" and hides the cell; "S" or an empty value gives
    /// "width: 5%; text-align: right;".
    /// </summary>
    public void __DataBind__control89(object sender, System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

        // CompareString with false compares ordinally, so only an exact uppercase "P" hides the
        // cell; "p" or "P " do not. IIf evaluates both branches, which is harmless here because
        // both are constant strings.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(Microsoft.VisualBasic.Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(hdnReqTo.Value, "P", false) == 0, "display:none;", "width: 5%; text-align: right;"), global::System.Globalization.CultureInfo.CurrentCulture));
    }
    
    /// <summary>
    /// Builds the disabled Store QOH box. control64 adds it right after control89, so it sits
    /// inside the cell whose style that literal binds and is hidden with it when hdnReqTo is "P".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control90() {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = "txtStoreQoh";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clsDictList jumpFocusToNext");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85%; text-align: right;");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "12");
        
        @__ctrl.Disabled = true;
        
        @__ctrl.Value = "0";

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the disabled Reorder Level box. The literal before it in control64 opens a cell with
    /// class Reorder and display: none, so the box stays hidden unless something changes that
    /// cell's style.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control91() {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = "txt_ReqLevel";
        
        @__ctrl.Value = "0";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 86%; text-align: right");
        
        @__ctrl.Disabled = true;
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "14");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the disabled Reorder Qty box, which also sits in a hidden Reorder cell. Like txtPQty
    /// it uses tabindex 11.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control92() {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = "txt_ReoQty";
        
        @__ctrl.Value = "0";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 86%; text-align: right;");
        
        @__ctrl.Disabled = true;
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "11");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Remarks box. Cols 1 and Rows 2 become the textarea's cols and rows attributes,
    /// but the inline width, height and maximum sizes decide how large it looks. Browsers enforce
    /// the maxlength of 100 as the user types into a textarea.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlTextArea __BuildControl__control93() {
        global::System.Web.UI.HtmlControls.HtmlTextArea @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTextArea();
        
        @__ctrl.Cols = 1;
        
        @__ctrl.ID = "txtRemarks";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "jumpFocusToNext");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85%; text-align: left; height: 14px; max-width: 170px; max-height: 30px;");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "12");
        
        @__ctrl.Rows = 2;
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("maxlength", "100");

        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Add button. As a server ImageButton, a click posts back. Inside the repeater's
    /// footer, its CommandName "AddRow" bubbles up as the repeater's ItemCommand, where
    /// e.CommandName tells it apart from Clear.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ImageButton __BuildControl__control94() {
        global::System.Web.UI.WebControls.ImageButton @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ImageButton();

        // The skin is applied before any property is set, so the ImageUrl, CssClass and ToolTip
        // below override anything the page's stylesheet theme supplies.
        @__ctrl.ApplyStyleSheetSkin(this);
        
        // Relative to the page in ~/Indent, so the browser loads ~/Img/OK.png.
        @__ctrl.ImageUrl = "../Img/OK.png";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 1px; width: 16px; height: 16px;");
        
        @__ctrl.CommandName = "AddRow";
        
        @__ctrl.CssClass = "NewButton";
        
        @__ctrl.ID = "StoreReqImagebtnAdd";
        
        @__ctrl.ToolTip = "Add Item";
        
        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the Clear button. Its click bubbles to the repeater's ItemCommand with CommandName
    /// "ClearTxt". It is set up in the same order as Add, with the skin applied first.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ImageButton __BuildControl__control95() {
        global::System.Web.UI.WebControls.ImageButton @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ImageButton();

        @__ctrl.ApplyStyleSheetSkin(this);
        
        @__ctrl.ImageUrl = "../Img/Clear.png";
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 1px; width: 16px; height: 16px;");
        
        @__ctrl.CommandName = "ClearTxt";
        
        @__ctrl.CssClass = "NewButton";
        
        @__ctrl.ID = "StoreReqImagebtnClear";
        
        @__ctrl.ToolTip = "Clear";
        
        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Fills the footer of RptrStoreRequestTable, which is the entry row. Each AddParsedSubObject
    /// appends the next child, and children render in that order. The cells therefore follow the
    /// call order: hidden fields, Category, Alias, Medicine, Unit, Qty, UOM, Pending Qty, QOH,
    /// Store QOH, two Reorder cells, Remarks and buttons. This matches control26's headers one for
    /// one, so moving a call moves an input into another column.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control64(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        // This block of markup is read from the page resource by offset and length (0, 167).
        // Both numbers must match the stored resource, or the header cells of the footer row
        // render wrongly.
        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 167, true));
        
        // The first cell holds only hidden fields; they show nothing but post their values with
        // the form.
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl1;
        @__ctrl1 = this.__BuildControl__control65();
        __parser.AddParsedSubObject(@__ctrl1);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2;
        @__ctrl2 = this.__BuildControl__control66();
        __parser.AddParsedSubObject(@__ctrl2);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3;
        @__ctrl3 = this.__BuildControl__control67();
        __parser.AddParsedSubObject(@__ctrl3);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl4;
        @__ctrl4 = this.__BuildControl__control68();
        __parser.AddParsedSubObject(@__ctrl4);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl5;
        @__ctrl5 = this.__BuildControl__control69();
        __parser.AddParsedSubObject(@__ctrl5);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl6;
        @__ctrl6 = this.__BuildControl__control70();
        __parser.AddParsedSubObject(@__ctrl6);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl7;
        @__ctrl7 = this.__BuildControl__control71();
        __parser.AddParsedSubObject(@__ctrl7);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl8;
        @__ctrl8 = this.__BuildControl__control72();
        __parser.AddParsedSubObject(@__ctrl8);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl9;
        @__ctrl9 = this.__BuildControl__control73();
        __parser.AddParsedSubObject(@__ctrl9);
        
        // This literal closes the hidden-field cell and opens the Category cell; most literals
        // below likewise close one cell and open the next.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 10%;\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl10;
        @__ctrl10 = this.__BuildControl__control74();
        __parser.AddParsedSubObject(@__ctrl10);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl11;
        @__ctrl11 = this.__BuildControl__control75();
        __parser.AddParsedSubObject(@__ctrl11);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 10%;\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl12;
        @__ctrl12 = this.__BuildControl__control76();
        __parser.AddParsedSubObject(@__ctrl12);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 25%;\" class=\"MedName\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl13;
        @__ctrl13 = this.__BuildControl__control77();
        __parser.AddParsedSubObject(@__ctrl13);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl14;
        @__ctrl14 = this.__BuildControl__control78();
        __parser.AddParsedSubObject(@__ctrl14);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 5%;\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlSelect @__ctrl15;
        @__ctrl15 = this.__BuildControl__control79();
        __parser.AddParsedSubObject(@__ctrl15);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl16;
        @__ctrl16 = this.__BuildControl__control83();
        __parser.AddParsedSubObject(@__ctrl16);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl17;
        @__ctrl17 = this.__BuildControl__control84();
        __parser.AddParsedSubObject(@__ctrl17);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n\r\n                                        <td class=\"AdjusttdQty \"  style=\"text-align: right; width: 7%;\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl18;
        @__ctrl18 = this.__BuildControl__control85();
        __parser.AddParsedSubObject(@__ctrl18);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"text-align: right; width:9%;\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl19;
        @__ctrl19 = this.__BuildControl__control86();
        __parser.AddParsedSubObject(@__ctrl19);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 8%; text-align: right;\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl20;
        @__ctrl20 = this.__BuildControl__control87();
        __parser.AddParsedSubObject(@__ctrl20);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 5%; text-align: right;\" class=\"Adjusttd\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl21;
        @__ctrl21 = this.__BuildControl__control88();
        __parser.AddParsedSubObject(@__ctrl21);
        
        // No literal sits between txtQOH and this control, because control89's static text closes
        // the QOH cell itself and opens the Store QOH cell with the bound style.
        global::System.Web.UI.DataBoundLiteralControl @__ctrl22;
        @__ctrl22 = this.__BuildControl__control89();
        __parser.AddParsedSubObject(@__ctrl22);
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl23;
        @__ctrl23 = this.__BuildControl__control90();
        __parser.AddParsedSubObject(@__ctrl23);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n\r\n                                        <td style=\"text-align: right; width: 9%; display: none;\" class=\"Reorder\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl24;
        @__ctrl24 = this.__BuildControl__control91();
        __parser.AddParsedSubObject(@__ctrl24);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"text-align: right; width: 8%; display: none;padding-right:2px\" class=\"Reorder\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl25;
        @__ctrl25 = this.__BuildControl__control92();
        __parser.AddParsedSubObject(@__ctrl25);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"text-align: left; width: 9%;\">\r\n                                            "));
        
        global::System.Web.UI.HtmlControls.HtmlTextArea @__ctrl26;
        @__ctrl26 = this.__BuildControl__control93();
        __parser.AddParsedSubObject(@__ctrl26);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 5%; padding-top: 8px; padding-left: 4px;\">\r\n\r\n                                            "));
        
        global::System.Web.UI.WebControls.ImageButton @__ctrl27;
        @__ctrl27 = this.__BuildControl__control94();
        __parser.AddParsedSubObject(@__ctrl27);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        global::System.Web.UI.WebControls.ImageButton @__ctrl28;
        @__ctrl28 = this.__BuildControl__control95();
        __parser.AddParsedSubObject(@__ctrl28);
        
        // Closes the entry row and the tblStoreRequest table that the header template opened, so
        // every item row between header and footer sits inside one table.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    </table>\r\n                                "));
    }
    
    /// <summary>
    /// Builds the item-table repeater and stores it in the page's RptrStoreRequestTable member. The
    /// three templates are stored as builders and not run yet: the repeater calls control25,
    /// control27 and control64 when it creates its header, each item and its footer.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Repeater __BuildControlRptrStoreRequestTable() {
        global::System.Web.UI.WebControls.Repeater @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Repeater();

        this.RptrStoreRequestTable = @__ctrl;

        @__ctrl.TemplateControl = this;

        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));

        @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27));

        @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control64));

        @__ctrl.ID = "RptrStoreRequestTable";

        return @__ctrl;
    }
    
    /// <summary>
    /// Header template of RptrStoreRequisitions. It adds a single resource literal, so the list
    /// header contains no server controls.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control96(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        // This static markup is also read from the page resource, by offset 167 and length
        // 1000. It must stay in step with the resource the same way.
        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(167, 1000, true));
    }
    
    /// <summary>
    /// Opens each requisition row and its first cell, then writes the row number. Static 0, the
    /// bound number and static 1 render in that order, and hidSlno follows in the same cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control98() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.SetStaticString(0, "\r\n                                    <tr>\r\n                                        <td" +
                " class=\'\' style=\"width: 5%;\">\r\n                                            ");
        
        @__ctrl.SetStaticString(1, "\r\n                                           ");

        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control98);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    public void __DataBind__control98(object sender, System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

        global::System.Web.UI.WebControls.RepeaterItem @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        // ItemIndex counts items from zero, so the first item shows 1 and the tenth shows 10. In
        // the checked context, an index of int.MaxValue would throw OverflowException instead of
        // wrapping around.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(checked(@__container.ItemIndex + 1), global::System.Globalization.CultureInfo.CurrentCulture));
    }
    
    /// <summary>
    /// Builds a hidden field in the first cell; it receives the row's StoreReqSlno when the item
    /// binds.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control99() {
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
        
        @__ctrl.ID = "hidSlno";

        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control99);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    public void __DataBinding__control99(object sender, System.EventArgs e) {
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(sender));

        global::System.Web.UI.WebControls.RepeaterItem @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        // LateIndexGet calls the data item's default indexer with "StoreReqSlno" at run time, so
        // any item with a string indexer works, a DataRowView column for example. Convert.ToString
        // turns null and DBNull into an empty string.
        @__ctrl.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(@__container.DataItem, new object[] {
                    "StoreReqSlno"}, null), global::System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Closes the first cell and writes StoreReqSlno into a hidden cell, then opens the 15% cell
    /// and writes SrNo there. Three static strings and two bound slots render as static 0, slot 0,
    /// static 1, slot 1, static 2.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control100() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(3, 2);

        @__ctrl.SetStaticString(0, "\r\n                                        </td>\r\n                                        <td" +
                " class=\'\' style=\"display: none\">\r\n                                            ");
        
        @__ctrl.SetStaticString(1, "\r\n                                        </td>\r\n                                        <td" +
                " class=\'\' style=\"width: 15%;\">\r\n                                            ");
        
        @__ctrl.SetStaticString(2, "\r\n                                            ");

        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control100);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    public void __DataBind__control100(object sender, System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

        global::System.Web.UI.WebControls.RepeaterItem @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        // Slot 0 takes StoreReqSlno and slot 1 takes SrNo. The slot index decides where each value
        // lands, not the order of these calls.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(@__container.DataItem, new object[] {
                    "StoreReqSlno"}, null), global::System.Globalization.CultureInfo.CurrentCulture));
        
        @__ctrl.SetDataBoundString(1, System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(@__container.DataItem, new object[] {
                    "SrNo"}, null), global::System.Globalization.CultureInfo.CurrentCulture));
    }
    
    /// <summary>
    /// Builds a hidden field in the same 15% cell and binds it to SrNo, so the number shown in that
    /// cell is also posted with the form as hdnDocNo.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control101() {
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
        
        @__ctrl.ID = "hdnDocNo";

        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control101);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    public void __DataBinding__control101(object sender, System.EventArgs e) {
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlInputHidden)(sender));

        global::System.Web.UI.WebControls.RepeaterItem @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        @__ctrl.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(@__container.DataItem, new object[] {
                    "SrNo"}, null), global::System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Writes the remaining cells of each requisition row. Seven static strings and six bound slots
    /// render as static 0, slot 0, and so on through slot 5, then static 6. The cells are 15%, 20%,
    /// 20%, 5%, 15% and one hidden cell, and static 6 opens an empty 2.5% cell that control97's
    /// last literal closes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control102() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(7, 6);

        @__ctrl.SetStaticString(0, "\r\n                                        </td>\r\n                                        <" +
                "td class=\'\' style=\"width: 15%;\">\r\n                                            ");
        
        @__ctrl.SetStaticString(1, "\r\n                                        </td>\r\n                                        <" +
                "td class=\'\' style=\"width: 20%;\">\r\n                                            ");
        
        @__ctrl.SetStaticString(2, "\r\n                                        </td>\r\n                                        <" +
                "td class=\'\' style=\"width: 20%;\">\r\n                                            ");
        
        @__ctrl.SetStaticString(3, "\r\n                                        </td>\r\n                                        <" +
                "td class=\'\' style=\"width: 5%;\">\r\n                                            ");
        
        @__ctrl.SetStaticString(4, "\r\n                                        </td>\r\n                                        <" +
                "td class=\'\' style=\"width: 15%;\">\r\n                                            ");
        
        @__ctrl.SetStaticString(5, "\r\n                                        </td>\r\n                                        <" +
                "td class=\'\' style=\"display: none\">\r\n                                            ");
        
        @__ctrl.SetStaticString(6, "\r\n                                        </td>\r\n                                        <" +
                "td class=\'\' style=\"width: 2.5%;\">\r\n                                            ");

        // The six slots are filled by __DataBind__control102 from the row's fields.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control102);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Shared by every instance of the page class. It is set true after the first constructor reads
    /// the string resource, so later instances skip that read.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Holds the string resource that is read once and kept for later instances.
    /// FrameworkInitialize hands it to each page so that resource-based literals can take their
    /// markup from it.
    /// </summary>
    private static object @__stringResource;
    
    /// <summary>
    /// Sets the page's app-relative path, then loads the string resource, but only on the first
    /// construction.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public indent_storenewrequisition_aspx() {
        this.AppRelativeVirtualPath = "~/Indent/StoreNewRequisition.aspx";
        if ((global::ASP.indent_storenewrequisition_aspx.@__initialized == false)) {
            // The page's markup blocks are read once, from the string resource compiled into this
            // assembly (StoreNewRequisition.aspx.resource.txt).
            global::ASP.indent_storenewrequisition_aspx.@__stringResource = this.ReadStringResource();
            global::ASP.indent_storenewrequisition_aspx.@__initialized = true;
        }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        // The pointer must be set before __BuildControlTree runs. The offsets passed to
        // CreateResourceBasedLiteralControl in control64 and control96 index into this resource,
        // counted from offset 0.
        this.SetStringResourcePointer(global::ASP.indent_storenewrequisition_aspx.@__stringResource, 0);
        this.@__BuildControlTree(this);
    }
    
    /// <summary>
    /// Builds the page's top-level children: a literal with the doctype and the head, which loads
    /// NumOnly.js for the Qty key filter; the form; and a literal that closes body and html. The
    /// head is plain text, not a server control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(indent_storenewrequisition_aspx @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head>\r\n    <title>Store New Requisition</title>\r\n    <script src=\"../Scripts/NumOnly.js\" type=\"text/javascript\"></script>\r\n</head>\r\n<body>\r\n    "));
        
        global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
        @__ctrl1 = this.@__BuildControlform1();
        @__parser.AddParsedSubObject(@__ctrl1);
        
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }
    
    /// <summary>
    /// Builds form1 and its children in render order: hdnmode, hdnReqTo, the item-table repeater in
    /// the StoreRequest div, and the requisition list repeater in the StoreRequisitions div. Both
    /// repeaters sit inside the form, so their inputs and buttons post with it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
        global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
        
        @__ctrl.ID = "form1";
        
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        
        // hdnmode and hdnReqTo are built before both repeaters, so they hold their values when
        // the rows bind.
        this.hdnmode = this.BuildHidden("hdnmode", null, null);
        @__parser.AddParsedSubObject(this.hdnmode);
        
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        
        this.hdnReqTo = this.BuildHidden("hdnReqTo", null, null);
        @__parser.AddParsedSubObject(this.hdnReqTo);
        
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"StoreRequest\">\r\n                                "));
        
        global::System.Web.UI.WebControls.Repeater @__ctrl1;
        @__ctrl1 = this.@__BuildControlRptrStoreRequestTable();
        @__parser.AddParsedSubObject(@__ctrl1);
        
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div class=\"StoreRequisitions\">\r\n                                "));
        
        global::System.Web.UI.WebControls.Repeater @__ctrl2;
        @__ctrl2 = this.@__BuildControlRptrStoreRequisitions();
        @__parser.AddParsedSubObject(@__ctrl2);
        
        // The list's header template opens its table, and this closes it.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </table>\r\n        </div>\r\n    "));
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Header template of RptrStoreRequestTable; it adds only the data-bound literal from
    /// control26.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control26();
        __parser.AddParsedSubObject(@__ctrl1);
    }
    
    /// <summary>
    /// Writes the tblStoreRequest table opening and a header row of fourteen cells. It closes the
    /// header row but leaves the table open, so the item rows follow inside it and the footer
    /// closes it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control26() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        // Opens the table and writes the column titles. The bound slot is the store-QOH title
        // cell's style, picked by hdnReqTo as for the entry row's cell (control89).
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.SetStaticString(0, "\r\n                                    <table id=\"tblStoreRequest\" class=\"GridTable\" style=\"width: 100%;\">\r\n" +
                "                                    <tr class=\"HeaderRow\">\r\n" +
                "                                        <th style=\"width: 5%;\">#</th>\r\n" +
                "                                        <th style=\"width: 10%;\">Category</th>\r\n" +
                "                                        <th style=\"width: 10%;\">Alias</th>\r\n" +
                "                                        <th style=\"width: 25%;\">Medicine</th>\r\n" +
                "                                        <th style=\"width: 5%;\">Unit</th>\r\n" +
                "                                        <th style=\"width: 7%;\">Qty</th>\r\n" +
                "                                        <th style=\"width: 9%;\">UOM</th>\r\n" +
                "                                        <th style=\"width: 8%;\">Pending Qty</th>\r\n" +
                "                                        <th class=\"Adjusttd\" style=\"width: 5%;\">QOH</th>\r\n" +
                "                                        <th class=\"Adjusttd\" style=\'");
        
        @__ctrl.SetStaticString(1, "\'>Store QOH</th>\r\n" +
                "                                        <th class=\"Reorder\" style=\"width: 9%; display: none;\">Reorder Level</th>\r\n" +
                "                                        <th class=\"Reorder\" style=\"width: 8%; display: none;\">Reorder Qty</th>\r\n" +
                "                                        <th style=\"width: 9%;\">Remarks</th>\r\n" +
                "                                        <th style=\"width: 5%;\"></th>\r\n" +
                "                                    </tr>\r\n                                ");

        // Reuses control89's handler. That handler reads only hdnReqTo, so the header and footer
        // Store QOH cells get the same style.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control89);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Item template of RptrStoreRequestTable, run once for each item. Its pieces come from helper
    /// methods rather than from the footer's numbered builders.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        // One row a requisition item, its cells in the order of the entry row (control64).
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td style=\"width: 5%;\">\r\n                                            "));
        
        __parser.AddParsedSubObject(this.BuildAssetHidden());
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        __parser.AddParsedSubObject(this.BuildQohHidden());
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        __parser.AddParsedSubObject(this.BuildBoxQtyHidden());
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        __parser.AddParsedSubObject(this.BuildStripQtyHidden());
        
        __parser.AddParsedSubObject(this.BuildMedicineCells());
        
        __parser.AddParsedSubObject(this.BuildUnitSelect());
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        __parser.AddParsedSubObject(this.BuildUnitHidden());
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        
        __parser.AddParsedSubObject(this.BuildUnitQtyHidden());
        
        __parser.AddParsedSubObject(this.BuildQtyCellStart());
        
        __parser.AddParsedSubObject(this.BuildQtyText());
        
        __parser.AddParsedSubObject(this.BuildUnitQtyCellStart());
        
        __parser.AddParsedSubObject(this.BuildUomText());
        
        __parser.AddParsedSubObject(this.BuildStockCells());
        
        // This literal begins with a closing td, so the markup before it must leave a cell open
        // for it to close.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                "));
    }
    
    /// <summary>
    /// The footer's hidden fields all come from BuildHidden with their own ID; only hdnMedBoxQty
    /// and hdnMedStripQty also pass a second argument.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control65() {
        return this.BuildHidden("hdnAsset", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control66() {
        return this.BuildHidden("hdnQOH", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control67() {
        return this.BuildHidden("hdnMedBoxQty", "MedBoxQty", null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control68() {
        return this.BuildHidden("hdnMedStripQty", "MedStripQty", null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control69() {
        return this.BuildHidden("hdnStoreQoh", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control70() {
        return this.BuildHidden("hdnPQty", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control71() {
        return this.BuildHidden("hdnReqLevel", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control72() {
        return this.BuildHidden("hdnReoQty", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control73() {
        return this.BuildHidden("hdnSlno", null, null);
    }
    
    /// <summary>
    /// The Category, Alias and Medicine boxes share BuildEntryText and differ only in ID and
    /// tabindex. Their tabindex values 7, 8 and 9 put them ahead of Qty at 10 in the tab order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control74() {
        return this.BuildEntryText("txtMedCat", "7");
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control75() {
        return this.BuildHidden("hdnMedCatId", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control76() {
        return this.BuildEntryText("txtMedAlias", "8");
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control77() {
        // The medicine name that the Add button looks up in the Medicines table.
        return this.BuildEntryText("txtMedName", "9");
    }
    
    /// <summary>
    /// Creates a new text box on each call, so each caller gets its own control. The id becomes the
    /// control's ID, the tabindex string is written as given, and the 92% width fills most of the
    /// cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputText BuildEntryText(string id, string tabindex) {
        global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
        
        @__ctrl.ID = id;
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Mandatory jumpFocusToNext");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 92%;");
        
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", tabindex);

        @__ctrl.TemplateControl = this;
        
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control78() {
        return this.BuildHidden("hdnMedId", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlSelect __BuildControl__control79() {
        // The entry row's unit select is the item row's: Sel_Unit with the codes N, S and B.
        return this.BuildUnitSelect();
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control83() {
        return this.BuildHidden("hdnMedUnit", null, null);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control84() {
        return this.BuildHidden("hdnMedUnitQty", null, null);
    }
    
    /// <summary>
    /// Builds the requisition list repeater and stores it in RptrStoreRequisitions. It has a header
    /// template and an item template but no footer.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Repeater __BuildControlRptrStoreRequisitions() {
        global::System.Web.UI.WebControls.Repeater @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Repeater();

        this.RptrStoreRequisitions = @__ctrl;

        @__ctrl.TemplateControl = this;

        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control96));

        @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97));

        @__ctrl.ID = "RptrStoreRequisitions";

        return @__ctrl;
    }
    
    /// <summary>
    /// Item template of RptrStoreRequisitions: five children that alternate bound literals and
    /// hidden fields, then a literal that closes the last cell and the row. Each DataBinding
    /// handler runs when its item binds and reads that item's data.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control97(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control98();
        __parser.AddParsedSubObject(@__ctrl1);
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl2;
        @__ctrl2 = this.__BuildControl__control99();
        __parser.AddParsedSubObject(@__ctrl2);
        
        global::System.Web.UI.DataBoundLiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control100();
        __parser.AddParsedSubObject(@__ctrl3);
        
        global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl4;
        @__ctrl4 = this.__BuildControl__control101();
        __parser.AddParsedSubObject(@__ctrl4);
        
        global::System.Web.UI.DataBoundLiteralControl @__ctrl5;
        @__ctrl5 = this.__BuildControl__control102();
        __parser.AddParsedSubObject(@__ctrl5);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                "));
    }
    
    /// <summary>
    /// Fills control102's six slots from the bound item by field name. Each value passes through
    /// Convert.ToString, then HtmlEncode, before it renders.
    /// </summary>
    public void __DataBind__control102(object sender, System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

        global::System.Web.UI.WebControls.RepeaterItem @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        // Index i of this array fills slot i, so the order must match control102's cells: ReqDate
        // in the first 15% cell, FromDept and ToStore in the 20% cells, Items in 5%, Status in 15%
        // and ReqTo in the hidden cell. A new field also needs another slot and static string in
        // control102, or its index falls past the slots.
        string[] @__fields = new string[] {
                "ReqDate",
                "FromDept",
                "ToStore",
                "Items",
                "Status",
                "ReqTo"};
        for (int @__slot = 0; (@__slot < @__fields.Length); @__slot = (@__slot + 1)) {
            // HtmlEncode turns markup characters into entities, so a department named A&B renders
            // as A&amp;B and a < in a status cannot open a tag.
            @__ctrl.SetDataBoundString(@__slot, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(@__container.DataItem, new object[] {
                                @__fields[@__slot]}, null), global::System.Globalization.CultureInfo.CurrentCulture)));
        }
    }
}
}
