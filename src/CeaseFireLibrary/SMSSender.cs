using System;
using System.Configuration;
using System.Net;

namespace CeaseFireLibrary
{
    /// <summary>
    /// Sends text messages through the SMS gateway at the SMSGatewayURL appSetting
    /// </summary>
    public static class SMSSender
    {
        /// <summary>
        /// Sends the message to the number; returns the gateway's answer, "Success" when it was sent
        /// </summary>
        public static string SendSMSOnly(string mobileNo, string message)
        {
            using (WebClient client = new WebClient())
            {
                return client.DownloadString(ConfigurationManager.AppSettings["SMSGatewayURL"] + "?mobileno=" + Uri.EscapeDataString(mobileNo) + "&message=" + Uri.EscapeDataString(message));
            }
        }
    }
}
