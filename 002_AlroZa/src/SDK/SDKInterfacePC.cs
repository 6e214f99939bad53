/*
 * SDK implementation with no native side. It reports the Debug channel, a fixed app version and
 * fixed identifiers, logs payment arguments instead of paying, and quits when asked to restart.
 * Unlike the Default class it reports IsUseSDKLogin as true while HadLogin stays false. Callers
 * that check both therefore see SDK login enabled but no user logged in.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SDK
{
   

    class SDKInterfacePC : SDKInterface
    {
        public SDKInterfacePC()
        {
        }

        public override int GetAppId()
        {
            return 80;
        }
        public override string GetMacAddr()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public override int GetChannel()
        {
            // The channel comes from ChannelType.Debug rather than a literal number as in the
            // Default class.
            return (int)ChannelType.Debug;
        }
        public override string GetChannelName()
        {
            return "PC";
        }
        public override void DoLogin()
        {
        }
        public override bool HadLogin()
        {
            return false;
        }
        public override void DoLogout()
        {
        }

        public override void SubmitExtraData(string extraData)
        {
        }
        public override int GetAppVersion()
        {
            return 36;
        }

        public override void DoLoginQQ()
        {
        }
        public override void DoLoginWeChat()
        {
        }
        public override void DoLoginVisitor()
        {
        }
        public override void DoExit()
        {
        }
        public override void Pay(string appuserid, int waresid, float iprice,string cporderid, string notifyurl, string paykey, string productName, string value, string serverIP)
        {
            // Same logging as the Default class: one line, with the price at two decimals.
            Debug.Log(String.Format("excute pay -> appuserid:{0} waresid:{1} iprice:{2:0.00} cporderid:{3} notifyurl:{4} paykey:{5} productName:{6} value:{7} serverIP:{8}", appuserid, waresid, iprice, cporderid, notifyurl, paykey, productName, value, serverIP));
        }
        public override void CustomPay(string payType, string appuserid, int waresid, float iprice,string cporderid, string notifyurl, string paykey, string productName, string value, string serverIP)
        {
        }
        public override void RestartApplication()
        {
            Application.Quit();
        }

        public override bool IsUseSDKLogin()
        {
            return true;
        }
    }
}
