/*
 * Builds the controls of one repeater row on the requisition page and fills each one from the
 * row's data item when the row is data-bound. Each Build method creates one control, gives it this
 * page as TemplateControl and hooks a DataBinding handler. When the row binds, the handler casts
 * the sender, takes its BindingContainer as the RepeaterItem and reads fields from its DataItem
 * through ItemField. Numbers pass through FormatWhole and free text through HtmlEncode before they
 * reach the markup. The DataBoundLiteralControl builders carry pieces of table-row markup, each
 * closing a cell opened by the control before it, so the row only forms valid cells when the
 * controls render in that order; two handlers also read the page-level fields hdnmode and
 * hdnReqTo, which must be set before the rows bind.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ASP
{
    public partial class indent_storenewrequisition_aspx : global::StoreNewRequisition
    {
        /// <summary>
        /// Reads one column from the row's data item with a late-bound default-index call, the same
        /// as DataItem[field], so any data item with a string indexer, such as a DataRowView,
        /// works; a wrong field name only fails when the row binds.
        /// </summary>
        private static object ItemField(RepeaterItem item, string field)
        {
            return NewLateBinding.LateIndexGet(item.DataItem, new object[] { field }, null);
        }

        /// <summary>
        /// Convert.ToString turns null or DBNull into an empty string, so a missing value renders
        /// as blank text instead of throwing.
        /// </summary>
        private static string ItemText(RepeaterItem item, string field)
        {
            return Convert.ToString(ItemField(item, field), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Uses no decimal places and no digit grouping, so 12345.25 becomes "12345" and not
        /// "12,345.25"; the value must be convertible to decimal.
        /// </summary>
        private static string FormatWhole(object value)
        {
            return Strings.FormatNumber(Conversions.ToDecimal(value), 0, TriState.UseDefault, TriState.UseDefault, TriState.False);
        }

        /// <summary>
        /// The reorder quantity wins whenever it is non-zero, and the fallback field is used only
        /// when it equals 0. For example, REOQTY 40 with Qty 10 gives 40, and REOQTY 0 with Qty 10
        /// gives 10. A database null in the fallback field gives 0, as UnitQtyOrZero does.
        /// </summary>
        private static object ReorderQtyOr(RepeaterItem item, string fallbackField)
        {
            if (!Operators.ConditionalCompareObjectEqual(ItemField(item, "REOQTY"), 0, false))
            {
                return ItemField(item, "REOQTY");
            }
            return Information.IsDBNull(ItemField(item, fallbackField)) ? 0 : ItemField(item, fallbackField);
        }

        /// <summary>
        /// A database null becomes 0 before formatting, so a row with no UnitQty renders "0" and
        /// FormatWhole is never handed a DBNull from here.
        /// </summary>
        private static object UnitQtyOrZero(RepeaterItem item)
        {
            if (!Information.IsDBNull(ItemField(item, "UnitQty")))
            {
                return ItemField(item, "UnitQty");
            }
            return 0;
        }

        /// <summary>
        /// The class attribute is written only when cssClass is non-null, and the handler passed in
        /// copies one field into Value when the row is data-bound.
        /// </summary>
        private HtmlInputHidden BuildHidden(string id, string cssClass, EventHandler binding)
        {
            HtmlInputHidden hidden = new HtmlInputHidden();
            hidden.TemplateControl = this;
            ((IAttributeAccessor)hidden).SetAttribute("type", "hidden");
            if (cssClass != null)
            {
                ((IAttributeAccessor)hidden).SetAttribute("class", cssClass);
            }
            // Every row reuses the same ID; RepeaterItem is a naming container, so the rendered
            // client IDs still differ per row and FindControl on an item returns that row's copy.
            hidden.ID = id;
            hidden.DataBinding += binding;
            return hidden;
        }

        private HtmlInputHidden BuildAssetHidden()
        {
            return BuildHidden("hdnAsset", null, AssetHidden_DataBinding);
        }

        public void AssetHidden_DataBinding(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            // BindingContainer is the RepeaterItem holding the control, which is why each handler
            // can cast it directly; this cast holds only while the control sits inside a repeater
            // row.
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = ItemText(item, "Asset");
        }

        private HtmlInputHidden BuildQohHidden()
        {
            return BuildHidden("hdnQOH", null, QohHidden_DataBinding);
        }

        public void QohHidden_DataBinding(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            // Holds OQOH as raw text from Convert.ToString and not through FormatWhole, so a
            // fractional quantity keeps its decimals here while the OQOH cell shows it with none.
            hidden.Value = ItemText(item, "OQOH");
        }

        private HtmlInputHidden BuildBoxQtyHidden()
        {
            // Unlike the other hidden fields, the box and strip fields carry a class, MedBoxQty or
            // MedStripQty, so they can be selected by class as well as by ID.
            return BuildHidden("hdnMedBoxQty", "MedBoxQty", BoxQtyHidden_DataBinding);
        }

        public void BoxQtyHidden_DataBinding(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = ItemText(item, "Box");
        }

        private HtmlInputHidden BuildStripQtyHidden()
        {
            return BuildHidden("hdnMedStripQty", "MedStripQty", StripQtyHidden_DataBinding);
        }

        public void StripQtyHidden_DataBinding(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = ItemText(item, "MedStrips");
        }

        private DataBoundLiteralControl BuildMedicineCells()
        {
            // Nine static fragments interleave with eight bound strings, rendered as static 0,
            // bound 0, static 1, and so on up to static 8, so bound index n sits between static n
            // and static n+1.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(9, 8);
            literal.TemplateControl = this;
            // Fragment 0 has no opening tag, so bound string 0 (Slno) lands in a cell opened by
            // the control rendered earlier; fragment 8 ends with an open cell that the next
            // control has to close.
            literal.SetStaticString(0, "\r\n                                            ");
            literal.SetStaticString(1, "\r\n                                        </td>\r\n                                        <td style=\"text-align: Left; width: 10%; max-width: 10%; white-space: initial;\" title='");
            literal.SetStaticString(2, "'>\r\n                                            ");
            literal.SetStaticString(3, "\r\n                                        </td>\r\n                                        <td style=\"text-align: Left; width: 10%;\" title='");
            literal.SetStaticString(4, "'>\r\n                                            ");
            literal.SetStaticString(5, "\r\n                                        </td>\r\n                                        <td class='MedName' style=\"text-align: Left; width: 25%; white-space: initial;\"\r\n                                            title='");
            literal.SetStaticString(6, "'>\r\n                                            ");
            literal.SetStaticString(7, "\r\n                                            ");
            literal.SetStaticString(8, "\r\n                                        </td>\r\n                                        <td style=\"width: 5%;\">\r\n                                            ");
            literal.DataBinding += MedicineCells_DataBind;
            return literal;
        }

        public void MedicineCells_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            // Every field but Slno is written twice, first into a title attribute and then as the
            // cell text, and HtmlEncode keeps markup characters in the data from being read as
            // tags.
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(ItemText(item, "Slno")));
            literal.SetDataBoundString(1, HttpUtility.HtmlEncode(ItemText(item, "MedCatName")));
            literal.SetDataBoundString(2, HttpUtility.HtmlEncode(ItemText(item, "MedCatName")));
            literal.SetDataBoundString(3, HttpUtility.HtmlEncode(ItemText(item, "MedAlias")));
            literal.SetDataBoundString(4, HttpUtility.HtmlEncode(ItemText(item, "MedAlias")));
            literal.SetDataBoundString(5, HttpUtility.HtmlEncode(ItemText(item, "MedName")));
            literal.SetDataBoundString(6, HttpUtility.HtmlEncode(ItemText(item, "MedName")));
            // The raw Asset value goes to AssetItem, and its result renders after the medicine
            // name inside the same cell.
            literal.SetDataBoundString(7, AssetItem(ItemField(item, "Asset")));
        }

        private HtmlSelect BuildUnitSelect()
        {
            HtmlSelect select = new HtmlSelect();
            select.TemplateControl = this;
            select.ID = "Sel_Unit";
            ((IAttributeAccessor)select).SetAttribute("class", "jumpFocusToNext input_allocate  Mandatory SelectUnit");
            ((IAttributeAccessor)select).SetAttribute("style", "width:5em; height: 22px; font-size: 12px;");
            // The values N, S and B are what the select posts back; this method sets no selected
            // item, so each row starts on "No.".
            select.Items.Add(new ListItem("No.", "N"));
            select.Items.Add(new ListItem("Pack", "S"));
            select.Items.Add(new ListItem("Box", "B"));
            // Mono's HtmlSelect empties its items whenever it is data-bound, as it is in every
            // repeater row; binding it to a copy of them puts them back.
            select.DataSource = new System.Collections.ArrayList(select.Items);
            // Text and Value name the ListItem properties read from each copied item when the copy
            // is bound back into the list.
            select.DataTextField = "Text";
            select.DataValueField = "Value";
            return select;
        }

        private HtmlInputHidden BuildUnitHidden()
        {
            return BuildHidden("hdnMedUnit", null, UnitHidden_DataBinding);
        }

        public void UnitHidden_DataBinding(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            hidden.Value = ItemText(item, "Unit");
        }

        private HtmlInputHidden BuildUnitQtyHidden()
        {
            return BuildHidden("hdnMedUnitQty", null, UnitQtyHidden_DataBinding);
        }

        public void UnitQtyHidden_DataBinding(object sender, EventArgs e)
        {
            HtmlInputHidden hidden = (HtmlInputHidden)sender;
            RepeaterItem item = (RepeaterItem)hidden.BindingContainer;
            // Stores the unit quantity with null as 0 and no decimals, for example UnitQty 12
            // gives "12".
            hidden.Value = FormatWhole(UnitQtyOrZero(item));
        }

        private DataBoundLiteralControl BuildQtyCellStart()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            // Starts with </td>, closing the cell left open by the control before it, and leaves
            // the quantity cell's title attribute open for bound string 0.
            literal.SetStaticString(0, "\r\n                                        </td>\r\n\r\n                                        <td class=\"AdjusttdQty\" style=\"text-align: right; width: 7%;\" title='");
            literal.SetStaticString(1, "' >\r\n                                            \r\n\r\n                                            ");
            literal.DataBinding += QtyCell_DataBind;
            return literal;
        }

        public void QtyCell_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            // The title always carries the reorder quantity or Qty, even when hdnmode is "Y" and
            // the text box beside it starts at zero.
            literal.SetDataBoundString(0, FormatWhole(ReorderQtyOr(item, "Qty")));
        }

        private HtmlInputText BuildQtyText()
        {
            HtmlInputText text = new HtmlInputText();
            text.TemplateControl = this;
            ((IAttributeAccessor)text).SetAttribute("type", "text");
            text.ID = "txt_Qty";
            ((IAttributeAccessor)text).SetAttribute("class", "Mandatory jumpFocusToNext ");
            ((IAttributeAccessor)text).SetAttribute("autocomplete", "off");
            // MaxLength 5 caps typed input at five characters, so the largest plain entry is
            // 99999.
            text.MaxLength = 5;
            ((IAttributeAccessor)text).SetAttribute("style", "width: 86%; text-align: right;");
            ((IAttributeAccessor)text).SetAttribute("tabindex", "10");
            ((IAttributeAccessor)text).SetAttribute("onkeypress", "return NumOnly(event)");
            text.DataBinding += QtyText_DataBinding;
            return text;
        }

        public void QtyText_DataBinding(object sender, EventArgs e)
        {
            HtmlInputText text = (HtmlInputText)sender;
            RepeaterItem item = (RepeaterItem)text.BindingContainer;
            // Outside mode "Y" the box starts at REOQTY when it is non-zero, otherwise Qty; for
            // example REOQTY 0 and Qty 15 gives "15".
            if (hdnmode.Value != "Y")
            {
                text.Value = FormatWhole(ReorderQtyOr(item, "Qty"));
            }
            else
            {
                // This zero is formatted with two decimals, unlike every other number in the row,
                // so it renders as "0.00" where the culture uses a period.
                text.Value = Strings.FormatNumber(decimal.Zero, 2, TriState.UseDefault, TriState.UseDefault, TriState.False);
            }
        }

        private DataBoundLiteralControl BuildUnitQtyCellStart()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                               \r\n                                        </td>\r\n                                        <td style=\"text-align: right; width: 9%;\" title='");
            literal.SetStaticString(1, "'>\r\n                                            \r\n\r\n                                                ");
            literal.DataBinding += UnitQtyCell_DataBind;
            return literal;
        }

        public void UnitQtyCell_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            // The tooltip shows the stored unit quantity, while the disabled box next to it may
            // show the reorder quantity instead.
            literal.SetDataBoundString(0, FormatWhole(UnitQtyOrZero(item)));
        }

        private HtmlInputText BuildUomText()
        {
            HtmlInputText text = new HtmlInputText();
            text.TemplateControl = this;
            ((IAttributeAccessor)text).SetAttribute("type", "text");
            text.ID = "txtUOM";
            ((IAttributeAccessor)text).SetAttribute("class", "clsDictList jumpFocusToNext");
            ((IAttributeAccessor)text).SetAttribute("style", "width: 83%; text-align: right;");
            ((IAttributeAccessor)text).SetAttribute("tabindex", "13");
            // A disabled input is not sent with a form post, so the value shown here does not come
            // back on postback.
            text.Disabled = true;
            ((IAttributeAccessor)text).SetAttribute("autocomplete", "off");
            text.DataBinding += UomText_DataBinding;
            return text;
        }

        public void UomText_DataBinding(object sender, EventArgs e)
        {
            HtmlInputText text = (HtmlInputText)sender;
            RepeaterItem item = (RepeaterItem)text.BindingContainer;
            // Shows REOQTY when it is non-zero, otherwise UnitQty with null as 0; with REOQTY 24
            // and UnitQty 6 the box shows "24" while hdnMedUnitQty still holds "6".
            text.Value = FormatWhole(ReorderQtyOr(item, "UnitQty"));
        }

        private DataBoundLiteralControl BuildStockCells()
        {
            // Thirteen bound strings fill six data cells, two per cell except the store-QOH cell;
            // the last static fragment leaves one more cell open for the control that follows.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(14, 13);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                        </td>\r\n                                        <td style=\"text-align: right; width: 8%;\" title='");
            literal.SetStaticString(1, "'>\r\n                                            ");
            literal.SetStaticString(2, "\r\n                                        </td>\r\n                                        <td class=\"Adjusttd\" style=\"text-align: right; width: 5%;padding-right:2px\" title='");
            literal.SetStaticString(3, "'>\r\n                                            ");
            literal.SetStaticString(4, "\r\n                                        </td>\r\n                                        <td class=\"Adjusttd\" title='");
            literal.SetStaticString(5, "' style='");
            literal.SetStaticString(6, "'> \r\n                                            ");
            literal.SetStaticString(7, "\r\n                                        </td>\r\n\r\n                                        <td class='Reorder' style=\"width: 9%; text-align: right; display: none;\"\r\n                                            title='");
            literal.SetStaticString(8, "'>\r\n                                            ");
            literal.SetStaticString(9, "\r\n                                        </td>\r\n                                        <td class='Reorder' style=\"width: 8%; text-align: right; display: none;\"\r\n                                            title='");
            literal.SetStaticString(10, "'>\r\n                                            ");
            literal.SetStaticString(11, "\r\n                                        </td>\r\n                                        <td style=\"text-align: Left; width: 9%; max-width: 10%; white-space: initial; word-break: break-word; overflow: hidden; text-overflow: ellipsis;\"\r\n                                            title='");
            literal.SetStaticString(12, "'>\r\n                                           \r\n\r\n                                            ");
            literal.SetStaticString(13, "\r\n                                        </td>\r\n                                        <td style=\"width: 5%; font-size: 12px; padding-top: 8px; padding-left: 4px;\">\r\n                                            ");
            literal.DataBinding += StockCells_DataBind;
            return literal;
        }

        public void StockCells_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            RepeaterItem item = (RepeaterItem)literal.BindingContainer;
            // Each field fills a title and then the visible cell text, but for the store-QOH cell:
            // its title (4), its style (5), hidden when hdnReqTo is "P" as in the entry row, then
            // its text (6).
            literal.SetDataBoundString(0, FormatWhole(ItemField(item, "PQty")));
            literal.SetDataBoundString(1, FormatWhole(ItemField(item, "PQty")));
            literal.SetDataBoundString(2, FormatWhole(ItemField(item, "OQOH")));
            literal.SetDataBoundString(3, FormatWhole(ItemField(item, "OQOH")));
            literal.SetDataBoundString(4, FormatWhole(ItemField(item, "StoreQOH")));
            // Only the exact, case-sensitive value "P" hides the cell; every other value gets the
            // visible width and alignment.
            literal.SetDataBoundString(5, hdnReqTo.Value == "P" ? "display:none;" : "width: 5%; text-align: right;");
            literal.SetDataBoundString(6, FormatWhole(ItemField(item, "StoreQOH")));
            // ReqLevel and REOQTY go into cells of class Reorder that render with display:none, so
            // their values are in the markup but hidden unless something later changes that style.
            literal.SetDataBoundString(7, FormatWhole(ItemField(item, "ReqLevel")));
            literal.SetDataBoundString(8, FormatWhole(ItemField(item, "ReqLevel")));
            literal.SetDataBoundString(9, FormatWhole(ItemField(item, "REOQTY")));
            literal.SetDataBoundString(10, FormatWhole(ItemField(item, "REOQTY")));
            // Remarks is the only free text in these cells, so it is the only field here that is
            // HTML-encoded; the numbers from FormatWhole are written as they are.
            literal.SetDataBoundString(11, HttpUtility.HtmlEncode(ItemText(item, "Remarks")));
            literal.SetDataBoundString(12, HttpUtility.HtmlEncode(ItemText(item, "Remarks")));
        }
    }
}
