/*
 * On the first request only, reads a numeric UserID from the request, loads that user, and fills
 * two grids: the user's own row and that user's transactions. Postbacks bind nothing again.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using QuasaLia.WADAL.Users;

public partial class AccountingApplication_UserAccountDetail : System.Web.UI.Page
{
    private QuasaLia.WADAL.Users.User dalUser = new QuasaLia.WADAL.Users.User();
    QuasaLia.WADAL.Users.UserTransaction dalTrans = new UserTransaction();

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing or non-numeric UserID leaves both grids empty.
        if (!IsPostBack && int.TryParse(Request["UserID"], out _))
        {
            QuasaLia.WAModel.Users.User userModel = dalUser.GetModel(int.Parse(Request["UserID"]));
            // Both grids are filtered by the UserID of the loaded model, not by the raw request
            // value.
            this.BindTransactions(userModel.UserID);
            this.BindUser(userModel.UserID);
        }
    }

    private void BindUser(int userId)
    {
        gvUser.DataSource = dalUser.GetList("UserID=" + userId).Tables[0];
        gvUser.DataBind();
    }

    private void BindTransactions(int userId)
    {
        gvUserTransactions.DataSource = dalTrans.GetList("UserID=" + userId, "TransactionCategory, TransactionType").Tables[0];
        gvUserTransactions.DataBind();
    }

}
