/*
 * Drives the Store New Requisition page over HTTP the way a browser would. RequisitionPage fetches
 * the page HTML, rebuilds the posted form from that HTML with regular expressions, and posts it
 * back with an image-button click so the page's repeater item commands run. Each post replaces
 * Html, so the ItemRows, EntryRow and Header slices read the latest response. The tests open the
 * page with different query strings, type into the entry row, press add or clear, and match the
 * returned markup against App_Data and the expected field values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;

/// <summary>The Store New Requisition page as a browser sees it: its HTML, and its form posted back.</summary>
internal sealed class RequisitionPage
{
    /// <summary>
    /// Shared by every page instance and every test, so requests reuse one client.
    /// </summary>
    private static readonly HttpClient Client = new HttpClient();
    private readonly string url;

    private RequisitionPage(string url, string html)
    {
        this.url = url;
        Html = html;
    }

    /// <summary>
    /// Press overwrites this with each postback's response, so later reads see the page after the
    /// click.
    /// </summary>
    public string Html { get; private set; }

    /// <summary>The rows of the entry table between its header and its entry row.</summary>
    public string ItemRows => Between("class=\"HeaderRow\"", "class=\"EntryRow\"");

    /// <summary>
    /// Runs from the entry row to the first closing table tag after it, so it covers the entry row
    /// and anything after it in that table.
    /// </summary>
    public string EntryRow => Between("class=\"EntryRow\"", "</table>");

    /// <summary>
    /// Ends at the first row close after the header's start, so it holds only the header cells.
    /// </summary>
    public string Header => Between("class=\"HeaderRow\"", "</tr>");

    public static async Task<RequisitionPage> Open(string query = "")
    {
        // The query is appended as given, so callers pass the leading "?".
        string url = (Environment.GetEnvironmentVariable("STORE_REQUISITION_URL") ?? "http://127.0.0.1:8080/Indent/StoreNewRequisition.aspx") + query;
        return new RequisitionPage(url, await Client.GetStringAsync(url));
    }

    /// <summary>Types into the entry row's fields (by control ID), then presses one of its image buttons.</summary>
    public async Task Press(string button, params (string Id, string Value)[] entry)
    {
        Dictionary<string, string> form = FormFields();
        // Takes the naming prefix, such as RptrStoreRequestTable$ctl01$, from the add button's
        // name, so typed IDs and the pressed button land in the entry row's controls.
        string prefix = Regex.Match(Html, "name=\"(RptrStoreRequestTable\\$ctl\\d+\\$)StoreReqImagebtnAdd\"").Groups[1].Value;
        foreach ((string id, string value) in entry)
        {
            form[prefix + id] = value;
        }
        // An image button posts its click point as name.x and name.y, and ASP.NET treats that pair
        // as the click that raises the repeater's ItemCommand for that button.
        form[prefix + button + ".x"] = "4";
        form[prefix + button + ".y"] = "4";
        HttpResponseMessage response = await Client.PostAsync(url, new FormUrlEncodedContent(form));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Html = await response.Content.ReadAsStringAsync();
    }

    /// <summary>What the browser posts: enabled inputs, text areas and each select's chosen option.</summary>
    private Dictionary<string, string> FormFields()
    {
        var form = new Dictionary<string, string>();
        // Only double-quoted attributes are read. Disabled inputs are left out, as a browser
        // leaves them out, and image buttons are left out so only the pressed one is posted.
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
        {
            var attributes = new Dictionary<string, string>();
            foreach (Match attribute in Regex.Matches(input.Value, "(\\w+)=\"([^\"]*)\""))
            {
                attributes[attribute.Groups[1].Value] = WebUtility.HtmlDecode(attribute.Groups[2].Value);
            }
            if (attributes.ContainsKey("name") && attributes["type"] != "image" && !attributes.ContainsKey("disabled"))
            {
                form[attributes["name"]] = attributes.GetValueOrDefault("value", "");
            }
        }
        // The name must be the first attribute of the textarea for this pattern to find it.
        foreach (Match area in Regex.Matches(Html, "<textarea name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
        {
            form[area.Groups[1].Value] = WebUtility.HtmlDecode(area.Groups[2].Value);
        }
        foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            // The chosen option must be written exactly as selected="selected" before its value;
            // otherwise the first option's value is posted, as a browser does when nothing is
            // chosen.
            Match chosen = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
            form[select.Groups[1].Value] = chosen.Success ? chosen.Groups[1].Value : Regex.Match(select.Groups[2].Value, "value=\"([^\"]*)\"").Groups[1].Value;
        }
        return form;
    }

    private string Between(string start, string end)
    {
        int from = Html.IndexOf(start, StringComparison.Ordinal);
        Assert.True(from >= 0, "missing " + start);
        // The end text is searched from the start position, so earlier matches of it are skipped.
        return Html.Substring(from, Html.IndexOf(end, from, StringComparison.Ordinal) - from);
    }
}

public class StoreNewRequisitionTests
{
    /// <summary>
    /// The single-quoted style the markup puts on Store QOH cells when ReqTo is P.
    /// </summary>
    private const string StoreQohHidden = "style='display:none;'";

    /// <summary>The value of the named input in the entry table's rows, in row order.</summary>
    private static List<string> Values(string html, string id) =>
        Regex.Matches(html, "name=\"RptrStoreRequestTable\\$ctl\\d+\\$" + id + "\"[^>]*?value=\"([^\"]*)\"").Select(m => m.Groups[1].Value).ToList();

    [Fact]
    public async Task Open_ShowsHeaderEntryRowAndRequisitionList()
    {
        RequisitionPage page = await RequisitionPage.Open();

        Assert.Contains(">Medicine</th>", page.Header);
        Assert.Contains("style='width: 5%; text-align: right;'>Store QOH</th>", page.Header);
        Assert.DoesNotContain("<tr>", page.ItemRows);
        Assert.Matches("name=\"RptrStoreRequestTable\\$ctl01\\$txt_Qty\"", page.EntryRow);
        Assert.Matches("<option value=\"N\">No.</option>\\s*<option value=\"S\">Pack</option>\\s*<option value=\"B\">Box</option>", page.EntryRow);
        Assert.Matches("type=\"image\"[^>]*StoreReqImagebtnAdd[^>]*src=\"../Img/OK.png\"", page.EntryRow);
        Assert.Matches("type=\"image\"[^>]*StoreReqImagebtnClear[^>]*src=\"../Img/Clear.png\"", page.EntryRow);

        // Resolved from the test output directory, four levels up to the web project's data file.
        string data = Path.Combine(AppContext.BaseDirectory, "../../../../web/App_Data/StoreNewRequisition.xml");
        XElement[] requisitions = XDocument.Load(data).Root.Elements("StoreRequisitions").ToArray();
        string list = page.Html.Substring(page.Html.IndexOf("tblStoreRequisitions", StringComparison.Ordinal));
        // One hdnDocNo hidden input per StoreRequisitions element, so the list has exactly one row
        // for each stored requisition.
        Assert.Equal(requisitions.Length, Regex.Matches(list, "name=\"[^\"]*hdnDocNo\"").Count);
        for (int i = 0; i < requisitions.Length; i++)
        {
            string[] cells = new[] { "StoreReqSlno", "SrNo", "ReqDate", "FromDept", "ToStore", "Items", "Status", "ReqTo" }
                .Select(name => Regex.Escape(WebUtility.HtmlEncode((string)requisitions[i].Element(name)))).ToArray();
            // Each list row shows its position counted from 1, then the hidden Slno, then the
            // cells in the order listed, HTML-encoded, with an optional hdnDocNo input after any
            // cell.
            Assert.Matches("style=\"width: 5%;\">\\s*" + (i + 1) + "\\s*<input[^>]*hidSlno[^>]*value=\"" + cells[0] + "\" />\\s*</td>\\s*<td[^>]*>\\s*"
                + string.Join("\\s*(<input[^>]*hdnDocNo[^>]*/>\\s*)?</td>\\s*<td[^>]*>\\s*", cells) + "\\s*</td>", list);
        }
    }

    [Fact]
    public async Task ReqToP_HidesTheStoreQohCells()
    {
        RequisitionPage store = await RequisitionPage.Open();
        RequisitionPage purchase = await RequisitionPage.Open("?ReqTo=P");

        // Without ReqTo the hidden style appears nowhere on the page.
        Assert.DoesNotContain(StoreQohHidden, store.Html);
        Assert.Contains(StoreQohHidden + ">Store QOH</th>", purchase.Header);
        Assert.Matches("<td class=\"Adjusttd\" " + StoreQohHidden + ">\\s*<input[^>]*txtStoreQoh", purchase.EntryRow);
    }

    [Fact]
    public async Task AddRow_AddsNumberedRowsByTheReorderRule()
    {
        RequisitionPage page = await RequisitionPage.Open();

        // The ampersand in the remark checks encoding: it must come back as &amp; in both the
        // title and the text.
        await page.Press("StoreReqImagebtnAdd", ("txtMedName", "paracetamol 500MG TABLET"), ("txt_Qty", "10"), ("Sel_Unit", "S"), ("txtRemarks", "urgent & sealed"));
        // The second add posts the page returned by the first, so the first row survives in
        // ViewState and this one is numbered 2.
        await page.Press("StoreReqImagebtnAdd", ("txtMedName", "Blood Pressure Monitor"), ("txt_Qty", "3"), ("Sel_Unit", "B"), ("txtRemarks", ""));

        string[] rows = page.ItemRows.Split("<tr>").Skip(1).ToArray();
        Assert.Equal(2, rows.Length);
        // REOQTY 40 fills quantity and UOM; the UOM title keeps UnitQty, 10 packs of 10.
        Assert.Matches("<input[^>]*hdnMedStripQty[^>]*/>\\s*1\\s*</td>\\s*<td[^>]*title='Analgesics'>\\s*Analgesics\\s*</td>\\s*<td[^>]*title='PCM500'>\\s*PCM500\\s*</td>", rows[0]);
        Assert.Matches("title='Paracetamol 500mg Tablet'>\\s*Paracetamol 500mg Tablet\\s*</td>", rows[0]);
        Assert.Equal(new[] { "40" }, Values(rows[0], "txt_Qty"));
        Assert.Equal(new[] { "40" }, Values(rows[0], "txtUOM"));
        Assert.Equal(new[] { "S", "100" }, Values(rows[0], "hdnMedUnit").Concat(Values(rows[0], "hdnMedUnitQty")));
        // The cells after UOM are checked in order with matching title attributes; the 2400 cell
        // carries the same right alignment as the Store QOH header.
        Assert.Matches("title='30'>\\s*30\\s*</td>\\s*<td[^>]*title='120'>\\s*120\\s*</td>\\s*<td[^>]*title='2400' style='width: 5%; text-align: right;'>\\s*2400\\s*</td>"
            + "\\s*<td[^>]*\\s*title='50'>\\s*50\\s*</td>\\s*<td[^>]*\\s*title='40'>\\s*40\\s*</td>\\s*<td[^>]*\\s*title='urgent &amp; sealed'>\\s*urgent &amp; sealed\\s*</td>", rows[0]);
        Assert.DoesNotContain("AssetItem", rows[0]);
        // REOQTY 0: the quantity as typed, and UOM 3 boxes of 4; an asset, so the marker follows the name.
        Assert.Matches("\\s2\\s*</td>", rows[1]);
        Assert.Matches("Blood Pressure Monitor\\s*<span class=\"AssetItem\"", rows[1]);
        Assert.Equal(new[] { "3" }, Values(rows[1], "txt_Qty"));
        Assert.Equal(new[] { "12" }, Values(rows[1], "txtUOM"));
        // Once "0" in display-only boxes and the unit options are removed, no value attribute
        // remains, so binding again emptied the entry row.
        Assert.DoesNotContain("value=", page.EntryRow.Replace("value=\"0\"", "").Replace("<option value=", ""));
    }

    [Fact]
    public async Task AddRow_StartsAtZeroInModeYAndHidesStoreQohForReqToP()
    {
        RequisitionPage page = await RequisitionPage.Open("?mode=Y&ReqTo=P");

        await page.Press("StoreReqImagebtnAdd", ("txtMedName", "Amoxicillin 250mg Capsule"), ("txt_Qty", "2"), ("Sel_Unit", "N"));

        // In mode Y the added row's quantity starts at 0.00, not at the typed 2.
        Assert.Equal(new[] { "0.00" }, Values(page.ItemRows, "txt_Qty"));
        // The cell titled 900 in the added row carries the hidden style when ReqTo is P.
        Assert.Contains("title='900' " + StoreQohHidden, page.ItemRows);
    }

    [Fact]
    public async Task AddRow_AddsNothingForAnUnknownNameOrAnEmptyQuantity()
    {
        RequisitionPage page = await RequisitionPage.Open();

        // FindMedicine returns null for a name not in Medicines, so AddRow returns before touching
        // the requisition.
        await page.Press("StoreReqImagebtnAdd", ("txtMedName", "Unknown Syrup"), ("txt_Qty", "5"));
        // An empty quantity fails decimal.TryParse, so the known medicine is not added either.
        await page.Press("StoreReqImagebtnAdd", ("txtMedName", "Amoxicillin 250mg Capsule"), ("txt_Qty", ""));

        Assert.DoesNotContain("<tr>", page.ItemRows);
    }

    [Fact]
    public async Task ClearTxt_EmptiesTheEntryRow()
    {
        RequisitionPage page = await RequisitionPage.Open();

        // txtUOM is not typed, because a disabled input is not posted; ClearEntryRow still resets
        // it to "0".
        await page.Press("StoreReqImagebtnClear", ("txtMedName", "Amoxicillin 250mg Capsule"), ("txtMedCat", "Antibiotics"), ("txt_Qty", "7"), ("Sel_Unit", "B"), ("hdnMedUnit", "B"), ("txtRemarks", "for ward"));

        Assert.All(new[] { "txtMedName", "txtMedCat", "txt_Qty", "hdnMedUnit" }.SelectMany(id => Values(page.EntryRow, id)), value => Assert.Equal("", value));
        // SelectedIndex 0 selects the first option, N.
        Assert.Contains("<option selected=\"selected\" value=\"N\">", page.EntryRow);
        Assert.Matches("<textarea[^>]*txtRemarks[^>]*></textarea>", page.EntryRow);
        Assert.Equal(new[] { "0" }, Values(page.EntryRow, "txtUOM"));
    }
}
