// Stand-in for the AjaxControlToolkit assembly, which no registry here serves: the two extenders
// that login.aspx registers, with just the properties that its markup sets.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Plain stand-in for the validator's callout: the validator shows its own message in its place
    /// </summary>
    public class ValidatorCalloutExtender : Control
    {
        /// <summary>
        /// ID of the validator that it extends
        /// </summary>
        public string TargetControlID { get; set; }
    }

    /// <summary>
    /// Lets only the valid characters be typed into its text box
    /// </summary>
    public class FilteredTextBoxExtender : Control
    {
        /// <summary>
        /// ID of the text box that it filters
        /// </summary>
        public string TargetControlID { get; set; }

        /// <summary>
        /// Characters that may be typed
        /// </summary>
        public string ValidChars { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            WebControl target = (WebControl)NamingContainer.FindControl(TargetControlID);
            target.Attributes["onkeypress"] = "return event.charCode < 32 || '" + ValidChars + "'.indexOf(String.fromCharCode(event.charCode)) >= 0;";
        }
    }
}
