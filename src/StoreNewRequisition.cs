using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of ~/Indent/StoreNewRequisition.aspx, where a department builds a new requisition
/// of medicines from its store. The medicines and the requisitions already made are read from
/// App_Data; the requisition being built is kept in ViewState.
/// </summary>
public class StoreNewRequisition : Page
{
    protected HtmlInputHidden hdnmode;
    protected HtmlInputHidden hdnReqTo;
    protected Repeater RptrStoreRequestTable;
    protected Repeater RptrStoreRequisitions;

    protected void Page_Init(object sender, EventArgs e)
    {
        RptrStoreRequestTable.ItemCommand += RptrStoreRequestTable_ItemCommand;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            hdnmode.Value = Request.QueryString["mode"];
            hdnReqTo.Value = Request.QueryString["ReqTo"];
            BindRequisition();
            RptrStoreRequisitions.DataSource = ReadData().Tables["StoreRequisitions"];
            RptrStoreRequisitions.DataBind();
        }
    }

    /// <summary>The asset marker that follows the medicine name, for a medicine whose Asset is true.</summary>
    protected string AssetItem(object asset)
    {
        return string.Equals(Convert.ToString(asset), "true", StringComparison.OrdinalIgnoreCase) ? "<span class=\"AssetItem\" title=\"Asset\">(Asset)</span>" : string.Empty;
    }

    private void RptrStoreRequestTable_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        if (e.CommandName == "AddRow")
        {
            AddRow(e.Item);
        }
        else if (e.CommandName == "ClearTxt")
        {
            ClearEntryRow(e.Item);
        }
    }

    /// <summary>
    /// Adds the medicine named in the entry row to the requisition, with the entry's quantity, unit
    /// and remarks, and binds again, which also empties the entry row. An unknown name or a
    /// quantity that is not a number adds nothing.
    /// </summary>
    private void AddRow(RepeaterItem entry)
    {
        DataRow medicine = FindMedicine(((HtmlInputText)entry.FindControl("txtMedName")).Value);
        decimal qty;
        if (medicine == null || !decimal.TryParse(((HtmlInputText)entry.FindControl("txt_Qty")).Value, out qty))
        {
            return;
        }
        string unit = ((HtmlSelect)entry.FindControl("Sel_Unit")).Value;
        DataTable table = Requisition;
        DataRow row = table.NewRow();
        foreach (DataColumn column in medicine.Table.Columns)
        {
            row[column.ColumnName] = medicine[column];
        }
        row["Slno"] = table.Rows.Count + 1;
        row["Qty"] = qty;
        row["Unit"] = unit;
        row["UnitQty"] = qty * (unit == "S" ? Convert.ToDecimal(medicine["MedStrips"]) : unit == "B" ? Convert.ToDecimal(medicine["Box"]) : 1);
        row["Remarks"] = ((HtmlTextArea)entry.FindControl("txtRemarks")).Value;
        table.Rows.Add(row);
        ViewState["Requisition"] = table;
        BindRequisition();
    }

    /// <summary>Sets the entry row's fields back to their defaults: "0" in the display-only boxes.</summary>
    private static void ClearEntryRow(RepeaterItem entry)
    {
        foreach (Control control in entry.Controls)
        {
            if (control is HtmlInputControl input)
            {
                input.Value = input.Disabled ? "0" : string.Empty;
            }
            else if (control is HtmlTextArea textArea)
            {
                textArea.Value = string.Empty;
            }
            else if (control is HtmlSelect select)
            {
                select.SelectedIndex = 0;
            }
        }
    }

    private DataRow FindMedicine(string name)
    {
        foreach (DataRow medicine in ReadData().Tables["Medicines"].Rows)
        {
            if (string.Equals(Convert.ToString(medicine["MedName"]), name, StringComparison.OrdinalIgnoreCase))
            {
                return medicine;
            }
        }
        return null;
    }

    /// <summary>The requisition being built: the Medicines columns and the entry's own.</summary>
    private DataTable Requisition
    {
        get
        {
            DataTable table = (DataTable)ViewState["Requisition"];
            if (table == null)
            {
                table = ReadData().Tables["Medicines"].Clone();
                table.Columns.Add("Slno", typeof(int));
                table.Columns.Add("Qty", typeof(decimal));
                table.Columns.Add("Unit");
                table.Columns.Add("UnitQty", typeof(decimal));
                table.Columns.Add("Remarks");
            }
            return table;
        }
    }

    private void BindRequisition()
    {
        RptrStoreRequestTable.DataSource = Requisition;
        RptrStoreRequestTable.DataBind();
    }

    private DataSet ReadData()
    {
        DataSet data = new DataSet();
        data.ReadXml(Server.MapPath("~/App_Data/StoreNewRequisition.xml"));
        return data;
    }
}
