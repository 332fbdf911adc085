using System;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Message : System.Web.UI.UserControl
{
    #region Protected Partial Data Declaration
    /// <summary>
    /// Control for lblMessage
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblMessage;
    #endregion

    /// <summary>
    /// Kinds of message, each with its own style
    /// </summary>
    public enum MessageType
    {
        Error,
        Success
    }

    /// <summary>
    /// Shows the text, styled by its type
    /// </summary>
    public void Show(MessageType type, string text)
    {
        lblMessage.Text = text;
        lblMessage.CssClass = type.ToString();
        Visible = true;
    }
}
