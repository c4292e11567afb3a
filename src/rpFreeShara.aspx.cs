/*
 * Shows the free-share holdings of the session's account. Page_Load sends guests to login, fills
 * the header labels from session values, and binds every FreeShare row for the account with
 * computed PipeLine and Total columns. It then calls TotalBalance and Balance, which run their own
 * queries on the same account code. Each method opens and closes its own connection, and the two
 * helpers write to separate labels.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

public partial class rpFreeShara : System.Web.UI.Page
{
    /// <summary>
    /// Sums MarketPrice * TotalQty over all the account's rows; for example, rows of 10×5 and 20×2
    /// give 90. With no rows SQL SUM yields NULL, which ToString renders as empty text after the
    /// colon.
    /// </summary>
    private void TotalBalance()
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        con.Open();
        
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = con;
        cmd.CommandText = "select sum(MarketPrice * TotalQty) as 'Total' from FreeShare where AccountCode = @acode";
        cmd.Parameters.AddWithValue("@acode", Session["acode"].ToString());

        SqlDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
            lblTotalBalance.Text = "Total Balance of Free Share : " + dr["Total"].ToString();
        }  
        con.Close();
    }

    /// <summary>
    /// Reads the previous and current ledger balances. The dates in the labels are yesterday and
    /// today by the server clock, not values from the data. When several rows match, the last row's
    /// values remain.
    /// </summary>
    private void Balance()
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        con.Open();

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = con;
        cmd.CommandText = "select BalancePre, BalanceCurrent from FreeShare where AccountCode = @acode";
        cmd.Parameters.AddWithValue("@acode", Session["acode"].ToString());

        SqlDataReader dr = cmd.ExecuteReader();
        while (dr.Read())
        {
            lblBalancePre.Text = "Ledger Balance as on " + System.DateTime.Today.AddDays(-1).ToShortDateString() + " : " + dr["BalancePre"].ToString();
            lblBalancePost.Text = "Ledger Balance as on " + System.DateTime.Today.ToShortDateString() + " : " + dr["BalanceCurrent"].ToString();
        }
        con.Close();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["BOID"].ToString() == "")
        {
            // An empty BOID stores rpFreeShara.aspx under "dp" before transferring to login.
            Session["dp"] = "rpFreeShara.aspx";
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
        // PipeLine is TotalQty minus FreeQty (total 100, free 60 gives 40). Total is the same
        // per-row product that TotalBalance adds up.
        cmd.CommandText = "select *, (TotalQty-FreeQty) as 'PipeLine', (MarketPrice * TotalQty) as 'Total' from FreeShare where AccountCode = @acode";
        cmd.Parameters.AddWithValue("@acode", Session["acode"].ToString());

        DataSet ds = new DataSet();
        SqlDataAdapter adap = new SqlDataAdapter(cmd);
        adap.Fill(ds);

        con.Close();
        GridView1.DataSource = ds.Tables[0];
        GridView1.DataBind();

        TotalBalance();
        Balance();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
