/*
 * Switches the shared page header between a guest state and a signed-in state on every load,
 * depending on whether the session's BOID value is empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MasterPage : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // An empty BOID counts as not signed in, so the link leads to the login page; otherwise it
        // leads to logout and the greeting shows the session's name value.
        if (Session["BOID"].ToString() == "")
        {
            hpLog.Text = "Log In";
            hpLog.NavigateUrl = "frmLogin.aspx";
            lblGreting.Text = "Welcome : Guest";
        }
        else
        {
            hpLog.Text = "Log Out";
            hpLog.NavigateUrl = "frmLogout.aspx";
            lblGreting.Text = "Welcome : " + Session["name"].ToString();
        }
    }
}
