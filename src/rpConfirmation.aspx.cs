/*
 * Renders a printable confirmation report for the session's account. Guests are sent to the login
 * page. Otherwise the header labels are filled from session values, and the rows of the
 * "Confirmation" stored procedure for the query-string date are bound to the grid. Balances then
 * runs the same procedure again with the same account code and date to read the balance columns
 * into labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

public partial class rpConfirmation : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // An empty BOID stores frmConfirmation.aspx under "dp" and transfers to the login page;
        // Server.Transfer ends this response, so nothing below runs for a guest.
        if (Session["BOID"].ToString() == "")
        {
            Session["dp"] = "frmConfirmation.aspx";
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
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "Confirmation";
        cmd.Parameters.AddWithValue("@acode", Session["acode"].ToString());
        // A missing date query value is sent as an empty string rather than null, so the parameter
        // is always supplied to the procedure.
        cmd.Parameters.AddWithValue("@date", Request.QueryString["date"] ?? "");

        DataSet ds = new DataSet();
        SqlDataAdapter adap = new SqlDataAdapter(cmd);
        adap.Fill(ds);

        con.Close();
        // Only the first result set of the procedure is bound to the grid.
        GridView1.DataSource = ds.Tables[0];
        GridView1.DataBind();

        Balances();
    }
    /// <summary>
    /// Executes the procedure a second time with a reader and copies three balance columns into
    /// labels. If several rows come back, each overwrites the labels and the last row wins. With no
    /// rows, the labels keep whatever text the markup gave them.
    /// </summary>
    private void Balances()
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        con.Open();

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = con;
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "Confirmation";
        cmd.Parameters.AddWithValue("@acode", Session["acode"].ToString());
        cmd.Parameters.AddWithValue("@date", Request.QueryString["date"] ?? "");

        SqlDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
            lblbeforeBalance.Text = dr["Before balance"].ToString();
            lblNetAmount.Text = dr["Net Amount"].ToString();
            lblClosingBalance.Text = dr["Closing Balance"].ToString();
        }
        con.Close();

    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
