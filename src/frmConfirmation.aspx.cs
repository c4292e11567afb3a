/*
 * Sends the typed date to the confirmation report page via the query string.
 */
using System;

public partial class frmConfirmation : System.Web.UI.Page
{
    protected void btnShow_Click(object sender, EventArgs e)
    {
        Response.Redirect("rpConfirmation.aspx?date=" + txtDate.Text);
    }
}
