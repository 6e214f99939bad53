/*
 * Fallback SDK implementation with no native side. Identity queries return fixed values, login and
 * account methods do nothing, HadLogin reports false, and Pay only logs its arguments. Members it
 * does not override keep the base behaviour, so IsUseSDKLogin stays false here.
 */
using System;
using UnityEngine;


namespace SDK
{
    class SDKInterfaceDefault : SDKInterface
    {
        public SDKInterfaceDefault() : base()
        {
        }
        public override int GetAppId()
        {
            return 80;
        }
        public override string GetMacAddr()
        {
            // Uses Unity's device identifier in place of a network adapter address.
            return SystemInfo.deviceUniqueIdentifier;
        }
        public override int GetChannel()
        {
            return 1;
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
            return 0;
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
            // Logs every argument on one line with the price at two decimals, so 6 prints as 6.00.
            Debug.Log(String.Format("excute pay -> appuserid:{0} waresid:{1} iprice:{2:0.00} cporderid:{3} notifyurl:{4} paykey:{5} productName:{6} value:{7} serverIP:{8}", appuserid, waresid, iprice, cporderid, notifyurl, paykey, productName, value, serverIP));
        }
        public override void CustomPay(string payType, string appuserid, int waresid, float iprice, string cporderid, string notifyurl, string paykey, string productName, string value, string serverIP)
        {
        }
        public override void RestartApplication()
        {
            // Restart here only quits the application.
            Application.Quit();
        }
    }
}
