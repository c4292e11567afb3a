/*
 * Forwards both typed dates to rpLedger.aspx as the query parameters date1 and date2.
 */
using System;

public partial class frmLedger : System.Web.UI.Page
{
    protected void btnShow_Click(object sender, EventArgs e)
    {
        Response.Redirect("rpLedger.aspx?date1=" + txtDate1.Text + "&date2=" + txtDate2.Text);
    }
}
