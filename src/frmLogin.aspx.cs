/*
 * Checks the BOID and password against the Client table, fills the session with client and company
 * details, then redirects.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

public partial class frmLogin : System.Web.UI.Page
{
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["mycon"].ConnectionString);
        con.Open();

        SqlCommand cmd = new SqlCommand();
        cmd.Connection = con;
        cmd.CommandText = "select Name, AccountCode, Address from Client where BOID = @boid and Password = @password";
        cmd.Parameters.AddWithValue("@boid", txtBOID.Text);
        cmd.Parameters.AddWithValue("@password", txtPassword.Text);

        SqlDataReader dr = cmd.ExecuteReader();
        // No matching row means the login failed, so the connection is closed before returning
        // with a message.
        if (!dr.Read())
        {
            con.Close();
            lblMessage.Text = "Invalid BOID or password";
            return;
        }
        // Only the first matching row is read, and its fields become session values.
        Session["BOID"] = txtBOID.Text;
        Session["name"] = dr["Name"].ToString();
        Session["acode"] = dr["AccountCode"].ToString();
        Session["add1"] = dr["Address"].ToString();
        con.Close();

        // The company name and address lines come from appSettings keys of the same names.
        foreach (string key in new string[] { "cmp", "cmpadd1", "cmpadd2" })
            Session[key] = ConfigurationManager.AppSettings[key];
        // Goes to the page stored in Session["dp"] if it is set, otherwise to rpFreeShara.aspx.
        Response.Redirect((string)Session["dp"] ?? "rpFreeShara.aspx");
    }
}
