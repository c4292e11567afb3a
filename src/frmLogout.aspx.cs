/*
 * Ends the session and sends the user back to the login page.
 */
using System;

public partial class frmLogout : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Session.Abandon();
        Response.Redirect("frmLogin.aspx");
    }
}
