/*
 * Lists the session account's ledger entries between two query-string dates. Guests are sent to
 * login, the header labels come from session values, and the matching rows are bound to the grid.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

public partial class rpLedger : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["BOID"].ToString() == "")
        {
            // An empty BOID stores rpLedger.aspx under "dp" and transfers to the login page,
            // ending this response.
            Session["dp"] = "rpLedger.aspx";
            Server.Transfer("frmLogin.aspx");
        }

        lblPrintDate.Text = System.DateTime.Today.ToShortDateString();
        lblCompany.Text = Session["cmp"].ToString();
        lblcadd1.Text = Session["cmpadd1"].ToString();
        lblcadd2.Text = Session["cmpadd2"].ToString();
        lblName.Text = Session["name"].ToString();
        lblCode.Text = Session["acode"].ToString();
        lblBOID.Text = Session["boid"].ToString();
        lbladd1.Text = Session["add1"].ToString();

        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        con.Open();

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = con;
        // BETWEEN includes both end dates. Particulars and narration are joined with a comma into
        // one column. Under SQL Server's default settings, a NULL in either part makes the joined
        // text NULL.
        cmd.CommandText = "select VoucherNo, Traqdedate, (Particuler + ', ' + Narration) as 'particuler', Quantity, Rate, Debit, Credit, Commision, Balance from Ledger where AccountCode = @acode and Traqdedate between @tdate and @tdate2";
        cmd.Parameters.AddWithValue("@acode", Session["acode"].ToString());
        // A missing date1 or date2 is sent as an empty string, so both parameters are always
        // supplied.
        cmd.Parameters.AddWithValue("@tdate", Request.QueryString["date1"] ?? "");
        cmd.Parameters.AddWithValue("@tdate2", Request.QueryString["date2"] ?? "");

        DataSet ds = new DataSet();
        SqlDataAdapter adap = new SqlDataAdapter(cmd);
        adap.Fill(ds);

        con.Close();
        GridView1.DataSource = ds.Tables[0];
        GridView1.DataBind();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
